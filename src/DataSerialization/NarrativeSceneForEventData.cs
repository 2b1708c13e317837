/*
 * Scene IDs for the intro, pre-race and post-race win and lose moments. Each moment has both a
 * plain string and a ConditionallySelectedString, and there are separate requirements for intro,
 * pre-race and post-race.
 */
namespace DataSerialization
{
    public class NarrativeSceneForEventData
    {
        public string PreRaceSceneID { get; set; }
        public string PostRaceWinSceneID { get; set; }
        public string PostRaceLoseSceneID { get; set; }
        public string IntroSceneID { get; set; }
        public ConditionallySelectedString ConditionalPreRaceSceneID { get; set; }
        public ConditionallySelectedString ConditionalPostRaceWinSceneID { get; set; }
        public ConditionallySelectedString ConditionalPostRaceLoseSceneID { get; set; }
        public ConditionallySelectedString ConditionalIntroSceneID { get; set; }
        public EligibilityRequirements PostRaceRequirements { get; set; }
        public EligibilityRequirements PreRaceRequirements { get; set; }
        public EligibilityRequirements IntroRequirements { get; set; }

        /// <summary>
        /// Fills only the three requirement objects; the four conditional strings stay null until
        /// assigned.
        /// </summary>
        public void Init()
        {
            PostRaceRequirements ??= new EligibilityRequirements();
            PreRaceRequirements ??= new EligibilityRequirements();
            IntroRequirements ??= new EligibilityRequirements();
        }
    }
}
