/*
 * Top-level description of a theme: naming and localisation strings, two colours, difficulty
 * deltas, display switches, timeline pin layouts, templates, pins, progression, world-tour and
 * boss layouts, per-option layouts, prize car, transitions and animated event IDs. It is the type
 * the example program writes and reads back as a whole.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ThemeLayout
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ID { get; set; }
        public string Localisation { get; set; }
        /// <summary>
        /// Color is a struct, so Colour and GlowColour are never null; unset, all four channels are
        /// zero, alpha included.
        /// </summary>
        public Color Colour { get; set; }
        public Color GlowColour { get; set; }
        public DifficultyDeltas DifficultyDeltas { get; set; }
        public bool IsOverviewTheme { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowDescription { get; set; }
        public bool CheckForProgression { get; set; }
        public bool AllowForRightJustifiedPins { get; set; }
        public bool UseButtonsForPins { get; set; }
        public bool ShowEventPane { get; set; }
        public bool ShowObjective { get; set; }
        public bool ShowTierText { get; set; }
        public bool ShowSelectedThemeDescription { get; set; }
        public string ThemeToLoadOnBackOut { get; set; }
        public bool CanSwipe { get; set; }
        public List<TimelinePinDetails> PreviousPinsLayout { get; set; }
        public List<TimelinePinDetails> NextPinsLayout { get; set; }
        public List<PinTemplate> PinTemplates { get; set; }
        public ThemeProgressionData Progression { get; set; }
        public List<PinDetail> PinDetails { get; set; }
        public List<RestrictionRaceHelperOverride> RestrictionRaceHelperOverrides { get; set; }
        public string OutroAnimFlag { get; set; }
        public WorldTourProgressLayout ProgressLayout { get; set; }
        public WorldTourBossPinDetais BossPinDetails { get; set; }
        /// <summary>
        /// Keyed by string, so each key maps to exactly one option layout.
        /// </summary>
        public Dictionary<string, ThemeOptionLayoutDetails> ThemeOptionLayoutDetails { get; set; }
        public PopupData CarAwardPopupData { get; set; }
        public string ThemePrizeCar { get; set; }
        public bool ThemePrizeCarIsElite { get; set; }
        public List<ThemeTransition> Transitions { get; set; }
        public string[] EventIDsForAnimation { get; set; }
    }
}
