/*
 * Two strings: a name and a number-plate text.
 */
namespace DataSerialization
{
    public class PinSchedulerAIDriverOverrides
    {
        public string Name { get; set; }
        public string NumberPlateString { get; set; }
    }
}
