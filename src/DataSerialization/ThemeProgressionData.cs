/*
 * An intro narrative plus requirements for raising the theme completion level.
 */
namespace DataSerialization
{
    public class ThemeProgressionData
    {
        public NarrativeSceneForEventData IntroNarrative { get; set; }
        public EligibilityRequirements IncreaseThemeCompletionLevelRequirements { get; set; }
    }
}
