/*
 * Builds a popup configuration whose lookup maps two string keys to popups from the Popup helper,
 * and requires a strictly equivalent result after RoundTrip.
 */
using System.Collections.Generic;
using DataSerialization;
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
}
