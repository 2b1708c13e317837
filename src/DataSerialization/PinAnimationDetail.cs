/*
 * A named pin animation with a label, time, required flag and requirements; Init creates
 * AnimationRequirements only when it is null.
 */
namespace DataSerialization
{
    public class PinAnimationDetail
    {
        public string Name { get; set; }
        public string PinLabel { get; set; }
        public float EventTime { get; set; }
        public bool Required { get; set; }
        public EligibilityRequirements AnimationRequirements { get; set; }

        public void Init()
        {
            AnimationRequirements ??= new EligibilityRequirements();
        }
    }
}
