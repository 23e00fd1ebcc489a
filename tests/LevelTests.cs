/*
 * Drives the two level scripts through Scenes. Each test records the "Level" scene, builds a level
 * with its 26 pairs, sends Start, places pairs by dragging first letters onto their partners, and
 * advances time with Update messages. The GameControl test expects a placed pair to stay counted
 * even after it is dragged apart. The ControlClass test expects the win only once every pair is
 * back together.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests
{
    static void AssertSnapped(MonoBehaviour level)
    {
        foreach (var letter in Scenes.Letters)
        {
            // Every second letter is expected at its first letter's x and y, with z -1.
            var first = Scenes.Piece(level, letter + "1").transform.position;
            Assert.Equal(new Vector3(first.x, first.y, -1), Scenes.Piece(level, letter + "2").transform.position);
        }
    }

    /// <summary>
    /// Callers have already run one frame after the last placement. With 478 more the scene is
    /// still Level, and the next frame is the 480th.
    /// </summary>
    static void AssertLoadsAfter480Frames(MonoBehaviour level, string scene)
    {
        Scenes.Frames(level, 478);
        Assert.Equal("Level", SceneManager.GetActiveScene().name);
        Scenes.Frames(level, 1);
        Assert.Equal(scene, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void GameControlCountsLatchedPairsThenSnapsAndLoadsScene3()
    {
        SceneManager.LoadScene("Level");
        var level = Scenes.Level<GameControl>();
        level.SendMessage("Start");
        Scenes.Frames(level, 2);
        Assert.Equal("Place the Alphabets with its coordinating pair:26", level.refToScore.text);

        foreach (var letter in "ABC") Scenes.Place(level, letter);
        Scenes.Frames(level, 1);
        // A1 goes to (20, 20), far from A2 at (0, -2), so the unit boxes no longer overlap. The
        // expected 23 still counts pair A as placed.
        Scenes.Drag(Scenes.Piece(level, "A1"), 20, 20);
        Scenes.Frames(level, 3);
        Assert.Equal("Place the Alphabets with its coordinating pair:23", level.refToScore.text);

        foreach (var letter in Scenes.Letters.Substring(3)) Scenes.Place(level, letter);
        Scenes.Frames(level, 1);
        AssertSnapped(level);
        AssertLoadsAfter480Frames(level, "Scene3");

        // The level object survives the load here, so 480 frames later it loads nextScean again.
        level.nextScean = "Scene4";
        Scenes.Frames(level, 480);
        Assert.Equal("Scene4", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ControlClassWinsOnlyWithAllPairsAndBStillTogether()
    {
        SceneManager.LoadScene("Level");
        var level = Scenes.Level<ControlClass>();
        level.refToScoreManager = Scenes.Make<ScoreManager>("ScoreManager");
        level.SendMessage("Start");
        foreach (var letter in Scenes.Letters.Substring(0, 25)) Scenes.Place(level, letter);
        // Z is still unplaced, so 600 frames, more than the 480 a load takes, should only raise
        // collecP to 1.
        Scenes.Frames(level, 600);
        Assert.Equal(1, level.refToScoreManager.collecP);

        // B1 at (20, 20) no longer touches B2 at (2, -2). With Z placed, the scene stays Level and
        // A2 keeps z 0, so no snapping happens while B is apart.
        Scenes.Drag(Scenes.Piece(level, "B1"), 20, 20);
        Scenes.Place(level, 'Z');
        Scenes.Frames(level, 600);
        Assert.Equal("Level", SceneManager.GetActiveScene().name);
        Assert.Equal(0, Scenes.Piece(level, "A2").transform.position.z);

        // Putting B back completes all 26 pairs, and one frame is enough for the snap.
        Scenes.Place(level, 'B');
        Scenes.Frames(level, 1);
        AssertSnapped(level);
        AssertLoadsAfter480Frames(level, "YouWin");
    }
}
