using System.Collections.Generic;
using System.IO;
using DataSerialization;
using Xunit;

public class ThemeLayoutTests
{
    private static readonly TierXConfigurationSerializer Model = new TierXConfigurationSerializer();

    [Fact]
    public void ThemeLayoutWithPinsTemplateAndPopupReadsBackEqual()
    {
        var layout = new ThemeLayout
        {
            Name = "Tier 1",
            PinTemplates = new List<PinTemplate>
            {
                new PinTemplate
                {
                    TemplateName = "Race",
                    Position = new Vector2 { x = 1, y = 2 },
                    Textures = new Dictionary<string, TextureDetail>
                    {
                        ["BACK_NORMAL"] = new TextureDetail { Name = "pin_back", Scale = new Vector2 { x = 1, y = 1 } },
                        ["LOCK"] = new TextureDetail { Name = "pin_lock", AppendThemeChoiceToName = true },
                    },
                },
            },
            PinDetails = new List<PinDetail>
            {
                new PinDetail { PinID = "pin1", TemplateName = "Race", Position = new Vector2 { x = 10, y = 20 }, EventID = 101 },
                new PinDetail { PinID = "pin2", TemplateName = "Race", Position = new Vector2 { x = -5, y = 7.5f }, EventID = 102 },
            },
            CarAwardPopupData = new PopupData
            {
                TitleText = "New car",
                BodyText = new List<FormatStringData>(),
                OkButtonRequirement = new EligibilityRequirements(),
                CancelButtonRequirement = new EligibilityRequirements(),
                PopupRequirements = new EligibilityRequirements(),
                ConfirmActions = new List<PopupDataButtonAction>(),
                CancelActions = new List<PopupDataButtonAction>(),
            },
        };

        var stream = new MemoryStream();
        Model.Serialize(stream, layout);
        stream.Position = 0;
        var read = (ThemeLayout)Model.Deserialize(stream, null, typeof(ThemeLayout));

        Assert.Equivalent(layout, read, strict: true);
    }
}
