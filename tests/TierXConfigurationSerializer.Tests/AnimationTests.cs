/*
 * Builds a theme animation configuration holding one animation with one entry in each event list
 * and a requirement at every level, passes it through RoundTrip, and requires the result to be
 * strictly equivalent.
 */
using System.Collections.Generic;
using DataSerialization;
using Xunit;
using static TestData;

public class AnimationTests
{
    [Fact]
    public void ThemeAnimationsReadBackEqual()
    {
        // Every value differs from its type's default, such as the fractional event times and
        // Required set to true, so a member lost or reset on the way back would change the result.
        var animations = new ThemeAnimationsConfiguration
        {
            Animations = new List<ThemeAnimationDetail>
            {
                new ThemeAnimationDetail
                {
                    Name = "intro",
                    PinAnimations = new List<PinAnimationDetail>
                    {
                        new PinAnimationDetail { Name = "bounce", PinLabel = "pin1", EventTime = 1.5f, Required = true, AnimationRequirements = Requirement("FirstVisit", 1) },
                    },
                    EventSelectEvents = new List<EventSelectEvent>
                    {
                        new EventSelectEvent { FunctionName = "ShowPin", EventTime = 2.25f, EventRequirements = Requirement("Unlocked", 2) },
                    },
                    SoundEvents = new List<SoundEventDetail>
                    {
                        new SoundEventDetail { Name = "whoosh", EventTime = 0.5f, SoundStart = 0.1f, SoundRequirements = Requirement("SoundOn", 1) },
                    },
                    AnimationRequirements = Requirement("Tier", 1),
                    InitEventSelectEvents = new List<EventSelectEvent>
                    {
                        new EventSelectEvent { FunctionName = "HidePins", EventTime = 0.1f, EventRequirements = Requirement("Always", 0) },
                    },
                },
            },
        };

        var read = RoundTrip(animations);

        // With strict set, members present on only one side also fail the comparison.
        Assert.Equivalent(animations, read, strict: true);
    }
}
