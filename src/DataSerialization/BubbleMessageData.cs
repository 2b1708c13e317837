/*
 * Carries one text and two float values, serialized as fields 1, 2 and 3.
 */
namespace DataSerialization
{
    public class BubbleMessageData
    {
        public string Text { get; set; }
        public float YOffset { get; set; }
        public float NipplePos { get; set; }
    }
}
