/*
 * Builds a ThemeLayout in memory with two pins, one pin template with one texture, and a car-award
 * pop-up whose requirements hold one condition. It writes the layout to a file through
 * TierXConfigurationSerializer, then reads it back through the same serializer instance. The file
 * is written and closed before it is opened for reading. The read-back object is printed field by
 * field, showing which values survived the round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataSerialization;

// Writes a small theme layout with the serializer to a file, reads it back and prints it.
public static class Program
{
    public static void Main(string[] args)
    {
        // The first command-line argument names the file; with no arguments the file is theme.bin
        // in the current directory.
        string path = args.Length > 0 ? args[0] : "theme.bin";
        var layout = new ThemeLayout
        {
            Name = "Tier 1",
            PinDetails = new List<PinDetail>
            {
                new PinDetail { PinID = "pin1", Position = new Vector2 { x = 10, y = 20 }, EventID = 101 },
                new PinDetail { PinID = "pin2", Position = new Vector2 { x = 30, y = 5 }, EventID = 102 },
            },
            PinTemplates = new List<PinTemplate>
            {
                new PinTemplate
                {
                    TemplateName = "Race",
                    Textures = new Dictionary<string, TextureDetail> { ["BACK_NORMAL"] = new TextureDetail { Name = "pin_back" } },
                },
            },
            CarAwardPopupData = new PopupData
            {
                TitleText = "New car",
                PopupRequirements = new EligibilityRequirements
                {
                    PossibleGameStates = new List<EligibilityRequirements.PossibleGameState>
                    {
                        new EligibilityRequirements.PossibleGameState
                        {
                            Conditions = new List<EligibilityCondition> { new EligibilityCondition { Type = "WonEvent", Details = new EligibilityConditionDetails { IntValue = 101 } } },
                        },
                    },
                },
            },
        };

        var model = new TierXConfigurationSerializer();
        // File.Create creates the file or truncates an existing one, so each run overwrites the
        // previous output.
        using (var stream = File.Create(path))
        {
            model.Serialize(stream, layout);
            Console.WriteLine($"Wrote {stream.Length} bytes to {path}");
        }

        ThemeLayout read;
        using (var stream = File.OpenRead(path))
        {
            // Null asks for a fresh object instead of merging into an existing one, and the Type
            // argument picks ThemeLayout as the root. The result is typed as object, hence the
            // cast.
            read = (ThemeLayout)model.Deserialize(stream, null, typeof(ThemeLayout));
        }
        Console.WriteLine($"Theme: {read.Name}");
        foreach (PinDetail pin in read.PinDetails)
        {
            Console.WriteLine($"Pin {pin.PinID} at ({pin.Position.x}, {pin.Position.y}), event {pin.EventID}");
        }
        foreach (TextureDetail texture in read.PinTemplates[0].Textures.Values)
        {
            Console.WriteLine($"Template texture: {texture.Name}");
        }
        Console.WriteLine($"Pop-up: {read.CarAwardPopupData.TitleText}");
    }
}
