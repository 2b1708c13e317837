using System;
using System.Collections.Generic;
using DataSerialization;
using ProtoBuf;
using Xunit;
using static TestData;

public class PopupTests
{
    [Fact]
    public void PopUpLookupReadsBackEqual()
    {
        var popups = new PopUpConfiguration
        {
            PopUpLookup = new Dictionary<string, PopupData> { ["welcome"] = Popup("Welcome"), ["award"] = Popup("New car") },
        };

        var read = RoundTrip(popups);

        Assert.Equivalent(popups, read, strict: true);
    }

    [Fact]
    public void IntValuesReadUnpackedAndPacked()
    {
        var unpacked = Write(new EligibilityConditionDetails { IntValues = new List<int> { 1, 2, 3 } });
        // Field 22 as one length-delimited block holding the varints 1, 2 and 3.
        var packed = new byte[] { (22 << 3 | 2) & 0x7F | 0x80, (22 << 3 | 2) >> 7, 3, 1, 2, 3 };

        Assert.Equal(new[] { 1, 2, 3 }, Read<EligibilityConditionDetails>(unpacked).IntValues);
        Assert.Equal(new[] { 1, 2, 3 }, Read<EligibilityConditionDetails>(packed).IntValues);
    }

    [Fact]
    public void MatchRequirementOutsideTheEnumIsRefused()
    {
        // Field 24 (MatchRequirmentEnum) as a varint holding 3, one past All.
        Assert.Throws<ProtoException>(() => Read<EligibilityConditionDetails>(new byte[] { (24 << 3) & 0x7F | 0x80, 24 << 3 >> 7, 3 }));
    }

    [Fact]
    public void ValuesTheWriterLeavesOutKeepTheRecordsOwn()
    {
        var existing = new EligibilityConditionDetails
        {
            TimeSpanDifference = TimeSpan.FromSeconds(5),
            MatchRequirmentEnum = EligibilityConditionDetails.ConditionMatchRequirment.One,
            IntValue = 9,
            Won = true,
        };

        var read = Read(Write(new EligibilityConditionDetails()), existing);

        Assert.Equal(TimeSpan.FromSeconds(5), read.TimeSpanDifference);
        Assert.Equal(EligibilityConditionDetails.ConditionMatchRequirment.One, read.MatchRequirmentEnum);
        Assert.Equal(0, read.IntValue);
        Assert.False(read.Won);
    }

    [Fact]
    public void EmptyMessageGivesAnInitialisedPopupAndKeepsAMergedOne()
    {
        var fresh = Read<PopupData>(new byte[0]);
        var existing = new PopupData { TitleText = "kept", BodyText = new List<FormatStringData> { new FormatStringData() } };
        var body = existing.BodyText;

        var merged = Read(new byte[0], existing);

        Assert.NotNull(fresh);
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
}
