/*
 * A show-timeline flag and the IDs of the preceding and following sequences.
 */
namespace DataSerialization
{
    public class PinSequenceTimelineData
    {
        public bool ShowTimeline { get; set; }
        public string PredecessorSequence { get; set; }
        public string SuccessorSequence { get; set; }
    }
}
