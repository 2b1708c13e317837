/*
 * Round-trips a pin schedule of two sequences and requires strict equivalence, with the Pin helper
 * supplying scheduled pins whose members are set to non-default values.
 */
using System.Collections.Generic;
using DataSerialization;
using Xunit;
using static TestData;

public class ScheduleTests
{
    /// <summary>
    /// Sets nested records, lists, a Vector3, a Color with only some channels set and a negative
    /// priority, so each kind of member is carried through a write and a read; id is reused for the
    /// narrative so the two pins differ.
    /// </summary>
    private static ScheduledPin Pin(string id)
    {
        return new ScheduledPin
        {
            ID = id,
            EventType = "Race",
            LifetimeGroup = "group1",
            PinID = "pin1",
            AIDriverOverrides = new PinSchedulerAIDriverOverrides { Name = "Rival", NumberPlateString = "RIVAL 1" },
            Narrative = Narrative(id),
            Requirements = Requirement("Level", 2),
            OnPostRaceLostPopupID = "lost",
            OnWorkshopPopupID = "workshop",
            OnMapPinTapPopupID = "tap",
            PinBubbleMessage = new BubbleMessageData { Text = "Go!", YOffset = 12.5f, NipplePos = -0.25f },
            IsNextButtonLocked = true,
            AutoStart = true,
            NextScreen = "Map",
            ShowAnimationIn = true,
            AppearAnimationSelectionTypeString = "Random",
            AppearAnimationInitialScale = new Vector3 { x = 0.5f, y = 1.5f, z = 2 },
            AppearAnimations = new List<string> { "pop", "fade" },
            CarOverrides = new List<CarOverride> { new CarOverride { SequenceID = "seq1", ThemeID = "tier1", ShouldSetHumanCarToAI = true } },
            ProgressionVisualisation = new ProgressionVisualisation { ViewStyleString = "Bar", Accumulator = "Wins", SequenceIDs = new List<string> { "seq1", "seq2" }, ThemeID = "tier1" },
            CarToAwardID = "car_2",
            CarToAwardUpgradeLevel = 3,
            ChoiceScreen = new ChoiceScreenInfo { SequenceID = "choice", Title = "Pick", Colour = new Color { g = 1, a = 0.5f } },
            DefaultAutoSelectPriority = 4,
            LastSequenceAutoSelectPriority = -2,
            SequenceReference = "ref",
        };
    }

    [Fact]
    public void PinScheduleReadsBackEqual()
    {
        // The first sequence is filled in and holds two pins; the second sets only ID, so a record
        // left mostly at its defaults must also come back equal.
        var schedule = new PinScheduleConfiguration
        {
            Sequences = new List<PinSequence>
            {
                new PinSequence
                {
                    ID = "seq1",
                    Type = "DestinationRace",
                    Requirements = Requirement("Tier", 1),
                    RewardsMultipliersID = "double",
                    Pins = new List<ScheduledPin> { Pin("race1"), Pin("race2") },
                    Repeatable = true,
                    AllowRestarts = true,
                    TimelineData = new PinSequenceTimelineData { ShowTimeline = true, PredecessorSequence = "seq0", SuccessorSequence = "seq2" },
                    TypeEnum = PinSequence.eSequenceType.DestinationRace,
                },
                new PinSequence { ID = "seq2" },
            },
        };

        var read = RoundTrip(schedule);

        // Strict equivalence walks every nested list and record, so a member dropped anywhere in
        // the tree fails the test.
        Assert.Equivalent(schedule, read, strict: true);
    }
}
