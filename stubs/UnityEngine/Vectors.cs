// A plain stand-in for the Unity engine's vectors and bounds; not the engine itself.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>An axis-aligned box.</summary>
    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }

        /// <summary>True where the boxes overlap on every axis; boxes that only touch count.</summary>
        public bool Intersects(Bounds other) =>
            Overlap(center.x, size.x, other.center.x, other.size.x) &&
            Overlap(center.y, size.y, other.center.y, other.size.y) &&
            Overlap(center.z, size.z, other.center.z, other.size.z);

        static bool Overlap(float c1, float s1, float c2, float s2) =>
            c1 - s1 / 2 <= c2 + s2 / 2 && c2 - s2 / 2 <= c1 + s1 / 2;
    }
}
