/*
 * Three integers; zero values are not written and read back as zero into a new object.
 */
namespace DataSerialization
{
    public class DifficultyDeltas
    {
        public int Easy { get; set; }
        public int Challenging { get; set; }
        public int Difficult { get; set; }
    }
}
