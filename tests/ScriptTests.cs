/*
 * Checks the menu buttons, the draggable letter and the player on lone objects built through
 * Scenes, sending the engine messages directly. Clicks are read back from the scene name
 * SceneManager last recorded. The letter test expects z -1 while dragged and a drop at the last
 * dragged point. The player tests set the input axes and haskey, then read the velocity and the
 * GameControl flags.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scene loaded and the input axes are the engine's global state: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    static string Click<T>() where T : MonoBehaviour, new()
    {
        // A new object is made for each click. If a button loads nothing, this returns whatever
        // scene an earlier call recorded.
        Scenes.Make<T>(typeof(T).Name).SendMessage("OnMouseDown");
        return SceneManager.GetActiveScene().name;
    }

    [Fact]
    public void AboutOpensAndCloses()
    {
        Assert.Equal("SceneAbout", Click<AboutTheGameClass>());
        Assert.Equal("Menu", Click<AbouttheGameClose>());
    }

    [Fact]
    public void CreditsOpenAndClose()
    {
        Assert.Equal("SceneCredit", Click<CreditClass>());
        Assert.Equal("Menu", Click<CreditCloseClass>());
    }
}

public class AlphabetTests
{
    [Fact]
    public void DraggedLetterFollowsMouseInFrontThenStaysWhereDropped()
    {
        var mouse = new GameObject("Mouse");
        var letter = Scenes.Letter("A1", 0, 0).AddComponent<AlphabetClass>();
        letter.refToMouse = mouse;
        mouse.transform.position = new Vector3(3, 4, 0);
        letter.SendMessage("OnMouseDrag");
        Assert.Equal(new Vector3(3, 4, -1), letter.transform.position);
        // The mouse moves to (7, 7) before release, yet the letter is expected to stay at (3, 4).
        mouse.transform.position = new Vector3(7, 7, 0);
        letter.SendMessage("OnMouseUp");
        Assert.Equal(new Vector3(3, 4, 0), letter.transform.position);
    }
}

public class PlayerTests
{
    [Fact]
    public void FixedUpdateSetsVelocityFromAxesTimesSpeed()
    {
        var player = Scenes.Player();
        player.speed = 4;
        Input.SetAxis("Horizontal", 0.5f);
        Input.SetAxis("Vertical", -1);
        player.SendMessage("FixedUpdate");
        // 0.5 × 4 = 2 and -1 × 4 = -4.
        Assert.Equal(new Vector2(2, -4), player.GetComponent<Rigidbody2D>().velocity);
    }

    [Fact]
    public void TouchingTaggedLettersSetsFlagsOnlyWithKey()
    {
        var player = Scenes.Player();
        void TouchAll()
        {
            // Each touch uses a fresh object whose name and tag are both the letter's tag.
            foreach (var tag in new[] { "F1", "J1", "U1" })
                player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject(tag) { tag = tag } });
        }
        TouchAll();
        // Without haskey, touching all three tags should leave every flag false.
        Assert.False(player.refTogameC.Ff || player.refTogameC.Jj || player.refTogameC.Uu);
        player.haskey = true;
        TouchAll();
        Assert.True(player.refTogameC.Ff && player.refTogameC.Jj && player.refTogameC.Uu);
    }
}
