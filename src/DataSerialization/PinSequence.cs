/*
 * A sequence with ID, type, requirements, rewards-multiplier ID, ordered scheduled pins, repeat
 * and restart flags, and timeline links.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class PinSequence
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public EligibilityRequirements Requirements { get; set; }
        public string RewardsMultipliersID { get; set; }
        public List<ScheduledPin> Pins { get; set; }
        public bool Repeatable { get; set; }
        public bool AllowRestarts { get; set; }
        public PinSequenceTimelineData TimelineData { get; set; }
        public eSequenceType TypeEnum { get; set; }

        /// <summary>
        /// Race is 0, so TypeEnum is Race until set; nothing here keeps it in step with the Type
        /// string.
        /// </summary>
        public enum eSequenceType
        {
            Race,
            FreeroamRacing,
            DriftRacing,
            NorthestRaceAI,
            NorthestRace,
            Challenge,
            DestinationRace,
            Freemode
        }
    }
}
