/*
 * An integer EventID with a graphic path, crew-leader flag, body text and image caption.
 */
namespace DataSerialization
{
    public class RestrictionRaceHelperOverride
    {
        public int EventID { get; set; }
        public string BundledGraphicPath { get; set; }
        public bool IsCrewLeader { get; set; }
        public string BodyText { get; set; }
        public string ImageCaption { get; set; }
    }
}
