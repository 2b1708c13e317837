/*
 * One pin placed in a sequence: IDs, event type, lifetime group, AI driver and narrative
 * overrides, requirements, and pop-up IDs for three moments. It also holds a bubble message, start
 * and navigation flags, appear animations, car overrides, a progression view, a car award, a
 * choice screen and auto-select priorities.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ScheduledPin
    {
        public string ID { get; set; }
        public string EventType { get; set; }
        public string LifetimeGroup { get; set; }
        public string PinID { get; set; }
        public PinSchedulerAIDriverOverrides AIDriverOverrides { get; set; }
        public NarrativeSceneForEventData Narrative { get; set; }
        public EligibilityRequirements Requirements { get; set; }
        public string OnPostRaceLostPopupID { get; set; }
        public string OnWorkshopPopupID { get; set; }
        public string OnMapPinTapPopupID { get; set; }
        public BubbleMessageData PinBubbleMessage { get; set; }
        public bool IsNextButtonLocked { get; set; }
        public bool AutoStart { get; set; }
        public string NextScreen { get; set; }
        public bool ShowAnimationIn { get; set; }
        public string AppearAnimationSelectionTypeString { get; set; }
        /// <summary>
        /// Vector3 is a struct, so an unset scale is 0,0,0.
        /// </summary>
        public Vector3 AppearAnimationInitialScale { get; set; }
        public List<string> AppearAnimations { get; set; }
        public List<CarOverride> CarOverrides { get; set; }
        public ProgressionVisualisation ProgressionVisualisation { get; set; }
        public string CarToAwardID { get; set; }
        /// <summary>
        /// A byte, so the upgrade level is limited to 0–255.
        /// </summary>
        public byte CarToAwardUpgradeLevel { get; set; }
        public ChoiceScreenInfo ChoiceScreen { get; set; }
        public int DefaultAutoSelectPriority { get; set; }
        public int LastSequenceAutoSelectPriority { get; set; }
        public string SequenceReference { get; set; }

        /// <summary>
        /// Only Requirements, AppearAnimations and CarOverrides get empty defaults; every other
        /// reference member stays null.
        /// </summary>
        public void Init()
        {
            Requirements ??= new EligibilityRequirements();
            AppearAnimations ??= new List<string>();
            CarOverrides ??= new List<CarOverride>();
        }
    }
}
