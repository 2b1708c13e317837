/*
 * Top-level container holding the list of pin sequences.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class PinScheduleConfiguration
    {
        public List<PinSequence> Sequences { get; set; }
    }
}
