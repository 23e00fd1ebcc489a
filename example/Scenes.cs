using UnityEngine;

/// <summary>
/// Does the engine's part: builds in code the objects a scene would hold, sets the scripts'
/// public fields as the inspector would, and sends the engine's messages.
/// </summary>
public static class Scenes
{
    public const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

    public static T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    public static GameObject Letter(string name, float x, float y)
    {
        var letter = Make<SpriteRenderer>(name).gameObject;
        letter.transform.position = new Vector3(x, y, 0);
        return letter;
    }

    /// <summary>
    /// A level (GameControl or ControlClass) with its TextMesh and 26 pairs: each first letter,
    /// draggable by the mouse object, in a row above its partner.
    /// </summary>
    public static T Level<T>() where T : MonoBehaviour, new()
    {
        var level = Make<T>("Level");
        var mouse = new GameObject("Mouse");
        typeof(T).GetField("refToScore").SetValue(level, Make<TextMesh>("Score"));
        for (int i = 0; i < Letters.Length; i++)
        {
            var first = Letter(Letters[i] + "1", i * 2, 2);
            first.AddComponent<AlphabetClass>().refToMouse = mouse;
            typeof(T).GetField(Letters[i] + "1").SetValue(level, first);
            typeof(T).GetField(Letters[i] + "2").SetValue(level, Letter(Letters[i] + "2", i * 2, -2));
        }
        return level;
    }

    /// <summary>A Player with its Rigidbody2D and a GameControl to mark.</summary>
    public static Player Player()
    {
        var player = Make<Player>("Player");
        player.gameObject.AddComponent<Rigidbody2D>();
        player.refTogameC = Make<GameControl>("Level");
        return player;
    }

    public static GameObject Piece(MonoBehaviour level, string name) =>
        (GameObject)level.GetType().GetField(name).GetValue(level);

    /// <summary>Drags a letter by its mouse object to x, y and drops it there.</summary>
    public static void Drag(GameObject letter, float x, float y)
    {
        letter.GetComponent<AlphabetClass>().refToMouse.transform.position = new Vector3(x, y, 0);
        letter.SendMessage("OnMouseDrag");
        letter.SendMessage("OnMouseUp");
    }

    /// <summary>Drags a first letter until it overlaps its partner, then drops it.</summary>
    public static void Place(MonoBehaviour level, char letter)
    {
        var target = Piece(level, letter + "2").transform.position;
        Drag(Piece(level, letter + "1"), target.x + 0.5f, target.y + 0.5f);
    }

    public static void Frames(Component component, int count)
    {
        for (int i = 0; i < count; i++) component.SendMessage("Update");
    }
}
