/*
 * A named animation with lists of pin animations, select events, sound events and init select
 * events, plus requirements. It has no Init, so nothing is pre-created.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ThemeAnimationDetail
    {
        public string Name { get; set; }
        public List<PinAnimationDetail> PinAnimations { get; set; }
        public List<EventSelectEvent> EventSelectEvents { get; set; }
        public List<SoundEventDetail> SoundEvents { get; set; }
        public EligibilityRequirements AnimationRequirements { get; set; }
        public List<EventSelectEvent> InitEventSelectEvents { get; set; }
    }
}
