/*
 * Start and end positions with the sequence ID of one piece.
 */
namespace DataSerialization
{
    public class WorldTourBossPinPieceDetails
    {
        public Vector2 StartPosition { get; set; }
        public Vector2 EndPosition { get; set; }
        public string SequenceID { get; set; }
    }
}
