/*
 * Layout for one theme option: colour, background, title, two conditional texts, conditional
 * progression snapshots and a background-glow flag.
 */
namespace DataSerialization
{
    public class ThemeOptionLayoutDetails
    {
        public Color Colour { get; set; }
        public string Background { get; set; }
        public string Title { get; set; }
        public ConditionallySelectedString ProgressionText { get; set; }
        public ConditionallySelectedString EventNameText { get; set; }
        public ConditionallySelectedSnapshotList ProgressionSnapshots { get; set; }
        public bool UseBackgroundGlow { get; set; }
    }
}
