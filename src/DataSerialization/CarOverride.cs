/*
 * Four optional string IDs and a flag; the serializer skips null strings but always writes the
 * flag.
 */
namespace DataSerialization
{
    public class CarOverride
    {
        public string SequenceID { get; set; }
        public string ScheduledPinID { get; set; }
        public string ChoiceSequenceID { get; set; }
        public string ThemeID { get; set; }
        public bool ShouldSetHumanCarToAI { get; set; }
    }
}
