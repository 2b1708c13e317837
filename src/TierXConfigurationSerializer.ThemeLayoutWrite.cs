public sealed partial class TierXConfigurationSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(DataSerialization.ThemeLayout obj_theme_layout, ProtoBuf.ProtoWriter obj_pw)
    {
        // Only the exact ThemeLayout type is accepted; a subclass throws, because this writer
        // knows only the base field layout and would silently drop any fields a subtype adds.
        if ((object)obj_theme_layout.GetType() != (object)typeof(DataSerialization.ThemeLayout))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ThemeLayout), obj_theme_layout.GetType());
        // Strings are skipped only when null. An empty string is still written as a zero-length
        // field, so null and empty stay distinct on the wire.
        string name = obj_theme_layout.Name;
        if(name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  1, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteString(value:  name, writer:  obj_pw);
        }
        
        string description = obj_theme_layout.Description;
        if(description != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  2, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteString(value:  description, writer:  obj_pw);
        }
        
        string id = obj_theme_layout.ID;
        if(id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  3, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteString(value:  id, writer:  obj_pw);
        }
        
        string localisation = obj_theme_layout.Localisation;
        if(localisation != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  4, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteString(value:  localisation, writer:  obj_pw);
        }
        
        // Colour and GlowColour are written every time, even at default values, with no null
        // check. This suggests DataSerialization.Color is a value type. The sub-item is started
        // with a null instance, so there is no reference tracking for it.
        DataSerialization.Color colour = obj_theme_layout.Colour;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  5, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
        // StartSubItem and EndSubItem must pair up around each nested Write. The token carries the
        // length prefix position, and an unmatched pair corrupts every field after it.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance:  null, writer:  obj_pw);
        Write(colour, obj_pw);
        ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
        DataSerialization.Color glowColour = obj_theme_layout.GlowColour;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  6, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
        token = ProtoBuf.ProtoWriter.StartSubItem(instance:  null, writer:  obj_pw);
        Write(glowColour, obj_pw);
        ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
        DataSerialization.DifficultyDeltas difficultyDeltas = obj_theme_layout.DifficultyDeltas;
        if((object)difficultyDeltas != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  7, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            // Optional nested objects are written only when non-null. A missing field 7 therefore
            // means null, never an empty DifficultyDeltas.
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  difficultyDeltas, writer:  obj_pw);
            Write(difficultyDeltas, obj_pw);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
        }
        
        bool isOverviewTheme = obj_theme_layout.IsOverviewTheme;
        // The display flags in fields 8 to 17 and 19 are always written, false included, so each
        // costs two bytes even at default.
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  8, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  isOverviewTheme, writer:  obj_pw);
        bool showTitle = obj_theme_layout.ShowTitle;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  9, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showTitle, writer:  obj_pw);
        bool showDescription = obj_theme_layout.ShowDescription;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  10, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showDescription, writer:  obj_pw);
        bool checkForProgression = obj_theme_layout.CheckForProgression;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  11, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  checkForProgression, writer:  obj_pw);
        bool allowForRightJustifiedPins = obj_theme_layout.AllowForRightJustifiedPins;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  12, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  allowForRightJustifiedPins, writer:  obj_pw);
        bool useButtonsForPins = obj_theme_layout.UseButtonsForPins;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  13, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  useButtonsForPins, writer:  obj_pw);
        bool showEventPane = obj_theme_layout.ShowEventPane;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  14, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showEventPane, writer:  obj_pw);
        bool showObjective = obj_theme_layout.ShowObjective;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  15, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showObjective, writer:  obj_pw);
        bool showTierText = obj_theme_layout.ShowTierText;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  16, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showTierText, writer:  obj_pw);
        bool showSelectedThemeDescription = obj_theme_layout.ShowSelectedThemeDescription;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  17, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  showSelectedThemeDescription, writer:  obj_pw);
        string themeToLoadOnBackOut = obj_theme_layout.ThemeToLoadOnBackOut;
        if(themeToLoadOnBackOut != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  18, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteString(value:  themeToLoadOnBackOut, writer:  obj_pw);
        }
        
        bool canSwipe = obj_theme_layout.CanSwipe;
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  19, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
        ProtoBuf.ProtoWriter.WriteBoolean(value:  canSwipe, writer:  obj_pw);
        System.Collections.Generic.List<DataSerialization.TimelinePinDetails> previousPinsLayout = obj_theme_layout.PreviousPinsLayout;
        if(previousPinsLayout != null)
        {
            // Each pin is written as its own field-20 record, in list order. An empty list writes
            // nothing and reads back the same as a null list.
            foreach (DataSerialization.TimelinePinDetails pin in previousPinsLayout)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  20, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pin, writer:  obj_pw);
                Write(pin, obj_pw);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
            }
        }
        
        System.Collections.Generic.List<DataSerialization.TimelinePinDetails> nextPinsLayout = obj_theme_layout.NextPinsLayout;
        if(nextPinsLayout != null)
        {
            // Uses field 21, so the next pins stay separate from the previous pins in field 20
            // even though both are TimelinePinDetails.
            foreach (DataSerialization.TimelinePinDetails pin in nextPinsLayout)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  21, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pin, writer:  obj_pw);
                Write(pin, obj_pw);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
            }
        }
        
        System.Collections.Generic.List<DataSerialization.PinTemplate> pinTemplates = obj_theme_layout.PinTemplates;
        if(pinTemplates != null)
        {
            // Each template is a separate field-22 record. Order in the list is kept, and
            // duplicates are written as many times as they appear.
            foreach (DataSerialization.PinTemplate pinTemplate in pinTemplates)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  22, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pinTemplate, writer:  obj_pw);
                Write(pinTemplate, obj_pw);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
            }
        }
        
        DataSerialization.ThemeProgressionData progression = obj_theme_layout.Progression;
        if((object)progression != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  23, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  progression, writer:  obj_pw);
            Write(progression, obj_pw);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
        }
        
        System.Collections.Generic.List<DataSerialization.PinDetail> pinDetails = obj_theme_layout.PinDetails;
        if(pinDetails != null)
        {
            // Each detail is a separate field-24 record, written in list order.
            foreach (DataSerialization.PinDetail pinDetail in pinDetails)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  24, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  pinDetail, writer:  obj_pw);
                Write(pinDetail, obj_pw);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
            }
        }
        
        System.Collections.Generic.List<DataSerialization.RestrictionRaceHelperOverride> restrictionRaceHelperOverrides = obj_theme_layout.RestrictionRaceHelperOverrides;
        if(restrictionRaceHelperOverrides != null)
        {
            // Each override is a separate field-25 record, written in list order.
            foreach (DataSerialization.RestrictionRaceHelperOverride helperOverride in restrictionRaceHelperOverrides)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  25, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  helperOverride, writer:  obj_pw);
                Write(helperOverride, obj_pw);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
            }
        }
        
        string[] eventIDsForAnimation = obj_theme_layout.EventIDsForAnimation;
        if(eventIDsForAnimation != null)
        {
            foreach (string eventID in eventIDsForAnimation)
            {
                // Null entries inside the array are skipped rather than written. A reader
                // therefore gets a shorter array with no placeholder, and the positions of later
                // IDs shift.
                if(eventID != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  26, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                    ProtoBuf.ProtoWriter.WriteString(value:  eventID, writer:  obj_pw);
                }
            }
        }
        
        string outroAnimFlag = obj_theme_layout.OutroAnimFlag;
        if(outroAnimFlag != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  27, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteString(value:  outroAnimFlag, writer:  obj_pw);
        }
        
        DataSerialization.WorldTourProgressLayout progressLayout = obj_theme_layout.ProgressLayout;
        if((object)progressLayout != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  28, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  progressLayout, writer:  obj_pw);
            Write(progressLayout, obj_pw);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
        }
        
        DataSerialization.WorldTourBossPinDetais bossPinDetails = obj_theme_layout.BossPinDetails;
        if((object)bossPinDetails != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  29, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  bossPinDetails, writer:  obj_pw);
            Write(bossPinDetails, obj_pw);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
        }
        
        System.Collections.Generic.Dictionary<System.String,DataSerialization.ThemeOptionLayoutDetails> themeOptionLayoutDetails = obj_theme_layout.ThemeOptionLayoutDetails;
        if(themeOptionLayoutDetails != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<System.String,DataSerialization.ThemeOptionLayoutDetails> pair in themeOptionLayoutDetails)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  30, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                // Each dictionary entry becomes one repeated field 30 holding a key/value
                // sub-message. Enumeration order of a Dictionary is not guaranteed, so byte output
                // may differ between runs for the same contents. A duplicate key read back later
                // would need handling by the reader.
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  null, writer:  obj_pw);
                Write(pair, obj_pw);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
            }
        }
        
        DataSerialization.PopupData carAwardPopupData = obj_theme_layout.CarAwardPopupData;
        if((object)carAwardPopupData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  31, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            token = ProtoBuf.ProtoWriter.StartSubItem(instance:  carAwardPopupData, writer:  obj_pw);
            Write(carAwardPopupData, obj_pw);
            ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
        }
        
        string themePrizeCar = obj_theme_layout.ThemePrizeCar;
        if(themePrizeCar != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  32, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteString(value:  themePrizeCar, writer:  obj_pw);
        }
        
        bool themePrizeCarIsElite = obj_theme_layout.ThemePrizeCarIsElite;
        // Field 33 is emitted only when true; false is left off the wire, so a reader must treat a
        // missing field 33 as false. Every other boolean here is written unconditionally.
        if(themePrizeCarIsElite == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  33, wireType:  ProtoBuf.WireType.Variant, writer:  obj_pw);
            ProtoBuf.ProtoWriter.WriteBoolean(value:  themePrizeCarIsElite, writer:  obj_pw);
        }
        
        System.Collections.Generic.List<DataSerialization.ThemeTransition> transitions = obj_theme_layout.Transitions;
        if(transitions != null)
        {
            // Transitions are written last as repeated field 34, one record per list entry, in
            // list order.
            foreach (DataSerialization.ThemeTransition transition in transitions)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber:  34, wireType:  ProtoBuf.WireType.String, writer:  obj_pw);
                token = ProtoBuf.ProtoWriter.StartSubItem(instance:  transition, writer:  obj_pw);
                Write(transition, obj_pw);
                ProtoBuf.ProtoWriter.EndSubItem(token:  token, writer:  obj_pw);
            }
        }
    }

}
