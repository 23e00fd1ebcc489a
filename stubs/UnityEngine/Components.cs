// A plain stand-in for the Unity engine's components, input and collisions; not the engine itself.
// Nothing is drawn and no physics runs: each holds the value the scripts read or write.
using System.Collections.Generic;

namespace UnityEngine
{
    public class SpriteRenderer : Component
    {
        /// <summary>Width and height of the sprite; a flat sprite has no depth.</summary>
        public Vector2 size = new Vector2(1, 1);
        public Bounds bounds => new Bounds(transform.position, new Vector3(size.x, size.y, 0));
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class Collision2D
    {
        public GameObject gameObject { get; set; }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;

        /// <summary>Stands in for the player's keys or stick.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
    }
}
