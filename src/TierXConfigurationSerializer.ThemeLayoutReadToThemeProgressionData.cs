    /*
     * Reads a ThemeLayout protobuf message field by field, reads and writes
     * ThemeOptionLayoutDetails, and writes ThemeProgressionData, all as static members of a
     * protobuf-net TypeModel. Each reader loops over field headers and creates its target object
     * on the first field it sees. It sends nested messages to the matching Read or Write overload
     * of the same class, always between StartSubItem and EndSubItem. The ThemeLayout reader
     * reaches the ThemeOptionLayoutDetails reader through field 30 (map entries) and the
     * ThemeProgressionData reader through field 23. Field numbers and wire types in each Write
     * must match the cases in the paired Read, or round-tripped data lands in the wrong property
     * or is skipped.
     */
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public sealed partial class TierXConfigurationSerializer : TypeModel
    {
        /// <summary>
        /// Merges the incoming message into obj, or into a new ThemeLayout when obj is null, and
        /// returns the populated instance. Scalars overwrite the current value. Nested messages are
        /// read into the existing nested object. Repeated fields append to any existing collection.
        /// Unknown field numbers are skipped, so data written with extra fields still loads. The
        /// result is never null, even for an empty message.
        /// </summary>
        private static DataSerialization.ThemeLayout Read(DataSerialization.ThemeLayout obj, ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 when the current sub-message or the stream has no more
            // fields, which ends the loop. Each iteration handles exactly one field, or one run of
            // a repeated field.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                // These locals are declared once for the whole loop and reused by several cases.
                // No value carries over between iterations, because every case assigns a local
                // before it reads it.
                string str;
                ProtoBuf.SubItemToken token;
                DataSerialization.Color color;
                bool flag;
                List<DataSerialization.TimelinePinDetails> list;
                List<DataSerialization.TimelinePinDetails> list2;
                int num2;
                List<DataSerialization.PinTemplate> templates;
                List<DataSerialization.PinTemplate> templates2;
                DataSerialization.ThemeProgressionData data;
                List<DataSerialization.PinDetail> objectList;
                List<DataSerialization.PinDetail> objectList2;
                List<DataSerialization.RestrictionRaceHelperOverride> list5;
                List<DataSerialization.RestrictionRaceHelperOverride> list6;
                int num4;
                string[] strArray;
                string[] strArray3;
                DataSerialization.WorldTourProgressLayout layout;
                DataSerialization.WorldTourProgressLayout layout2;
                DataSerialization.WorldTourBossPinDetais pinDetais;
                DataSerialization.WorldTourBossPinDetais pinDetais2;
                Dictionary<string, DataSerialization.ThemeOptionLayoutDetails> dictionary2;
                KeyValuePair<string, DataSerialization.ThemeOptionLayoutDetails> pair;
                Dictionary<string, DataSerialization.ThemeOptionLayoutDetails> dictionary3;
                DataSerialization.PopupData data2;
                DataSerialization.PopupData data3;
                List<DataSerialization.ThemeTransition> list12;
                List<DataSerialization.ThemeTransition> list13;
                switch (field)
                {
                    // Field 1 holds Name as a length-delimited string.
                    case 1:
                    {
                        // Every case repeats this lazy creation. The object is built only once a
                        // field actually arrives, so a caller-supplied obj is kept and filled in
                        // place rather than replaced.
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout objectValue = new DataSerialization.ThemeLayout();
                            // Registers the new instance with the reader before any of its fields
                            // are read. protobuf-net uses this for its object-reference
                            // bookkeeping, so it must happen before nested reads could refer back
                            // to the object.
                            ProtoBuf.ProtoReader.NoteObject(objectValue, source);
                            obj = objectValue;
                        }
                        // A string field replaces the current value only when ReadString yields
                        // non-null; otherwise the property keeps what it had. The same rule
                        // applies to fields 2, 3, 4, 18, 27 and 32.
                        str = source.ReadString();
                        if (str != null)
                        {
                            obj.Name = str;
                        }
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout3 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout3, source);
                            obj = layout3;
                        }
                        str = source.ReadString();
                        if (str != null)
                        {
                            obj.Description = str;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout4 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout4, source);
                            obj = layout4;
                        }
                        str = source.ReadString();
                        if (str != null)
                        {
                            obj.ID = str;
                        }
                        break;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout5 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout5, source);
                            obj = layout5;
                        }
                        str = source.ReadString();
                        if (str != null)
                        {
                            obj.Localisation = str;
                        }
                        break;
                    }
                    // Field 5, Colour, is a nested message and is merged into the object's current
                    // Colour.
                    case 5:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout objectValue = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(objectValue, source);
                            obj = objectValue;
                        }
                        // The current Colour is handed to the nested reader as its starting value,
                        // so a Colour sent in several pieces is merged rather than overwritten by
                        // the last piece.
                        DataSerialization.Color color2 = obj.Colour;
                        // StartSubItem limits reading to the nested message's bytes, and
                        // EndSubItem returns to the outer message afterwards. The nested Read must
                        // sit between these two calls.
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.Color color3 = Read(color2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        color = color3;
                        // Unlike the other nested fields, Colour is assigned whatever the nested
                        // reader returned, with no null check.
                        obj.Colour = color;
                        break;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout6 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout6, source);
                            obj = layout6;
                        }
                        // Field 6, GlowColour, follows the same merge-then-assign steps as Colour
                        // in field 5.
                        DataSerialization.Color color4 = obj.GlowColour;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.Color color5 = Read(color4, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        color = color5;
                        obj.GlowColour = color;
                        break;
                    }
                    case 7:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout7 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout7, source);
                            obj = layout7;
                        }
                        // Field 7 merges into the existing DifficultyDeltas. A non-null result
                        // replaces the property, and a null result leaves it untouched.
                        DataSerialization.DifficultyDeltas difficultyDeltas = obj.DifficultyDeltas;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.DifficultyDeltas deltas2 = Read(difficultyDeltas, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        DataSerialization.DifficultyDeltas deltas3 = deltas2;
                        if (deltas3 != null)
                        {
                            obj.DifficultyDeltas = deltas3;
                        }
                        break;
                    }
                    case 8:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout8 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout8, source);
                            obj = layout8;
                        }
                        // Boolean fields take the decoded value as is, so an explicit false on the
                        // wire overwrites a true already on the object. The same holds for fields
                        // 9 to 17, 19 and 33.
                        flag = source.ReadBoolean();
                        obj.IsOverviewTheme = flag;
                        break;
                    }
                    case 9:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout9 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout9, source);
                            obj = layout9;
                        }
                        flag = source.ReadBoolean();
                        obj.ShowTitle = flag;
                        break;
                    }
                    case 10:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout10 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout10, source);
                            obj = layout10;
                        }
                        flag = source.ReadBoolean();
                        obj.ShowDescription = flag;
                        break;
                    }
                    case 11:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout11 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout11, source);
                            obj = layout11;
                        }
                        flag = source.ReadBoolean();
                        obj.CheckForProgression = flag;
                        break;
                    }
                    case 12:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout12 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout12, source);
                            obj = layout12;
                        }
                        flag = source.ReadBoolean();
                        obj.AllowForRightJustifiedPins = flag;
                        break;
                    }
                    case 13:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout13 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout13, source);
                            obj = layout13;
                        }
                        flag = source.ReadBoolean();
                        obj.UseButtonsForPins = flag;
                        break;
                    }
                    case 14:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout14 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout14, source);
                            obj = layout14;
                        }
                        flag = source.ReadBoolean();
                        obj.ShowEventPane = flag;
                        break;
                    }
                    case 15:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout15 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout15, source);
                            obj = layout15;
                        }
                        flag = source.ReadBoolean();
                        obj.ShowObjective = flag;
                        break;
                    }
                    case 16:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout16 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout16, source);
                            obj = layout16;
                        }
                        flag = source.ReadBoolean();
                        obj.ShowTierText = flag;
                        break;
                    }
                    case 17:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout17 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout17, source);
                            obj = layout17;
                        }
                        flag = source.ReadBoolean();
                        obj.ShowSelectedThemeDescription = flag;
                        break;
                    }
                    case 18:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout18 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout18, source);
                            obj = layout18;
                        }
                        // Field 18, ThemeToLoadOnBackOut, follows the non-null string rule
                        // described for field 1.
                        str = source.ReadString();
                        if (str != null)
                        {
                            obj.ThemeToLoadOnBackOut = str;
                        }
                        break;
                    }
                    case 19:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout19 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout19, source);
                            obj = layout19;
                        }
                        // Field 19, CanSwipe, is assigned directly like the other boolean fields.
                        flag = source.ReadBoolean();
                        obj.CanSwipe = flag;
                        break;
                    }
                    case 20:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout20 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout20, source);
                            obj = layout20;
                        }
                        // Field 20 is a repeated TimelinePinDetails. list2 remembers the list the
                        // object already had, so the code can later tell whether list is new.
                        list = obj.PreviousPinsLayout;
                        list2 = list;
                        if (list == null)
                        {
                            list = new List<DataSerialization.TimelinePinDetails>();
                        }
                        // FieldNumber is the number of the header just consumed (20 here).
                        // TryReadFieldHeader then consumes further headers only while they carry
                        // the same number.
                        num2 = source.FieldNumber;
                        // The do-while reads at least one element, because the header for the
                        // first element was already consumed by the outer loop. For example, three
                        // back-to-back field-20 entries give three iterations and then stop at the
                        // next different header.
                        do
                        {
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from null, so the element reader builds a fresh
                            // TimelinePinDetails instead of merging into an earlier one.
                            DataSerialization.TimelinePinDetails details2 = Read((DataSerialization.TimelinePinDetails)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(details2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // list differs from list2 only when a new list was created above. Only
                        // then is it assigned back. An existing list was appended to in place and
                        // needs no assignment.
                        list = ((list2 != list) ? list : null);
                        // If field-20 entries arrive in two separated runs, the second run finds
                        // the list created by the first and appends to it, so nothing from the
                        // first run is lost.
                        list2 = list;
                        if (list2 != null)
                        {
                            obj.PreviousPinsLayout = list2;
                        }
                        break;
                    }
                    case 21:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout22 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout22, source);
                            obj = layout22;
                        }
                        // Field 21, NextPinsLayout, uses the same scheme as field 20 with the two
                        // locals' roles swapped. list2 is the working list and list holds the
                        // original.
                        list2 = obj.NextPinsLayout;
                        list = list2;
                        if (list2 == null)
                        {
                            list2 = new List<DataSerialization.TimelinePinDetails>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            DataSerialization.TimelinePinDetails details4 = Read((DataSerialization.TimelinePinDetails)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(details4);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // For example, if NextPinsLayout was null, list stays null while list2
                        // becomes a new list. They differ, so the new list is assigned; had the
                        // property held a list, both would be the same object and nothing would be
                        // assigned.
                        list = ((list != list2) ? list2 : null);
                        if (list != null)
                        {
                            obj.NextPinsLayout = list;
                        }
                        break;
                    }
                    case 22:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout23 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout23, source);
                            obj = layout23;
                        }
                        // Field 22 appends PinTemplate entries to PinTemplates, creating the list
                        // only when the property is null.
                        templates = obj.PinTemplates;
                        templates2 = templates;
                        if (templates == null)
                        {
                            templates = new List<DataSerialization.PinTemplate>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            DataSerialization.PinTemplate template2 = Read((DataSerialization.PinTemplate)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            templates.Add(template2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // templates2 still holds the property's original list. Inequality
                        // therefore means a list was created here and must be stored on the
                        // object.
                        templates2 = ((templates2 != templates) ? templates : null);
                        if (templates2 != null)
                        {
                            obj.PinTemplates = templates2;
                        }
                        break;
                    }
                    case 23:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout24 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout24, source);
                            obj = layout24;
                        }
                        // Field 23 merges into the current Progression through the
                        // ThemeProgressionData reader, whose matching writer is at the end of this
                        // file.
                        DataSerialization.ThemeProgressionData progression = obj.Progression;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.ThemeProgressionData data4 = Read(progression, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        data = data4;
                        // A null result leaves the existing Progression in place rather than
                        // clearing it.
                        if (data != null)
                        {
                            obj.Progression = data;
                        }
                        break;
                    }
                    case 24:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout25 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout25, source);
                            obj = layout25;
                        }
                        // Field 24 is a repeated PinDetail. Each element is a separate
                        // length-delimited sub-message appended in wire order.
                        objectList = obj.PinDetails;
                        objectList2 = objectList;
                        if (objectList == null)
                        {
                            objectList = new List<DataSerialization.PinDetail>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            DataSerialization.PinDetail detail2 = Read((DataSerialization.PinDetail)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            objectList.Add(detail2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // The property is set only when a new list was made, following the same
                        // identity test as fields 20 to 22.
                        objectList2 = ((objectList2 != objectList) ? objectList : null);
                        if (objectList2 != null)
                        {
                            obj.PinDetails = objectList2;
                        }
                        break;
                    }
                    case 25:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout26 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout26, source);
                            obj = layout26;
                        }
                        // Field 25 collects RestrictionRaceHelperOverride entries. list5 keeps the
                        // property's original list and list6 is the list being filled.
                        list6 = obj.RestrictionRaceHelperOverrides;
                        list5 = list6;
                        if (list6 == null)
                        {
                            list6 = new List<DataSerialization.RestrictionRaceHelperOverride>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            DataSerialization.RestrictionRaceHelperOverride override2 = Read((DataSerialization.RestrictionRaceHelperOverride)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list6.Add(override2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // The identity test assigns list6 back only when it was freshly allocated
                        // because the property was null.
                        list5 = ((list5 != list6) ? list6 : null);
                        if (list5 != null)
                        {
                            obj.RestrictionRaceHelperOverrides = list5;
                        }
                        break;
                    }
                    case 26:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout28 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout28, source);
                            obj = layout28;
                        }
                        // Field 26 is a repeated string stored as an array. An array cannot grow,
                        // so the run is gathered in a list and then joined to any existing array.
                        strArray = obj.EventIDsForAnimation;
                        // Strings of the current run go into this temporary list, one per matching
                        // header, until a different field number appears.
                        List<string> list10 = new List<string>();
                        num2 = source.FieldNumber;
                        do
                        {
                            // Each string is appended as ReadString returns it, without a null
                            // check, unlike the single string fields.
                            list10.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(num2));
                        string[] existingArray = strArray;
                        // The existing length counts as 0 when the property is null, so the join
                        // works on a first run as well as on later ones.
                        int num3 = (strArray == null) ? 0 : existingArray.Length;
                        num4 = num3;
                        // The new array's size is the old length plus the run length. For example,
                        // two existing IDs and three new ones give an array of length 5.
                        string[] combinedArray = new string[num3 + list10.Count];
                        if (num4 != 0)
                        {
                            // Old entries are copied first, to indices 0 and 1 in that example,
                            // keeping their original order.
                            strArray.CopyTo(combinedArray, 0);
                        }
                        // The new strings follow at offset num4, filling indices 2 to 4 in the
                        // example.
                        list10.CopyTo(combinedArray, num4);
                        strArray3 = combinedArray;
                        if (strArray3 != null)
                        {
                            // The joined array always replaces the property, because a new array
                            // is built on every run of field 26.
                            obj.EventIDsForAnimation = strArray3;
                        }
                        break;
                    }
                    case 27:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout29 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout29, source);
                            obj = layout29;
                        }
                        str = source.ReadString();
                        if (str != null)
                        {
                            obj.OutroAnimFlag = str;
                        }
                        break;
                    }
                    case 28:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout30 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout30, source);
                            obj = layout30;
                        }
                        // Field 28 merges into the existing ProgressLayout. A non-null result is
                        // stored back, and a null result leaves the property as it was.
                        layout = obj.ProgressLayout;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.WorldTourProgressLayout layout3 = Read(layout, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        layout2 = layout3;
                        if (layout2 != null)
                        {
                            obj.ProgressLayout = layout2;
                        }
                        break;
                    }
                    case 29:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout31 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout31, source);
                            obj = layout31;
                        }
                        // Field 29 reads BossPinDetails the same way, passing the current value as
                        // the merge target.
                        pinDetais = obj.BossPinDetails;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.WorldTourBossPinDetais pinDetais3 = Read(pinDetais, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        pinDetais2 = pinDetais3;
                        if (pinDetais2 != null)
                        {
                            obj.BossPinDetails = pinDetais2;
                        }
                        break;
                    }
                    case 30:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout32 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout32, source);
                            obj = layout32;
                        }
                        // Field 30 is a map encoded as repeated key/value entry messages.
                        // dictionary2 keeps the original map so the code can tell whether a new
                        // one was created.
                        dictionary3 = obj.ThemeOptionLayoutDetails;
                        dictionary2 = dictionary3;
                        if (dictionary3 == null)
                        {
                            dictionary3 = new Dictionary<string, DataSerialization.ThemeOptionLayoutDetails>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            // A default pair is the starting value for each entry. The pair reader
                            // builds the actual key and value from the entry message.
                            pair = new KeyValuePair<string, DataSerialization.ThemeOptionLayoutDetails>();
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            KeyValuePair<string, DataSerialization.ThemeOptionLayoutDetails> pair2 = Read(pair, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            KeyValuePair<string, DataSerialization.ThemeOptionLayoutDetails> entry = pair2;
                            // Dictionary.Add throws on a key already present, so a duplicate key
                            // in the stream, or one that repeats a key the existing map already
                            // holds, aborts the read. A null key also throws.
                            dictionary3.Add(entry.Key, entry.Value);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // As with the lists, the map is assigned back only when it was created
                        // here; entries added to an existing map are already in place.
                        dictionary2 = ((dictionary2 != dictionary3) ? dictionary3 : null);
                        if (dictionary2 != null)
                        {
                            obj.ThemeOptionLayoutDetails = dictionary2;
                        }
                        break;
                    }
                    case 31:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout33 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout33, source);
                            obj = layout33;
                        }
                        // Field 31 merges into the current CarAwardPopupData and keeps the old
                        // value when the nested read returns null.
                        data2 = obj.CarAwardPopupData;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.PopupData data5 = Read(data2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        data3 = data5;
                        if (data3 != null)
                        {
                            obj.CarAwardPopupData = data3;
                        }
                        break;
                    }
                    case 32:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout34 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout34, source);
                            obj = layout34;
                        }
                        // Field 32, ThemePrizeCar, follows the non-null string rule.
                        str = source.ReadString();
                        if (str != null)
                        {
                            obj.ThemePrizeCar = str;
                        }
                        break;
                    }
                    case 33:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout35 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout35, source);
                            obj = layout35;
                        }
                        // Field 33, ThemePrizeCarIsElite, takes the decoded boolean even when it
                        // is false.
                        flag = source.ReadBoolean();
                        obj.ThemePrizeCarIsElite = flag;
                        break;
                    }
                    case 34:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout36 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout36, source);
                            obj = layout36;
                        }
                        // Field 34 appends ThemeTransition entries. list12 keeps the original list
                        // reference and list13 is filled.
                        list13 = obj.Transitions;
                        list12 = list13;
                        if (list13 == null)
                        {
                            list13 = new List<DataSerialization.ThemeTransition>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            DataSerialization.ThemeTransition transition2 = Read((DataSerialization.ThemeTransition)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list13.Add(transition2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // A freshly created list13 differs from list12 and is assigned. An
                        // existing list was updated in place.
                        list12 = ((list12 != list13) ? list13 : null);
                        if (list12 != null)
                        {
                            obj.Transitions = list12;
                        }
                        break;
                    }
                    // Any field number without a case lands here. The object is still created, so
                    // a message holding only unknown fields yields an empty ThemeLayout rather
                    // than null.
                    default:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeLayout layout37 = new DataSerialization.ThemeLayout();
                            ProtoBuf.ProtoReader.NoteObject(layout37, source);
                            obj = layout37;
                        }
                        // SkipField advances past the field's payload according to its wire type,
                        // keeping the reader aligned for the next header.
                        source.SkipField();
                        break;
                    }
                }
            }
            // Reached with obj still null only when the message had no fields at all. A new
            // instance is created and noted so callers never receive null.
            if (obj == null)
            {
                DataSerialization.ThemeLayout layout38 = new DataSerialization.ThemeLayout();
                ProtoBuf.ProtoReader.NoteObject(layout38, source);
                obj = layout38;
            }
            // The returned instance is the one passed in when it was non-null; otherwise it is the
            // object created on the first field or just above.
            return obj;
        }

        /// <summary>
        /// Writes the fields of a ThemeOptionLayoutDetails in numbers 1 to 7, matching the cases of
        /// the reader that follows. obj must not be null, because GetType is called on it before
        /// anything else.
        /// </summary>
        private static void Write(DataSerialization.ThemeOptionLayoutDetails obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype
            // raise an error instead of writing a partial record.
            if (obj.GetType() != typeof(DataSerialization.ThemeOptionLayoutDetails))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ThemeOptionLayoutDetails), obj.GetType());
            }
            // Colour is written on every call, with no null check, as field 1. The reader likewise
            // assigns Colour without a null test.
            DataSerialization.Color colour = obj.Colour;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The sub-item is opened with null as the instance, while the other nested fields pass
            // the object being written.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(colour, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            // Background and Title are written only when non-null. On read, a missing field leaves
            // the property at whatever the new object starts with.
            string background = obj.Background;
            if (background != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(background, dest);
            }
            string title = obj.Title;
            if (title != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(title, dest);
            }
            // Nested messages use field numbers 4 to 6, each written only when present, and each
            // wrapped in its own sub-item so its length prefix is recorded.
            DataSerialization.ConditionallySelectedString progressionText = obj.ProgressionText;
            if (progressionText != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                // Opening the sub-item with the instance lets the writer associate the nested
                // message with the object being serialized.
                token = ProtoBuf.ProtoWriter.StartSubItem(progressionText, dest);
                Write(progressionText, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            DataSerialization.ConditionallySelectedString eventNameText = obj.EventNameText;
            if (eventNameText != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(eventNameText, dest);
                Write(eventNameText, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            DataSerialization.ConditionallySelectedSnapshotList progressionSnapshots = obj.ProgressionSnapshots;
            if (progressionSnapshots != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(progressionSnapshots, dest);
                Write(progressionSnapshots, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Field 7 is emitted only when UseBackgroundGlow is true. A false value writes
            // nothing, so on read the property keeps the starting value of the new object.
            bool useBackgroundGlow = obj.UseBackgroundGlow;
            if (useBackgroundGlow)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(useBackgroundGlow, dest);
            }
        }

        /// <summary>
        /// Reverse of the writer above. Fields 1 to 7 are merged into obj, which is created lazily,
        /// unknown fields are skipped, and a non-null instance is always returned. The ThemeLayout
        /// reader reaches this through the pair reader for each field-30 map entry.
        /// </summary>
        private static DataSerialization.ThemeOptionLayoutDetails Read(DataSerialization.ThemeOptionLayoutDetails obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // The loop stops at the end of the enclosing sub-message, so only this entry's fields
            // are consumed.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                ProtoBuf.SubItemToken token;
                DataSerialization.Color color;
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details, source);
                            obj = details;
                        }
                        // The existing Colour is the merge target, and the nested result is
                        // assigned unconditionally, as in the ThemeLayout reader.
                        DataSerialization.Color colour = obj.Colour;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.Color color3 = Read(colour, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        color = color3;
                        obj.Colour = color;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details2 = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details2, source);
                            obj = details2;
                        }
                        // Strings in fields 2 and 3 replace the property only when non-null.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            obj.Background = str;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details3 = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details3, source);
                            obj = details3;
                        }
                        string str2 = source.ReadString();
                        if (str2 != null)
                        {
                            obj.Title = str2;
                        }
                        break;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details4 = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details4, source);
                            obj = details4;
                        }
                        // The current ProgressionText is passed in so repeated occurrences of
                        // field 4 merge. A null result keeps the old value.
                        DataSerialization.ConditionallySelectedString progressionText = obj.ProgressionText;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.ConditionallySelectedString text2 = Read(progressionText, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        DataSerialization.ConditionallySelectedString text3 = text2;
                        if (text3 != null)
                        {
                            obj.ProgressionText = text3;
                        }
                        break;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details5 = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details5, source);
                            obj = details5;
                        }
                        // Field 5, EventNameText, is merged the same way as ProgressionText.
                        DataSerialization.ConditionallySelectedString eventNameText = obj.EventNameText;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.ConditionallySelectedString text6 = Read(eventNameText, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        DataSerialization.ConditionallySelectedString text7 = text6;
                        if (text7 != null)
                        {
                            obj.EventNameText = text7;
                        }
                        break;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details6 = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details6, source);
                            obj = details6;
                        }
                        // Field 6 merges into the existing ProgressionSnapshots and stores the
                        // result only when it is non-null.
                        DataSerialization.ConditionallySelectedSnapshotList progressionSnapshots = obj.ProgressionSnapshots;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        DataSerialization.ConditionallySelectedSnapshotList list2 = Read(progressionSnapshots, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        DataSerialization.ConditionallySelectedSnapshotList list3 = list2;
                        if (list3 != null)
                        {
                            obj.ProgressionSnapshots = list3;
                        }
                        break;
                    }
                    case 7:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details7 = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details7, source);
                            obj = details7;
                        }
                        // The decoded boolean is stored as is. The writer only ever sends true,
                        // but a false in the stream is still applied.
                        bool flag = source.ReadBoolean();
                        obj.UseBackgroundGlow = flag;
                        break;
                    }
                    // Unknown fields are skipped after the object exists, so an entry with only
                    // unknown fields still produces an instance.
                    default:
                    {
                        if (obj == null)
                        {
                            DataSerialization.ThemeOptionLayoutDetails details8 = new DataSerialization.ThemeOptionLayoutDetails();
                            ProtoBuf.ProtoReader.NoteObject(details8, source);
                            obj = details8;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // An entry message with no fields produces a fresh noted instance here, which keeps
            // the result non-null for the map insert in the ThemeLayout reader.
            if (obj == null)
            {
                DataSerialization.ThemeOptionLayoutDetails details9 = new DataSerialization.ThemeOptionLayoutDetails();
                ProtoBuf.ProtoReader.NoteObject(details9, source);
                obj = details9;
            }
            return obj;
        }

        /// <summary>
        /// Writes a ThemeProgressionData as up to two nested messages, fields 1 and 2, which the
        /// ThemeLayout reader's field 23 hands to the matching reader. obj must not be null, since
        /// GetType is called on it first.
        /// </summary>
        private static void Write(DataSerialization.ThemeProgressionData obj, ProtoBuf.ProtoWriter dest)
        {
            // Subclasses are rejected so that fields of a derived type are never silently dropped.
            if (obj.GetType() != typeof(DataSerialization.ThemeProgressionData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ThemeProgressionData), obj.GetType());
            }
            // Field 1, IntroNarrative, is written only when set. When it is absent, nothing is
            // emitted and a reader leaves the property at its starting value.
            DataSerialization.NarrativeSceneForEventData introNarrative = obj.IntroNarrative;
            if (introNarrative != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(introNarrative, dest);
                Write(introNarrative, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Field 2 is written under its own sub-item token, and only when the requirements
            // object is non-null. A ThemeProgressionData with neither field set is written as an
            // empty message.
            DataSerialization.EligibilityRequirements increaseThemeCompletionLevelRequirements = obj.IncreaseThemeCompletionLevelRequirements;
            if (increaseThemeCompletionLevelRequirements != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(increaseThemeCompletionLevelRequirements, dest);
                Write(increaseThemeCompletionLevelRequirements, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
    }
