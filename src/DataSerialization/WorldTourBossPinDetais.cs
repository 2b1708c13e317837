/*
 * A piece texture and an array of boss pin pieces.
 */
namespace DataSerialization
{
    public class WorldTourBossPinDetais
    {
        public string PieceTexture { get; set; }
        public WorldTourBossPinPieceDetails[] PinDetails { get; set; }
    }
}
