/*
 * A target theme ID and option with requirements for the transition.
 */
namespace DataSerialization
{
    public class ThemeTransition
    {
        public string ThemeID { get; set; }
        public string Option { get; set; }
        public EligibilityRequirements TransitionRequirements { get; set; }
    }
}
