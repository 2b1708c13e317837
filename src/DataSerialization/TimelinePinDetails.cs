/*
 * Position and scale vectors with alpha and greyness floats.
 */
namespace DataSerialization
{
    public class TimelinePinDetails
    {
        public Vector2 Position { get; set; }
        public float Alpha { get; set; }
        public float Greyness { get; set; }
        public Vector2 Scale { get; set; }
    }
}
