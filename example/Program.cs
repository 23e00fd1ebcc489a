// The start: plays the engine's part for each scene of the game, printing what came of it.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// LoadScene only stores the name it is given, so the printed scene is whichever one the button's
// OnMouseDown recorded last.
foreach (var button in new Component[] { Scenes.Make<AboutTheGameClass>("About"), Scenes.Make<AbouttheGameClose>("AboutClose"),
                                         Scenes.Make<CreditClass>("Credits"), Scenes.Make<CreditCloseClass>("CreditsClose") })
{
    button.SendMessage("OnMouseDown");
    Console.WriteLine($"{button.GetType().Name} clicked: scene {SceneManager.GetActiveScene().name} loaded");
}

var mouse = new GameObject("Mouse");
var dragged = Scenes.Letter("A1", 0, 0).AddComponent<AlphabetClass>();
dragged.refToMouse = mouse;
mouse.transform.position = new Vector3(3, 4, 0);
// SendMessage finds OnMouseDrag by reflection, so the mouse object has to be moved before the
// message is sent.
dragged.SendMessage("OnMouseDrag");
Console.WriteLine($"letter dragged: at {dragged.transform.position}");
dragged.SendMessage("OnMouseUp");
Console.WriteLine($"letter dropped: at {dragged.transform.position}");

var game = Scenes.Level<GameControl>();
// The lambda reads the TextMesh again on every call, so each line shows the text after the latest
// frames.
Play(game, () => game.refToScore.text);

var control = Scenes.Level<ControlClass>();
// Level<ControlClass> creates no ScoreManager, so one is set here before Play sends Start.
control.refToScoreManager = Scenes.Make<ScoreManager>("ScoreManager");
Play(control, () => $"collecP {control.refToScoreManager.collecP}");

var player = Scenes.Player();
// Axes live in a static dictionary and keep these values for later reads. Any axis that was never
// set reads 0.
Input.SetAxis("Horizontal", 1);
Input.SetAxis("Vertical", -0.5f);
player.SendMessage("FixedUpdate");
Console.WriteLine($"Player moved: velocity {player.GetComponent<Rigidbody2D>().velocity}");
var flagged = new GameObject("F1") { tag = "F1" };
player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = flagged });
Console.WriteLine($"Player touched F1 without the key: Ff {player.refTogameC.Ff}");
player.haskey = true;
player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = flagged });
Console.WriteLine($"Player touched F1 with the key: Ff {player.refTogameC.Ff}");

// Places the pairs five at a time, three frames after each, then runs frames until a scene loads.
static void Play(MonoBehaviour level, Func<string> show)
{
    // The scene name is set to "Level" first, so the final loop can tell when a script loads
    // another scene.
    SceneManager.LoadScene("Level");
    Console.WriteLine($"{level.GetType().Name} level started");
    level.SendMessage("Start");
    Scenes.Frames(level, 2);
    Console.WriteLine(show());
    // The 26 letters go in groups of five, A–E through U–Y, then Z alone. For i = 25, Min(5, 1)
    // keeps Substring in range.
    for (int i = 0; i < Scenes.Letters.Length; i += 5)
    {
        foreach (var letter in Scenes.Letters.Substring(i, Math.Min(5, Scenes.Letters.Length - i)))
            Scenes.Place(level, letter);
        Scenes.Frames(level, 3);
        // For the last group, Min turns index 29 into 25, so the label names Z.
        Console.WriteLine($"pairs up to {Scenes.Letters[Math.Min(i + 4, 25)]} placed: {show()}");
    }
    Console.WriteLine($"pairs snapped: A1 at {Scenes.Piece(level, "A1").transform.position}, A2 at {Scenes.Piece(level, "A2").transform.position}");
    // The count starts at 3 to include the three frames already run after the last group, and the
    // loop keeps running frames until the scene name changes.
    int frames = 3;
    for (; SceneManager.GetActiveScene().name == "Level"; frames++) Scenes.Frames(level, 1);
    Console.WriteLine($"{frames} frames after the last pair was placed: scene {SceneManager.GetActiveScene().name} loaded");
}
