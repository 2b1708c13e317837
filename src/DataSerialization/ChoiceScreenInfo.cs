/*
 * Two strings plus a struct Colour that is always serialized.
 */
namespace DataSerialization
{
    public class ChoiceScreenInfo
    {
        public string SequenceID { get; set; }
        public string Title { get; set; }
        public Color Colour { get; set; }
    }
}
