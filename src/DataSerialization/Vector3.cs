/*
 * Three-float value type; copies on assignment and defaults to zeros.
 */
namespace DataSerialization
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
    }
}
