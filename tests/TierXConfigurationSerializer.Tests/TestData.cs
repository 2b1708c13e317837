/*
 * Gives the tests one shared serializer, helpers that write a value to bytes and read bytes back
 * as a typed object, and builders for fully populated sample records. Read can fill a
 * caller-supplied instance instead of a new one, which lets the tests check merging as well as
 * plain round trips. The builders feed into each other: Requirement is used by Conditional,
 * Narrative, Popup and Layout; Conditional is used by Narrative and Layout; Popup is used by
 * Layout. Layout therefore builds the largest graph, with lists, dictionaries, arrays, nested
 * objects, TimeSpan, DateTime, an enum and negative numbers. Each builder call constructs new
 * objects, so one test's changes cannot reach another test's data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataSerialization;

/// <summary>
/// Writes and reads through the serializer as the game does, and builds the records the tests use.
/// </summary>
internal static class TestData
{
    /// <summary>
    /// One static instance serves all callers in the assembly, so Write, Read, RoundTrip and the
    /// tests' DeepClone calls all go through the same model.
    /// </summary>
    public static readonly TierXConfigurationSerializer Model = new TierXConfigurationSerializer();

    public static byte[] Write(object value)
    {
        // The stream grows as the serializer writes, and ToArray then copies its contents into an
        // array sized to the bytes written.
        var stream = new MemoryStream();
        Model.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// For reference types, existing defaults to null, so the serializer creates a new object; a
    /// non-null existing is handed to the serializer to fill, and the merge test relies on that
    /// same instance coming back.
    /// </summary>
    public static T Read<T>(byte[] data, T existing = default)
    {
        // A new MemoryStream over the array starts at position zero, so reading begins at the
        // first byte Write produced; typeof(T) tells the model which type to read, and the result
        // is cast back to T.
        return (T)Model.Deserialize(new MemoryStream(data), existing, typeof(T));
    }

    public static T RoundTrip<T>(T value)
    {
        // No existing instance is passed, so the read builds a fresh object that a test can
        // compare with value.
        return Read<T>(Write(value));
    }

    public static Vector2 V(float x, float y)
    {
        // Vector2 is filled through its fields; this short helper keeps the many positions and
        // scales in Layout readable.
        return new Vector2 { x = x, y = y };
    }

    public static EligibilityRequirements Requirement(string type, int value)
    {
        // The result has one game state holding one condition, with RequiredResult and Tier fixed;
        // only type and value vary, so nested requirements in one graph stay distinguishable, for
        // example Requirement("Won", 1) against Requirement("Entered", 2).
        return new EligibilityRequirements
        {
            PossibleGameStates = new List<EligibilityRequirements.PossibleGameState>
            {
                new EligibilityRequirements.PossibleGameState
                {
                    // The nesting goes requirements, then game states, then conditions, then
                    // details, so one call covers three levels of lists and objects.
                    Conditions = new List<EligibilityCondition>
                    {
                        new EligibilityCondition
                        {
                            Type = type,
                            Details = new EligibilityConditionDetails { RequiredResult = true, IntValue = value, Tier = 2 },
                        },
                    },
                },
            },
        };
    }

    public static ConditionallySelectedString Conditional(string text)
    {
        // Every string in the result is derived from text, so two calls with different text give
        // different graphs: Conditional("title") yields Default "title", StringValue "title_value"
        // and StringValues "title_a", "title_b".
        return new ConditionallySelectedString
        {
            Strings = new List<ConditionallyModifiedString>
            {
                new ConditionallyModifiedString
                {
                    // Both StringValues and DefaultModifications are arrays; the merge test later
                    // reads into a Details object like this one to show how arrays combine.
                    StringModification = new StringModification
                    {
                        Type = "Replace",
                        ModificationDetails = new StringModification.Details
                        {
                            Default = text,
                            StringValue = text + "_value",
                            ThemeID = "tier1",
                            Translate = true,
                            Offset = 2,
                            StringValues = new[] { text + "_a", text + "_b" },
                            DefaultModifications = new[] { "upper" },
                        },
                    },
                    Requirements = Requirement("HasCar", 3),
                },
            },
        };
    }

    public static NarrativeSceneForEventData Narrative(string id)
    {
        // The four scene IDs differ only by suffix, and each conditional uses the same text as its
        // plain ID: Narrative("tier1") sets PreRaceSceneID "tier1_pre" and a conditional whose
        // StringValue is "tier1_pre_value".
        return new NarrativeSceneForEventData
        {
            PreRaceSceneID = id + "_pre",
            PostRaceWinSceneID = id + "_win",
            PostRaceLoseSceneID = id + "_lose",
            IntroSceneID = id + "_intro",
            ConditionalPreRaceSceneID = Conditional(id + "_pre"),
            ConditionalPostRaceWinSceneID = Conditional(id + "_win"),
            ConditionalPostRaceLoseSceneID = Conditional(id + "_lose"),
            ConditionalIntroSceneID = Conditional(id + "_intro"),
            PostRaceRequirements = Requirement("Won", 1),
            PreRaceRequirements = Requirement("Entered", 2),
            IntroRequirements = Requirement("FirstVisit", 3),
        };
    }

    public static PopupData Popup(string title)
    {
        // Only the title varies between calls; Layout calls this twice, once nested under a pin's
        // click action and once for CarAwardPopupData, and the titles tell the two copies apart.
        return new PopupData
        {
            CharacterName = "Mechanic",
            CharacterTexture = "mechanic.png",
            TitleText = title,
            BodyText = new List<FormatStringData>
            {
                new FormatStringData
                {
                    // The format has two placeholders matched by two parameters; the second
                    // parameter leaves DecorationString unset, so an unset string inside a list
                    // element also goes through the round trip.
                    StringFormatBase = "You won {0} with {1}",
                    AlreadyTranslated = true,
                    StringFormatParameters = new List<FormatStringParameterData>
                    {
                        new FormatStringParameterData { Value = "a car", DecorationString = "<b>" },
                        new FormatStringParameterData { Value = "style" },
                    },
                },
            },
            StarterPackItem1 = "pack1",
            StarterPackItem2 = "pack2",
            StarterPackOfferItem = "offer",
            StarterPackValidityDuration = TimeSpan.FromHours(36),
            ConfirmButtonText = "OK",
            OkButtonRequirement = Requirement("CanAfford", 500),
            CancelButtonText = "Later",
            CancelButtonRequirement = Requirement("NotTutorial", 0),
            SetupForCrewLeader = true,
            CheckForShowOnlyOnce = true,
            IsBodyTranslated = true,
            PopupRequirements = Requirement("Level", 4),
            ConfirmActions = new List<PopupDataButtonAction>
            {
                new PopupDataButtonAction
                {
                    // These details fill many fields at once: a negative int, floats, a negative
                    // TimeSpan, two DateTimes of UTC kind, string and int lists (including -1 and
                    // 300) and the enum, so each of these kinds has to come back intact.
                    Type = "GoToShop",
                    Details = new EligibilityConditionDetails
                    {
                        MinValue = -3,
                        MaxValue = 9,
                        MinFloatValue = 0.5f,
                        MaxFloatValue = 1.5f,
                        IncrementValue = 2,
                        Objective = "Win",
                        TimeSpanDifference = TimeSpan.FromMinutes(-90),
                        TimeDifference = "1:30",
                        MinDateTime = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc),
                        MaxDateTime = new DateTime(2027, 6, 7, 8, 9, 10, DateTimeKind.Utc),
                        MinTime = "08:00",
                        MaxTime = "20:00",
                        StringValue = "shop",
                        SequenceID = "seq1",
                        EventType = "Race",
                        ThemeID = "tier1",
                        GameMode = "Career",
                        StringValues = new List<string> { "a", "b" },
                        IntValues = new List<int> { 7, -1, 300 },
                        Won = true,
                        MatchRequirmentEnum = EligibilityConditionDetails.ConditionMatchRequirment.All,
                        MatchRequirment = "All",
                    },
                },
            },
            CancelActions = new List<PopupDataButtonAction>
            {
                new PopupDataButtonAction { Type = "Close", Details = new EligibilityConditionDetails { MatchRequirmentEnum = EligibilityConditionDetails.ConditionMatchRequirment.One } },
            },
            HasBeenShown = true,
        };
    }

    public static ThemeLayout Layout()
    {
        // Theme-level values use non-default settings (booleans true, colours with fractional
        // channels, negative Easy delta), so a value that is dropped or reset shows up as a
        // mismatch after a round trip.
        return new ThemeLayout
        {
            Name = "Tier 1",
            Description = "The first tier",
            ID = "tier1",
            Localisation = "TIER_1",
            Colour = new Color { r = 1, g = 0.5f, b = 0.25f, a = 1 },
            GlowColour = new Color { r = 0.1f, g = 0.2f, b = 0.3f, a = 0.4f },
            DifficultyDeltas = new DifficultyDeltas { Easy = -10, Challenging = 5, Difficult = 20 },
            IsOverviewTheme = true,
            ShowTitle = true,
            CheckForProgression = true,
            AllowForRightJustifiedPins = true,
            ShowEventPane = true,
            ShowObjective = true,
            ShowSelectedThemeDescription = true,
            ThemeToLoadOnBackOut = "Overview",
            CanSwipe = true,
            PreviousPinsLayout = new List<TimelinePinDetails> { new TimelinePinDetails { Position = V(-1, 2), Alpha = 0.5f, Greyness = 0.2f, Scale = V(0.8f, 0.8f) } },
            NextPinsLayout = new List<TimelinePinDetails> { new TimelinePinDetails { Position = V(3, 4), Alpha = 1, Scale = V(1, 1) } },
            PinTemplates = new List<PinTemplate>
            {
                new PinTemplate
                {
                    // The Textures dictionary holds one entry with offset and scale and one with
                    // only a name and a flag, covering both set and unset vectors inside
                    // dictionary values.
                    TemplateName = "Race",
                    Position = V(1, 2),
                    PositionOffset = V(0.5f, -0.5f),
                    LoadingScreen = "loading_race",
                    ProgressIndicator = true,
                    ShowSelectionArrow = true,
                    Textures = new Dictionary<string, TextureDetail>
                    {
                        ["BACK_NORMAL"] = new TextureDetail { Name = "pin_back", Offset = V(1, 1), Scale = V(2, 2) },
                        ["LOCK"] = new TextureDetail { Name = "pin_lock", AppendThemeChoiceToName = true },
                    },
                },
            },
            Progression = new ThemeProgressionData { IntroNarrative = Narrative("tier1"), IncreaseThemeCompletionLevelRequirements = Requirement("WonEvent", 101) },
            PinDetails = new List<PinDetail>
            {
                new PinDetail
                {
                    // pin1 sets most of its fields, while pin2 below sets only four, so the list
                    // holds both a rich and a sparse element; pin1's ClickAction also nests a full
                    // Popup inside a list.
                    PinID = "pin1",
                    TemplateName = "Race",
                    Position = V(10, 20),
                    PositionOffset = V(1, -1),
                    LoadingScreen = "loading_pin1",
                    Title = "First race",
                    EventDescription = "Beat the rival",
                    ProgressIndicator = true,
                    ShowSelectionArrow = true,
                    CanDisplayAsComplete = true,
                    IsSelectable = true,
                    HideTextBox = true,
                    EventID = 101,
                    GroupID = 7,
                    IsSuperNitrous = true,
                    IsProgressPin = true,
                    Lock = new PinLock { Type = "Level", Details = new PinLockDetails { IntValue = 5 } },
                    ClickAction = new LoadTierAction
                    {
                        eventPaneTitle = "Race",
                        eventPaneDesc = "A race",
                        eventPaneSprite = "race.png",
                        themeToLoad = "tier2",
                        themeOption = "Red",
                        entryPopups = new List<PopupData> { Popup("Entry") },
                    },
                    PushScreenAction = new PushScreenAction { ScreenID = "Shop" },
                    Colour = new Color { r = 0.9f, a = 1 },
                    Textures = new Dictionary<string, TextureDetail> { ["MIDDLE"] = new TextureDetail { Name = "pin_middle" } },
                    ConditionallySelectedStrings = new Dictionary<string, ConditionallySelectedString> { ["Title"] = Conditional("title") },
                    Greyness = 0.3f,
                    CompletedTitle = "Done",
                },
                new PinDetail { PinID = "pin2", TemplateName = "Race", Position = V(-5, 7.5f), EventID = 102 },
            },
            RestrictionRaceHelperOverrides = new List<RestrictionRaceHelperOverride>
            {
                new RestrictionRaceHelperOverride { EventID = 101, BundledGraphicPath = "helper.png", IsCrewLeader = true, BodyText = "Beat him", ImageCaption = "Boss" },
            },
            OutroAnimFlag = "outro",
            ProgressLayout = new WorldTourProgressLayout
            {
                ProgressText = "1/4",
                CrewLeaderName = "Boss",
                CrewLeaderEvent = "boss_event",
                CrewMembers = new List<CrewMemberLayout> { new CrewMemberLayout { Texture = "crew1.png", Name = "Ace", Event = "ace_event", ScheduleID = "ace_schedule" } },
            },
            BossPinDetails = new WorldTourBossPinDetais
            {
                PieceTexture = "piece.png",
                PinDetails = new[]
                {
                    new WorldTourBossPinPieceDetails { StartPosition = V(0, 0), EndPosition = V(5, 5), SequenceID = "boss1" },
                    new WorldTourBossPinPieceDetails { StartPosition = V(1, 1), EndPosition = V(6, 6), SequenceID = "boss2" },
                },
            },
            ThemeOptionLayoutDetails = new Dictionary<string, ThemeOptionLayoutDetails>
            {
                ["Red"] = new ThemeOptionLayoutDetails
                {
                    Colour = new Color { r = 1, a = 1 },
                    Background = "red_bg",
                    Title = "Red",
                    ProgressionText = Conditional("progress"),
                    EventNameText = Conditional("event"),
                    ProgressionSnapshots = new ConditionallySelectedSnapshotList
                    {
                        Lists = new List<ConditionallySelectedSnapshots>
                        {
                            new ConditionallySelectedSnapshots
                            {
                                // This is the deepest nesting in the graph: option dictionary,
                                // snapshot list wrapper, list of snapshots, then a list of car
                                // overrides next to a requirement.
                                Cars = new List<CarOverride> { new CarOverride { SequenceID = "seq1", ScheduledPinID = "pin1", ChoiceSequenceID = "choice", ThemeID = "tier1", ShouldSetHumanCarToAI = true } },
                                Requirements = Requirement("Owns", 9),
                            },
                        },
                    },
                    UseBackgroundGlow = true,
                },
            },
            CarAwardPopupData = Popup("New car"),
            ThemePrizeCar = "car_1",
            ThemePrizeCarIsElite = true,
            Transitions = new List<ThemeTransition> { new ThemeTransition { ThemeID = "tier2", Option = "Red", TransitionRequirements = Requirement("Finished", 1) } },
            EventIDsForAnimation = new[] { "101", "102" },
        };
    }
}
