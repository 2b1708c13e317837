public sealed partial class TierXConfigurationSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serialises one ThemeLayout into dest as protobuf fields in ascending field number from 1 to
    /// 34, calling the matching Write overload for each nested type. Each tag is (fieldNumber
    /// &lt;&lt; 3) | wireType, where String is wire type 2 and Variant is 0. For example, field 1
    /// gives 10 and field 8 gives 64, each one byte. From field 16 on, the tag reaches 128 or more
    /// (16 &lt;&lt; 3 = 128), so it takes two varint bytes.
    /// </summary>
    private static void Write(DataSerialization.ThemeLayout obj, ProtoBuf.ProtoWriter dest)
    {
        // The match must be exact, so a subclass instance is rejected here rather than being
        // written with only its ThemeLayout fields and losing the rest.
        if (obj.GetType() != typeof(DataSerialization.ThemeLayout))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ThemeLayout), obj.GetType());
        // A null string field is left out entirely. An empty string still passes the check and is
        // written as a zero-length value. Fields 2, 3, 4, 18, 27 and 32 follow the same rule.
        string name = obj.Name;
        if(name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  1, wireType:  ProtoBuf.WireType.String, writer:  dest);
            ProtoBuf.ProtoWriter.WriteString(value:  name, writer:  dest);
        }
        
        string description = obj.Description;
        if(description != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  2, wireType:  ProtoBuf.WireType.String, writer:  dest);
            ProtoBuf.ProtoWriter.WriteString(value:  description, writer:  dest);
        }
        
        string id = obj.ID;
        if(id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  3, wireType:  ProtoBuf.WireType.String, writer:  dest);
            ProtoBuf.ProtoWriter.WriteString(value:  id, writer:  dest);
        }
        
        string localisation = obj.Localisation;
        if(localisation != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  4, wireType:  ProtoBuf.WireType.String, writer:  dest);
            ProtoBuf.ProtoWriter.WriteString(value:  localisation, writer:  dest);
        }
        
        // Colour has no null check, so field 5 is emitted on every call as a length-delimited
        // sub-message.
        DataSerialization.Color colour = obj.Colour;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  5, wireType:  ProtoBuf.WireType.String, writer:  dest);
        // Passing null as the instance gives the writer no object to track for this sub-item. The
        // returned token must be handed to the matching EndSubItem before any other sub-item
        // starts.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance:  null, writer:  dest);
        Write(colour, dest);
        // Ending the sub-item completes its length prefix. Every StartSubItem here ends before the
        // next one begins, which is why the single token variable can be reused throughout.
        ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
        // GlowColour follows the same unconditional path as Colour, under field 6.
        DataSerialization.Color glowColour = obj.GlowColour;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  6, wireType:  ProtoBuf.WireType.String, writer:  dest);
        token = ProtoBuf.ProtoWriter.StartSubItem(instance:  null, writer:  dest);
        Write(glowColour, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
        // Unlike the colours, this sub-message is skipped when null. Its instance is passed to
        // StartSubItem, as it is for the other nested objects below.
        DataSerialization.DifficultyDeltas difficultyDeltas = obj.DifficultyDeltas;
        if(difficultyDeltas != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  7, wireType:  ProtoBuf.WireType.String, writer:  dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  difficultyDeltas, writer:  dest);
            Write(difficultyDeltas, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
        }
        
        // The flags in fields 8 to 17 are written even when false. Each one still costs a tag plus
        // one value byte, so a reader always receives an explicit value for them.
        bool isOverviewTheme = obj.IsOverviewTheme;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  8, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  isOverviewTheme, writer:  dest);
        bool showTitle = obj.ShowTitle;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  9, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showTitle, writer:  dest);
        bool showDescription = obj.ShowDescription;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  10, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showDescription, writer:  dest);
        bool checkForProgression = obj.CheckForProgression;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  11, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  checkForProgression, writer:  dest);
        bool allowForRightJustifiedPins = obj.AllowForRightJustifiedPins;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  12, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  allowForRightJustifiedPins, writer:  dest);
        bool useButtonsForPins = obj.UseButtonsForPins;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  13, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  useButtonsForPins, writer:  dest);
        bool showEventPane = obj.ShowEventPane;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  14, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showEventPane, writer:  dest);
        bool showObjective = obj.ShowObjective;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  15, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showObjective, writer:  dest);
        bool showTierText = obj.ShowTierText;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  16, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showTierText, writer:  dest);
        bool showSelectedThemeDescription = obj.ShowSelectedThemeDescription;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  17, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showSelectedThemeDescription, writer:  dest);
        // Field 18 sits between the flag fields, so the ascending field order is kept.
        string themeToLoadOnBackOut = obj.ThemeToLoadOnBackOut;
        if(themeToLoadOnBackOut != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  18, wireType:  ProtoBuf.WireType.String, writer:  dest);
            ProtoBuf.ProtoWriter.WriteString(value:  themeToLoadOnBackOut, writer:  dest);
        }
        
        // CanSwipe is written unconditionally, like the earlier flags.
        bool canSwipe = obj.CanSwipe;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  19, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  canSwipe, writer:  dest);
        // Lists are encoded as repeated fields: each element gets its own header and sub-message
        // rather than one packed block. A null list and an empty list both produce no field 20
        // bytes.
        System.Collections.Generic.List<DataSerialization.TimelinePinDetails> previousPinsLayout = obj.PreviousPinsLayout;
        if(previousPinsLayout != null)
        {
            foreach (DataSerialization.TimelinePinDetails pin in previousPinsLayout)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  20, wireType:  ProtoBuf.WireType.String, writer:  dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pin, writer:  dest);
                Write(pin, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
            }
        }
        
        // Field 21 uses the same element type and encoding as field 20. Only the field number
        // tells the two lists apart on the wire.
        System.Collections.Generic.List<DataSerialization.TimelinePinDetails> nextPinsLayout = obj.NextPinsLayout;
        if(nextPinsLayout != null)
        {
            foreach (DataSerialization.TimelinePinDetails pin in nextPinsLayout)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  21, wireType:  ProtoBuf.WireType.String, writer:  dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pin, writer:  dest);
                Write(pin, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
            }
        }
        
        // Each pin template becomes one field 22 entry, in list order.
        System.Collections.Generic.List<DataSerialization.PinTemplate> pinTemplates = obj.PinTemplates;
        if(pinTemplates != null)
        {
            foreach (DataSerialization.PinTemplate pinTemplate in pinTemplates)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  22, wireType:  ProtoBuf.WireType.String, writer:  dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pinTemplate, writer:  dest);
                Write(pinTemplate, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
            }
        }
        
        // The progression sub-message is emitted only when Progression is non-null.
        DataSerialization.ThemeProgressionData progression = obj.Progression;
        if(progression != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  23, wireType:  ProtoBuf.WireType.String, writer:  dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  progression, writer:  dest);
            Write(progression, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
        }
        
        // Pin details are repeated under field 24, one sub-message per element in list order.
        System.Collections.Generic.List<DataSerialization.PinDetail> pinDetails = obj.PinDetails;
        if(pinDetails != null)
        {
            foreach (DataSerialization.PinDetail pinDetail in pinDetails)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  24, wireType:  ProtoBuf.WireType.String, writer:  dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pinDetail, writer:  dest);
                Write(pinDetail, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
            }
        }
        
        // Each override is written as its own field 25 sub-message.
        System.Collections.Generic.List<DataSerialization.RestrictionRaceHelperOverride> restrictionRaceHelperOverrides = obj.RestrictionRaceHelperOverrides;
        if(restrictionRaceHelperOverrides != null)
        {
            foreach (DataSerialization.RestrictionRaceHelperOverride helperOverride in restrictionRaceHelperOverrides)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  25, wireType:  ProtoBuf.WireType.String, writer:  dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  helperOverride, writer:  dest);
                Write(helperOverride, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
            }
        }
        
        // The array becomes repeated string field 26.
        string[] eventIDsForAnimation = obj.EventIDsForAnimation;
        if(eventIDsForAnimation != null)
        {
            foreach (string eventID in eventIDsForAnimation)
            {
                // Null entries are dropped individually. For example, ["a", null, "b"] writes two
                // field 26 strings, so a reader rebuilds a two-element array and the positions
                // after the null shift down.
                if(eventID != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  26, wireType:  ProtoBuf.WireType.String, writer:  dest);
                    ProtoBuf.ProtoWriter.WriteString(value:  eventID, writer:  dest);
                }
            }
        }
        
        // OutroAnimFlag is a plain string and is omitted only when null.
        string outroAnimFlag = obj.OutroAnimFlag;
        if(outroAnimFlag != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  27, wireType:  ProtoBuf.WireType.String, writer:  dest);
            ProtoBuf.ProtoWriter.WriteString(value:  outroAnimFlag, writer:  dest);
        }
        
        // Fields 28 and 29 are optional nested objects, each skipped when null.
        DataSerialization.WorldTourProgressLayout progressLayout = obj.ProgressLayout;
        if(progressLayout != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  28, wireType:  ProtoBuf.WireType.String, writer:  dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  progressLayout, writer:  dest);
            Write(progressLayout, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
        }
        
        // Field 29 takes its value from BossPinDetails and uses the Write overload for that type.
        DataSerialization.WorldTourBossPinDetais bossPinDetails = obj.BossPinDetails;
        if(bossPinDetails != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  29, wireType:  ProtoBuf.WireType.String, writer:  dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  bossPinDetails, writer:  dest);
            Write(bossPinDetails, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
        }
        
        // The dictionary is written as repeated field 30. Each key/value pair becomes its own
        // sub-message through the KeyValuePair overload of Write. Entries follow the dictionary's
        // enumeration order, and an empty or null dictionary writes nothing.
        System.Collections.Generic.Dictionary<System.String,DataSerialization.ThemeOptionLayoutDetails> themeOptionLayoutDetails = obj.ThemeOptionLayoutDetails;
        if(themeOptionLayoutDetails != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<System.String,DataSerialization.ThemeOptionLayoutDetails> pair in themeOptionLayoutDetails)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  30, wireType:  ProtoBuf.WireType.String, writer:  dest);
                // A KeyValuePair has no object of its own to track, so null is passed as the
                // instance, as with the colours.
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  null, writer:  dest);
                Write(pair, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
            }
        }
        
        // The popup data sub-message for field 31 is written only when present.
        DataSerialization.PopupData carAwardPopupData = obj.CarAwardPopupData;
        if(carAwardPopupData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  31, wireType:  ProtoBuf.WireType.String, writer:  dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  carAwardPopupData, writer:  dest);
            Write(carAwardPopupData, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
        }
        
        // ThemePrizeCar is omitted when null.
        string themePrizeCar = obj.ThemePrizeCar;
        if(themePrizeCar != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  32, wireType:  ProtoBuf.WireType.String, writer:  dest);
            ProtoBuf.ProtoWriter.WriteString(value:  themePrizeCar, writer:  dest);
        }
        
        // Unlike the flags in fields 8 to 19, this one is written only when true. A false value
        // produces no field 33 bytes, so a reader sees nothing and keeps whatever default its
        // target has.
        bool themePrizeCarIsElite = obj.ThemePrizeCarIsElite;
        if(themePrizeCarIsElite)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  33, wireType:  ProtoBuf.WireType.Variant, writer:  dest);
            ProtoBuf.ProtoWriter.WriteBoolean(value:  themePrizeCarIsElite, writer:  dest);
        }
        
        // Transitions are the last repeated field, 34, one sub-message per list element. A null
        // list adds nothing, so the message ends after field 33 or earlier.
        System.Collections.Generic.List<DataSerialization.ThemeTransition> transitions = obj.Transitions;
        if(transitions != null)
        {
            foreach (DataSerialization.ThemeTransition transition in transitions)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  34, wireType:  ProtoBuf.WireType.String, writer:  dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  transition, writer:  dest);
                Write(transition, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  dest);
            }
        }
    }

}
