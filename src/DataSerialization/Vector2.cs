/*
 * Two-float value type; copies on assignment and defaults to 0,0.
 */
namespace DataSerialization
{
    public struct Vector2
    {
        public float x;
        public float y;
    }
}
