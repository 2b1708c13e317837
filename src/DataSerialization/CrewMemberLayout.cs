/*
 * Four optional strings, each written only when non-null, as fields 1–4.
 */
namespace DataSerialization
{
    public class CrewMemberLayout
    {
        public string Texture { get; set; }
        public string Name { get; set; }
        public string Event { get; set; }
        public string ScheduleID { get; set; }
    }
}
