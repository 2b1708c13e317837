/*
 * Tests three behaviours of the shared serializer on layout data. A written and read-back layout
 * must be strictly equivalent to the original. DeepClone must give an equivalent graph whose
 * checked reference objects are new instances. Reading into an existing layout must merge: fields
 * in the data overwrite, absent fields keep their old values, and lists, arrays, dictionaries and
 * nested objects are extended or updated in place.
 */
using System.Collections.Generic;
using DataSerialization;
using Xunit;
using static TestData;

public class ThemeLayoutTests
{
    [Fact]
    public void ThemeLayoutReadsBackEqual()
    {
        var layout = Layout();

        var read = RoundTrip(layout);

        // Equivalent compares member values recursively rather than by reference, so a separately
        // built object with equal contents passes.
        Assert.Equivalent(layout, read, strict: true);
    }

    [Fact]
    public void DeepCloneGivesAnEqualGraphOfNewObjects()
    {
        var layout = Layout();

        // DeepClone returns object, so the result is cast back to ThemeLayout.
        var clone = (ThemeLayout)Model.DeepClone(layout);

        Assert.Equivalent(layout, clone, strict: true);
        // These checks sample references at different depths (root, a list element, a dictionary,
        // a nested object, an array) to show they were copied rather than shared with the source.
        Assert.NotSame(layout, clone);
        Assert.NotSame(layout.PinDetails[0], clone.PinDetails[0]);
        Assert.NotSame(layout.PinDetails[0].Textures, clone.PinDetails[0].Textures);
        Assert.NotSame(layout.CarAwardPopupData, clone.CarAwardPopupData);
        Assert.NotSame(layout.BossPinDetails.PinDetails, clone.BossPinDetails.PinDetails);
    }

    [Fact]
    public void MergeIntoAnExistingLayoutKeepsAbsentFieldsAndAppends()
    {
        // The existing layout sets a few fields the data below leaves out, such as Description,
        // Easy and TitleText, so the test can see which values survive the read.
        var existing = new ThemeLayout
        {
            Name = "old",
            Description = "kept",
            DifficultyDeltas = new DifficultyDeltas { Easy = 1, Challenging = 2 },
            PinDetails = new List<PinDetail> { new PinDetail { PinID = "old_pin" } },
            EventIDsForAnimation = new[] { "1", "2" },
            ThemeOptionLayoutDetails = new Dictionary<string, ThemeOptionLayoutDetails> { ["Blue"] = new ThemeOptionLayoutDetails { Title = "Blue" } },
            CarAwardPopupData = new PopupData { TitleText = "old title", BodyText = new List<FormatStringData> { new FormatStringData { StringFormatBase = "old body" } } },
        };
        // References are saved before the read so the later Same checks can prove the existing
        // list, dictionary and nested objects were kept rather than replaced.
        var pins = existing.PinDetails;
        var options = existing.ThemeOptionLayoutDetails;
        var deltas = existing.DifficultyDeltas;
        var popup = existing.CarAwardPopupData;
        var data = new ThemeLayout
        {
            Name = "new",
            DifficultyDeltas = new DifficultyDeltas { Difficult = 3 },
            PinDetails = new List<PinDetail> { new PinDetail { PinID = "new_pin" } },
            EventIDsForAnimation = new[] { "3" },
            ThemeOptionLayoutDetails = new Dictionary<string, ThemeOptionLayoutDetails> { ["Red"] = new ThemeOptionLayoutDetails { Title = "Red" } },
            CarAwardPopupData = new PopupData { CharacterName = "Mechanic", BodyText = new List<FormatStringData> { new FormatStringData { StringFormatBase = "new body" } } },
        };

        // Passing existing makes the serializer fill that layout instead of building a new one.
        var read = Read(Write(data), existing);

        Assert.Same(existing, read);
        Assert.Equal("new", read.Name);
        Assert.Equal("kept", read.Description);
        Assert.Same(pins, read.PinDetails);
        // The list is appended to: the old pin stays first and the pin from the data follows.
        Assert.Equal(new[] { "old_pin", "new_pin" }, read.PinDetails.ConvertAll(p => p.PinID));
        // For the array the existing items come first and the data's items follow, giving "1",
        // "2", "3".
        Assert.Equal(new[] { "1", "2", "3" }, read.EventIDsForAnimation);
        Assert.Same(options, read.ThemeOptionLayoutDetails);
        // The dictionary keeps its Blue key and gains Red in that order.
        Assert.Equal(new[] { "Blue", "Red" }, new List<string>(read.ThemeOptionLayoutDetails.Keys));
        Assert.Same(deltas, read.DifficultyDeltas);
        // The nested object is merged field by field: Easy 1 and Challenging 2 come from existing,
        // Difficult 3 from the data.
        Assert.Equivalent(new DifficultyDeltas { Easy = 1, Challenging = 2, Difficult = 3 }, read.DifficultyDeltas);
        Assert.Same(popup, read.CarAwardPopupData);
        // The data sets no TitleText, so the old title stays, while CharacterName comes from the
        // data.
        Assert.Equal("old title", popup.TitleText);
        Assert.Equal("Mechanic", popup.CharacterName);
        Assert.Equal(new[] { "old body", "new body" }, popup.BodyText.ConvertAll(b => b.StringFormatBase));
        // Neither initializer sets ConfirmActions or OkButtonRequirement, and the test expects
        // both non-null after the read.
        Assert.NotNull(popup.ConfirmActions);
        Assert.NotNull(popup.OkButtonRequirement);

        // The second merge targets a nested Details type directly: Default is absent from the data
        // and stays "kept", and both arrays get the data's items after their own.
        var details = new StringModification.Details { Default = "kept", StringValues = new[] { "a", "b" }, DefaultModifications = new[] { "x" } };
        var readDetails = Read(Write(new StringModification.Details { StringValues = new[] { "c" }, DefaultModifications = new[] { "y" } }), details);

        Assert.Same(details, readDetails);
        Assert.Equal("kept", readDetails.Default);
        Assert.Equal(new[] { "a", "b", "c" }, readDetails.StringValues);
        Assert.Equal(new[] { "x", "y" }, readDetails.DefaultModifications);
    }
}
