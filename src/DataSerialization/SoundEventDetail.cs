/*
 * A named sound with an event time, start offset and requirements; Init creates SoundRequirements
 * only when it is null.
 */
namespace DataSerialization
{
    public class SoundEventDetail
    {
        public string Name { get; set; }
        public float EventTime { get; set; }
        public float SoundStart { get; set; }
        public EligibilityRequirements SoundRequirements { get; set; }

        public void Init()
        {
            SoundRequirements ??= new EligibilityRequirements();
        }
    }
}
