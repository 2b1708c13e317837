/*
 * Function name, time and requirements; Init fills a null EventRequirements with an empty object
 * and keeps any existing one.
 */
namespace DataSerialization
{
    public class EventSelectEvent
    {
        public string FunctionName { get; set; }
        public float EventTime { get; set; }
        public EligibilityRequirements EventRequirements { get; set; }

        public void Init()
        {
            EventRequirements ??= new EligibilityRequirements();
        }
    }
}
