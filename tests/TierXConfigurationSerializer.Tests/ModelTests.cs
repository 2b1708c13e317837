using System;
using System.Collections.Generic;
using System.Linq;
using DataSerialization;
using Xunit;
using static TestData;

public class ModelTests
{
    [Fact]
    public void ModelHoldsTheSixtyRegisteredTypesAndNoOther()
    {
        var types = typeof(ThemeLayout).Assembly.GetTypes().Where(t => t.Namespace == "DataSerialization").ToList();
        types.Add(typeof(KeyValuePair<string, TextureDetail>));
        types.Add(typeof(KeyValuePair<string, ConditionallySelectedString>));
        types.Add(typeof(KeyValuePair<string, PopupData>));
        types.Add(typeof(KeyValuePair<string, ThemeOptionLayoutDetails>));

        Assert.Equal(60, types.Count);
        Assert.All(types, t => Assert.True(Model.IsDefined(t), t.FullName));
        Assert.False(Model.IsDefined(typeof(Unregistered)));
        Assert.Throws<InvalidOperationException>(() => Write(new Unregistered()));
    }

    [Fact]
    public void ValuesOnTheirOwnReadBackEqual()
    {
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
    public void EmptyMessageGivesARecord()
    {
        Assert.NotNull(Read<ThemeLayout>(new byte[0]));
        var snapshot = Read<ConditionallySelectedSnapshots>(new byte[0]);
        Assert.NotNull(snapshot.Cars);
        Assert.NotNull(snapshot.Requirements);
    }

    private class Unregistered
    {
    }
}
