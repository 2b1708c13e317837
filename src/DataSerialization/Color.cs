/*
 * Value-type colour of four floats, zero unless set, copied on assignment.
 */
namespace DataSerialization
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;
    }
}
