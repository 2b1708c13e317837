/*
 * Checks the serialization model and its wire behaviour through the Write, Read and RoundTrip
 * helpers and Model.IsDefined. The tests cover which types are registered, lone values, and
 * hand-built protobuf bytes, where each tag is the field number shifted left three bits ORed with
 * the wire type. Other tests show how reading merges into an existing record: what an empty
 * message leaves, which default values are still written, and that repeated integers are accepted
 * packed or unpacked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataSerialization;
using ProtoBuf;
using Xunit;
using static TestData;

public class ModelTests
{
    [Fact]
    public void ModelHoldsTheSixtyRegisteredTypesAndNoOther()
    {
        // The four KeyValuePair types added below are constructed generics from
        // System.Collections.Generic, so the namespace filter cannot find them.
        var types = typeof(ThemeLayout).Assembly.GetTypes().Where(t => t.Namespace == "DataSerialization").ToList();
        types.Add(typeof(KeyValuePair<string, TextureDetail>));
        types.Add(typeof(KeyValuePair<string, ConditionallySelectedString>));
        types.Add(typeof(KeyValuePair<string, PopupData>));
        types.Add(typeof(KeyValuePair<string, ThemeOptionLayoutDetails>));

        // Pinning the count at 60 makes a type added to or removed from the namespace fail here
        // until this number is changed.
        Assert.Equal(60, types.Count);
        Assert.All(types, t => Assert.True(Model.IsDefined(t), t.FullName));
        // Unregistered is nested in this class, outside the namespace, so it stays out of the
        // model and writing it throws.
        Assert.False(Model.IsDefined(typeof(Unregistered)));
        Assert.Throws<InvalidOperationException>(() => Write(new Unregistered()));
    }

    [Fact]
    public void ValuesOnTheirOwnReadBackEqual()
    {
        // Each value is passed on its own rather than inside a record.
        Assert.Equal(PinDetail.PinType.MULTIPLAYER_EVENT_ACTIONCREDIT, RoundTrip(PinDetail.PinType.MULTIPLAYER_EVENT_ACTIONCREDIT));
        Assert.Equal(PinDetail.TextureKeys.CHECKED_CROSS, RoundTrip(PinDetail.TextureKeys.CHECKED_CROSS));
        Assert.Equal(PinDetail.TimelineDirection.TIMELINE_DIRECTION_BACKWARD, RoundTrip(PinDetail.TimelineDirection.TIMELINE_DIRECTION_BACKWARD));
        Assert.Equal(PinSequence.eSequenceType.Freemode, RoundTrip(PinSequence.eSequenceType.Freemode));
        Assert.Equal(EligibilityConditionDetails.ConditionMatchRequirment.One, RoundTrip(EligibilityConditionDetails.ConditionMatchRequirment.One));
        var colour = new Color { r = 0.1f, g = 0.2f, b = 0.3f, a = 0.4f };
        Assert.Equal(colour, RoundTrip(colour));
        var scale = new Vector3 { x = 1, y = -2, z = 3.5f };
        Assert.Equal(scale, RoundTrip(scale));
        var texture = new KeyValuePair<string, TextureDetail>("LOCK", new TextureDetail { Name = "pin_lock", Offset = V(1, 2) });
        Assert.Equivalent(texture, RoundTrip(texture), strict: true);
    }

    [Fact]
    public void UnknownFieldsAreSkipped()
    {
        var car = new CarOverride { SequenceID = "seq1", ThemeID = "tier1", ShouldSetHumanCarToAI = true };
        // Field 30 as a varint and field 31 as a two-byte string, around the known fields.
        var extra = new byte[] { 30 << 3, 7, 31 << 3 | 2, 2, (byte)'h', (byte)'i' };

        var read = Read<CarOverride>(extra.Concat(Write(car)).Concat(extra).ToArray());

        Assert.Equivalent(car, read, strict: true);
    }

    [Fact]
    public void WireNumbersAndValuesOutsideAnEnumAreRefused()
    {
        // Field 9 (PinSequence.TypeEnum) holding 8, one past Freemode.
        Assert.Throws<ProtoException>(() => Read<PinSequence>(new byte[] { 9 << 3, 8 }));
        // Field 24 (MatchRequirmentEnum) holding 3, one past All.
        Assert.Throws<ProtoException>(() => Read<EligibilityConditionDetails>(new byte[] { (24 << 3) & 0x7F | 0x80, 24 << 3 >> 7, 3 }));
        // The same out-of-range value is also refused when writing, not only when reading.
        Assert.Throws<ProtoException>(() => Write(new PinSequence { TypeEnum = (PinSequence.eSequenceType)8 }));
    }

    [Fact]
    public void SubclassInAListIsRefusedOnWrite()
    {
        // SpecialPin derives from PinDetail but is not registered, so a list typed as PinDetail
        // cannot write it.
        var layout = new ThemeLayout { PinDetails = new List<PinDetail> { new SpecialPin { PinID = "special" } } };

        Assert.Throws<InvalidOperationException>(() => Write(layout));
    }

    [Fact]
    public void EmptyMessageGivesAnInitialisedRecordAndKeepsAMergedOne()
    {
        var existing = new PopupData { TitleText = "kept", BodyText = new List<FormatStringData> { new FormatStringData() } };
        var body = existing.BodyText;

        // An empty array is a valid message with no fields; read into a new record it still yields
        // every list and requirement member non-null, and read into existing it returns that same
        // instance with its title and body list kept.
        var layout = Read<ThemeLayout>(new byte[0]);
        var fresh = Read<PopupData>(new byte[0]);
        var merged = Read(new byte[0], existing);

        Assert.NotNull(layout);
        Assert.NotNull(fresh.BodyText);
        Assert.NotNull(fresh.ConfirmActions);
        Assert.NotNull(fresh.CancelActions);
        Assert.NotNull(fresh.OkButtonRequirement);
        Assert.NotNull(fresh.CancelButtonRequirement);
        Assert.NotNull(fresh.PopupRequirements);
        Assert.Same(existing, merged);
        Assert.Equal("kept", merged.TitleText);
        Assert.Same(body, merged.BodyText);
        Assert.NotNull(merged.ConfirmActions);
    }

    [Fact]
    public void LeftOutValuesKeepTheRecordsOwnAndAlwaysWrittenOnesOverwrite()
    {
        var details = new EligibilityConditionDetails
        {
            TimeSpanDifference = TimeSpan.FromSeconds(5),
            MatchRequirmentEnum = EligibilityConditionDetails.ConditionMatchRequirment.One,
            IntValue = 9,
            Won = true,
        };
        var animation = new PinAnimationDetail { EventTime = 5, Required = true };
        var layout = new ThemeLayout { ShowTitle = true, CanSwipe = true, ThemePrizeCarIsElite = true };

        // Each record is merged with the bytes of a default-constructed one: members left out of
        // that message keep their values, such as TimeSpanDifference, EventTime and
        // ThemePrizeCarIsElite, while IntValue, Won, ShowTitle and CanSwipe come back as 0 or
        // false, so those are written even at their defaults.
        Read(Write(new EligibilityConditionDetails()), details);
        Read(Write(new PinAnimationDetail()), animation);
        Read(Write(new ThemeLayout()), layout);

        Assert.Equal(TimeSpan.FromSeconds(5), details.TimeSpanDifference);
        Assert.Equal(EligibilityConditionDetails.ConditionMatchRequirment.One, details.MatchRequirmentEnum);
        Assert.Equal(0, details.IntValue);
        Assert.False(details.Won);
        Assert.Equal(5, animation.EventTime);
        Assert.True(animation.Required);
        Assert.True(layout.ThemePrizeCarIsElite);
        Assert.False(layout.ShowTitle);
        Assert.False(layout.CanSwipe);
    }

    [Fact]
    public void IntValuesReadUnpackedAndPacked()
    {
        // The packed tag 22 << 3 | 2 is 178, above 127, so it spans two varint bytes: 178 & 0x7F |
        // 0x80, which is 178, then 178 >> 7, which is 1; the field 24 tag in the enum test splits
        // the same way.
        var unpacked = Write(new EligibilityConditionDetails { IntValues = new List<int> { 1, 2, 3 } });
        // Field 22 as one length-delimited block holding the varints 1, 2 and 3.
        var packed = new byte[] { (22 << 3 | 2) & 0x7F | 0x80, (22 << 3 | 2) >> 7, 3, 1, 2, 3 };

        Assert.Equal(new[] { 1, 2, 3 }, Read<EligibilityConditionDetails>(unpacked).IntValues);
        Assert.Equal(new[] { 1, 2, 3 }, Read<EligibilityConditionDetails>(packed).IntValues);
    }

    private class Unregistered
    {
    }

    private class SpecialPin : PinDetail
    {
    }
}
