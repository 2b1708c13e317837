/*
 * Converts a tree of eligibility data to and from protocol buffer wire format using protobuf-net's
 * ProtoWriter and ProtoReader. An EventSelectEvent holds one EligibilityRequirements, which holds
 * a list of PossibleGameState messages. Each PossibleGameState holds a list of
 * EligibilityCondition messages, and each condition may hold one EligibilityConditionDetails. Each
 * Write overload emits a field header and a value for each member, and wraps each child in
 * StartSubItem and EndSubItem so it is framed as a length-delimited block. Each Read overload
 * loops over field headers until the current block ends, dispatches on the field number, and
 * recurses for children. Writer and reader must agree on every field number and wire type, because
 * nothing else on the wire identifies a field.
 */
using System;
using System.Collections.Generic;

public sealed partial class TierXConfigurationSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an EligibilityCondition as field 1 (Type) and field 2 (the nested Details message).
    /// Null members are left out entirely, so a reader sees them as absent rather than empty. Only
    /// the exact EligibilityCondition type is expected, and any subclass instance is handed to
    /// ThrowUnexpectedSubtype at the start.
    /// </summary>
    private static void Write(global::DataSerialization.EligibilityCondition obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DataSerialization.EligibilityCondition)) ThrowUnexpectedSubtype(typeof(global::DataSerialization.EligibilityCondition), obj.GetType());
        string fieldValue1 = obj.Type;
        if (fieldValue1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue1, writer);
        }
        // Details is written only when non-null. When it is omitted, a reader leaves the target's
        // Details as it was and creates no empty message.
        global::DataSerialization.EligibilityConditionDetails fieldValue2 = obj.Details;
        if (fieldValue2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-delimited block for the child, and EndSubItem takes the
            // same token after the child's fields are written to close that block. These pairs
            // must stay balanced and correctly nested for the framing of later fields to line up.
            ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoWriter.StartSubItem(fieldValue2, writer);
            Write(fieldValue2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(st2, writer);
        }
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero, which marks the end of the current message
    /// or sub-item. The instance is created lazily on the first field, or after the loop if no
    /// field arrived, so an empty message still yields a new, non-null object. When a caller passes
    /// an existing obj, fields are merged into it, and members absent from the data keep their
    /// current values.
    /// </summary>
    private static global::DataSerialization.EligibilityCondition Read(global::DataSerialization.EligibilityCondition obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: 
                    // NoteObject registers the new instance with the reader right after
                    // construction, before any field data is stored into it.
                    if (obj == null) { obj = new global::DataSerialization.EligibilityCondition(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue1 = reader.ReadString();
                    // A null string leaves the existing Type untouched instead of clearing it.
                    if (fieldValue1 != null) {
                        obj.Type = fieldValue1;
                    }
                    break;
                case 2: 
                    if (obj == null) { obj = new global::DataSerialization.EligibilityCondition(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The current Details, possibly null, is passed into the nested Read so its
                    // fields merge into the existing instance rather than replacing it.
                    global::DataSerialization.EligibilityConditionDetails fieldValue2 = obj.Details;
                    ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::DataSerialization.EligibilityConditionDetails sub2 = Read(fieldValue2, reader);
                    ProtoBuf.ProtoReader.EndSubItem(st2, reader);
                    global::DataSerialization.EligibilityConditionDetails fieldValue3 = sub2;
                    // The Details Read always returns a non-null object, because it creates one
                    // after its loop when needed. This check therefore always passes, and Details
                    // is always assigned when field 2 appears.
                    if (fieldValue3 != null) {
                        obj.Details = fieldValue3;
                    }
                    break;
                // Unknown field numbers are skipped according to their wire type, so data with
                // extra fields still loads. SkipField consumes the value so that the loop stays
                // aligned on the next header.
                default:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityCondition(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new global::DataSerialization.EligibilityCondition(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes all 25 EligibilityConditionDetails members in field-number order. Numbers, booleans
    /// and the two DateTime bounds are always written, even when zero or false. Strings and lists
    /// are written only when non-null, TimeSpanDifference only when it is not TimeSpan.Zero, and
    /// MatchRequirmentEnum only when it is not its default. Every numeric field therefore reaches
    /// the reader, but a missing text field leaves the target's existing value in place.
    /// </summary>
    private static void Write(global::DataSerialization.EligibilityConditionDetails obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DataSerialization.EligibilityConditionDetails)) ThrowUnexpectedSubtype(typeof(global::DataSerialization.EligibilityConditionDetails), obj.GetType());
        bool fieldValue1 = obj.RequiredResult;
        // Booleans use the varint wire type, so true and false each take one byte after the
        // header.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(fieldValue1, writer);
        // Int32 values go out as plain varints, not zigzag-encoded, so small positive values are
        // short and negatives are long. For example, a MinValue of 5 takes one byte, while -1 is
        // sign-extended to 64 bits and takes ten.
        int fieldValue2 = obj.MinValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fieldValue2, writer);
        int fieldValue3 = obj.MaxValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fieldValue3, writer);
        float fieldValue4 = obj.MinFloatValue;
        // Floats use Fixed32, a fixed four bytes each regardless of value, matching the four bytes
        // ReadSingle consumes on the other side.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue4, writer);
        float fieldValue5 = obj.MaxFloatValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue5, writer);
        int fieldValue6 = obj.IncrementValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fieldValue6, writer);
        int fieldValue7 = obj.Tier;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fieldValue7, writer);
        string fieldValue8 = obj.Objective;
        if (fieldValue8 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue8, writer);
        }
        // A zero TimeSpan is left off the wire entirely. Read assigns TimeSpanDifference only when
        // field 9 is present, so a zero span written here comes back as whatever value the target
        // object already holds.
        TimeSpan fieldValue9 = obj.TimeSpanDifference;
        if(fieldValue9 != TimeSpan.Zero)
        {
            {
                // BclHelpers encodes the span as its own nested message, which is why the header
                // uses the length-delimited String wire type rather than a numeric one.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteTimeSpan(fieldValue9, writer);
            }
        }
        string fieldValue10 = obj.TimeDifference;
        if (fieldValue10 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue10, writer);
        }
        // Both DateTime bounds are always written, including DateTime.MinValue or any other
        // default. Each is encoded as a BclHelpers nested message under the String wire type.
        DateTime fieldValue11 = obj.MinDateTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
        ProtoBuf.BclHelpers.WriteDateTime(fieldValue11, writer);
        // The field numbers are the wire contract. MaxDateTime is field 12, MinTime is 13, and so
        // on up to MatchRequirment at 25. Renumbering any of them breaks data that is already
        // stored.
        DateTime fieldValue12 = obj.MaxDateTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
        ProtoBuf.BclHelpers.WriteDateTime(fieldValue12, writer);
        // MinTime and MaxTime are plain strings, unlike the DateTime bounds in fields 11 and 12,
        // and are skipped when null.
        string fieldValue13 = obj.MinTime;
        if (fieldValue13 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue13, writer);
        }
        string fieldValue14 = obj.MaxTime;
        if (fieldValue14 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue14, writer);
        }
        string fieldValue15 = obj.StringValue;
        if (fieldValue15 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue15, writer);
        }
        string fieldValue16 = obj.SequenceID;
        if (fieldValue16 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue16, writer);
        }
        string fieldValue17 = obj.EventType;
        if (fieldValue17 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue17, writer);
        }
        string fieldValue18 = obj.ThemeID;
        if (fieldValue18 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue18, writer);
        }
        string fieldValue19 = obj.GameMode;
        if (fieldValue19 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue19, writer);
        }
        int fieldValue20 = obj.IntValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fieldValue20, writer);
        // Each list item gets its own field-21 header, one string per entry. A null list and an
        // empty list both write nothing, so both read back the same way.
        List<string> fieldValue21 = obj.StringValues;
        if (fieldValue21 != null) {
            List<string> stringValues = fieldValue21;
            foreach (string item in stringValues) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(item, writer);
            }
        }
        // IntValues are written unpacked, with one varint per entry under its own field-22 header.
        // The reader accepts this form as well as the packed form.
        List<int> fieldValue22 = obj.IntValues;
        if (fieldValue22 != null) {
            List<int> intValues = fieldValue22;
            foreach (int item2 in intValues)
            {
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item2, writer);
                }
            }
        }
        // Won is always written, like RequiredResult, so false is sent explicitly as a zero
        // varint.
        bool fieldValue23 = obj.Won;
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(fieldValue23, writer);
        // The enum is mapped by name to fixed wire numbers (Any 0, One 1, All 2) rather than cast,
        // so the stored numbers do not depend on the C# enum's underlying values. Any value
        // outside those three names goes to ThrowEnumException.
        global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment fieldValue24 = obj.MatchRequirmentEnum;
        // The default enum value is skipped. On read, a missing field 24 leaves
        // MatchRequirmentEnum as the target already had it.
        if (fieldValue24 != default(global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
            switch (fieldValue24) {
                case global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.Any: 
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.One: 
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.All: 
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, fieldValue24);
                    break;
            }
        }
        // MatchRequirment is a separate string field, independent of the enum in field 24. Both
        // can be present, and neither is derived from the other here.
        string fieldValue25 = obj.MatchRequirment;
        if (fieldValue25 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue25, writer);
        }
    }

    /// <summary>
    /// Reads an EligibilityConditionDetails by dispatching on field numbers 1 to 25 and creating
    /// the object on first use. Each case reads with the method that matches the wire type its
    /// writer used. Fields may arrive in any order, and a repeated scalar field overwrites the
    /// earlier value, so the last value on the wire wins.
    /// </summary>
    private static global::DataSerialization.EligibilityConditionDetails Read(global::DataSerialization.EligibilityConditionDetails obj, ProtoBuf.ProtoReader reader) {
        // Declared before the loop, starting at the enum default, and set only inside case 24.
        global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment matchRequirement = default(global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    bool fieldValue1 = reader.ReadBoolean();
                    obj.RequiredResult = fieldValue1;
                    break;
                case 2:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int fieldValue2 = reader.ReadInt32();
                    obj.MinValue = fieldValue2;
                    break;
                case 3:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int fieldValue3 = reader.ReadInt32();
                    obj.MaxValue = fieldValue3;
                    break;
                case 4:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    float fieldValue4 = reader.ReadSingle();
                    obj.MinFloatValue = fieldValue4;
                    break;
                case 5:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    float fieldValue5 = reader.ReadSingle();
                    obj.MaxFloatValue = fieldValue5;
                    break;
                case 6:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int fieldValue6 = reader.ReadInt32();
                    obj.IncrementValue = fieldValue6;
                    break;
                case 7:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int fieldValue7 = reader.ReadInt32();
                    obj.Tier = fieldValue7;
                    break;
                case 8:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue8 = reader.ReadString();
                    if (fieldValue8 != null) {
                        obj.Objective = fieldValue8;
                    }
                    break;
                case 9:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // ReadTimeSpan consumes the nested block that BclHelpers.WriteTimeSpan
                    // produced in the Write overload.
                    TimeSpan fieldValue9 = ProtoBuf.BclHelpers.ReadTimeSpan(reader);
                    obj.TimeSpanDifference = fieldValue9;
                    break;
                case 10:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue10 = reader.ReadString();
                    if (fieldValue10 != null) {
                        obj.TimeDifference = fieldValue10;
                    }
                    break;
                case 11:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Dates follow the same pairing: ReadDateTime undoes WriteDateTime's nested
                    // encoding.
                    DateTime fieldValue11 = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    obj.MinDateTime = fieldValue11;
                    break;
                case 12:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    DateTime fieldValue12 = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    obj.MaxDateTime = fieldValue12;
                    break;
                case 13:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue13 = reader.ReadString();
                    if (fieldValue13 != null) {
                        obj.MinTime = fieldValue13;
                    }
                    break;
                case 14:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue14 = reader.ReadString();
                    if (fieldValue14 != null) {
                        obj.MaxTime = fieldValue14;
                    }
                    break;
                case 15:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue15 = reader.ReadString();
                    if (fieldValue15 != null) {
                        obj.StringValue = fieldValue15;
                    }
                    break;
                case 16:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue16 = reader.ReadString();
                    if (fieldValue16 != null) {
                        obj.SequenceID = fieldValue16;
                    }
                    break;
                case 17:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue17 = reader.ReadString();
                    if (fieldValue17 != null) {
                        obj.EventType = fieldValue17;
                    }
                    break;
                case 18:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue18 = reader.ReadString();
                    if (fieldValue18 != null) {
                        obj.ThemeID = fieldValue18;
                    }
                    break;
                case 19:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue19 = reader.ReadString();
                    if (fieldValue19 != null) {
                        obj.GameMode = fieldValue19;
                    }
                    break;
                case 20:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int fieldValue20 = reader.ReadInt32();
                    obj.IntValue = fieldValue20;
                    break;
                case 21:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Repeated strings are appended to the object's existing list if it has one,
                    // otherwise to a new list.
                    List<string> stringValues = obj.StringValues;
                    List<string> originalStringValues = stringValues;
                    if (stringValues == null) {
                        stringValues = new List<string>();
                    }
                    // The header of the first item is already consumed, so the do-while reads that
                    // item first. TryReadFieldHeader then keeps pulling items only while the next
                    // header has the same field number. For example, three consecutive field-21
                    // entries "a", "b", "c" are read in one pass. If another field interrupts
                    // them, a later field-21 header re-enters this case and appends to the
                    // now-existing list.
                    field = reader.FieldNumber;
                    do {
                        stringValues.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(field));
                    // Items that went into the object's own list changed it in place, so the
                    // property is not reassigned. Only a freshly created list is stored back into
                    // StringValues.
                    List<string> fieldValue21 = (originalStringValues == stringValues) ? null : stringValues;
                    if (fieldValue21 != null) {
                        obj.StringValues = fieldValue21;
                    }
                    break;
                case 22:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    List<int> intValues = obj.IntValues;
                    List<int> originalIntValues = intValues;
                    if (intValues == null) {
                        intValues = new List<int>();
                    }
                    // Repeated ints may arrive unpacked, each with its own varint header, or
                    // packed, as one length-delimited block of varints. The wire type of the
                    // current header decides which loop runs.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        field = reader.FieldNumber;
                        do {
                            intValues.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                    else {
                        // In the packed form, HasSubValue keeps returning true until the block's
                        // bytes are used up, so a block holding 3, 7 and 300 adds three entries.
                        ProtoBuf.SubItemToken st22 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            intValues.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st22, reader);
                    }
                    // Field 21's in-place rule applies here too: an existing list is appended to
                    // and not reassigned.
                    List<int> fieldValue22 = (originalIntValues == intValues) ? null : intValues;
                    if (fieldValue22 != null) {
                        obj.IntValues = fieldValue22;
                    }
                    break;
                case 23:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    bool fieldValue23 = reader.ReadBoolean();
                    obj.Won = fieldValue23;
                    break;
                case 24:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Wire numbers map back to names: 0 gives Any, 1 gives One and 2 gives All.
                    // For instance, a stored 2 sets MatchRequirmentEnum to All, and any other
                    // number goes to ThrowEnumException.
                    int matchValue = reader.ReadInt32();
                    switch (matchValue) {
                        case 0: 
                            matchRequirement = global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.Any;
                            break;
                        case 1: 
                            matchRequirement = global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.One;
                            break;
                        case 2: 
                            matchRequirement = global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.All;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment), matchValue);
                            break;
                    }
                    global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment fieldValue24 = matchRequirement;
                    obj.MatchRequirmentEnum = fieldValue24;
                    break;
                case 25:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string fieldValue25 = reader.ReadString();
                    if (fieldValue25 != null) {
                        obj.MatchRequirment = fieldValue25;
                    }
                    break;
                // Unrecognised field numbers are skipped, so data carrying extra fields still
                // loads into this type.
                default:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new global::DataSerialization.EligibilityConditionDetails(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a ConditionMatchRequirment on its own as field 1. It uses the same Any 0, One 1, All
    /// 2 mapping as field 24 of the details message.
    /// </summary>
    private static void Write(global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment value, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (value) {
            case global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.Any: 
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.One: 
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.All: 
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a bare varint without reading a field header, so the caller must already have consumed
    /// the header. The mapping is the inverse of the Write overload above; for example, 1 becomes
    /// One. Unknown numbers are passed to ThrowEnumException, and the final default return is
    /// reached only if that call returns.
    /// </summary>
    private static global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment Read(global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment value, ProtoBuf.ProtoReader reader) {
        int wireValue = reader.ReadInt32();
        switch (wireValue) {
            case 0: 
                return global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.Any;
            case 1: 
                return global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.One;
            case 2: 
                return global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment.All;
            default:
                reader.ThrowEnumException(typeof(global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment), wireValue);
                break;
        }
        return default(global::DataSerialization.EligibilityConditionDetails.ConditionMatchRequirment);
    }

    /// <summary>
    /// Writes an EligibilityRequirements as repeated field 1, with one length-delimited
    /// PossibleGameState block per list entry in list order. A null or empty list produces an empty
    /// message.
    /// </summary>
    private static void Write(global::DataSerialization.EligibilityRequirements obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DataSerialization.EligibilityRequirements)) ThrowUnexpectedSubtype(typeof(global::DataSerialization.EligibilityRequirements), obj.GetType());
        List<global::DataSerialization.EligibilityRequirements.PossibleGameState> fieldValue1 = obj.PossibleGameStates;
        if (fieldValue1 != null) {
            List<global::DataSerialization.EligibilityRequirements.PossibleGameState> states = fieldValue1;
            foreach (global::DataSerialization.EligibilityRequirements.PossibleGameState item in states) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the item's static type sends this to the
                // PossibleGameState writer, which in turn writes each of its conditions.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(st2, writer);
            }
        }
    }

    /// <summary>
    /// Reads repeated field 1 into PossibleGameStates, appending to an existing list in place or
    /// storing a new one, and skips any other field.
    /// </summary>
    private static global::DataSerialization.EligibilityRequirements Read(global::DataSerialization.EligibilityRequirements obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityRequirements(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    List<global::DataSerialization.EligibilityRequirements.PossibleGameState> fieldValue1 = obj.PossibleGameStates;
                    List<global::DataSerialization.EligibilityRequirements.PossibleGameState> originalStates = fieldValue1;
                    if (fieldValue1 == null) {
                        fieldValue1 = new List<global::DataSerialization.EligibilityRequirements.PossibleGameState>();
                    }
                    // Each consecutive field-1 block is opened with StartSubItem, read into a
                    // fresh PossibleGameState, and closed before the next header is tried. With
                    // two back-to-back blocks, the list grows by two in one pass of this case.
                    field = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a new PossibleGameState for
                        // each block instead of merging into an existing one. That Read never
                        // returns null, so every block adds one entry.
                        global::DataSerialization.EligibilityRequirements.PossibleGameState item = Read((global::DataSerialization.EligibilityRequirements.PossibleGameState)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(st2, reader);
                        fieldValue1.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    // Only a newly created list is assigned back, because an existing list was
                    // already extended in place.
                    List<global::DataSerialization.EligibilityRequirements.PossibleGameState> fieldValue2 = (originalStates == fieldValue1) ? null : fieldValue1;
                    if (fieldValue2 != null) {
                        obj.PossibleGameStates = fieldValue2;
                    }
                    break;
                default:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityRequirements(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new global::DataSerialization.EligibilityRequirements(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a PossibleGameState as repeated field 1, with one EligibilityCondition block per
    /// entry. Each condition block recurses into a Details block when that condition has one.
    /// </summary>
    private static void Write(global::DataSerialization.EligibilityRequirements.PossibleGameState obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DataSerialization.EligibilityRequirements.PossibleGameState)) ThrowUnexpectedSubtype(typeof(global::DataSerialization.EligibilityRequirements.PossibleGameState), obj.GetType());
        List<global::DataSerialization.EligibilityCondition> fieldValue1 = obj.Conditions;
        if (fieldValue1 != null) {
            List<global::DataSerialization.EligibilityCondition> conditions = fieldValue1;
            foreach (global::DataSerialization.EligibilityCondition item in conditions) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(st2, writer);
            }
        }
    }

    /// <summary>
    /// Mirrors the EligibilityRequirements reader one level down. Each consecutive field-1 block
    /// becomes a fresh EligibilityCondition appended to Conditions, and an existing Conditions list
    /// is extended in place rather than replaced.
    /// </summary>
    private static global::DataSerialization.EligibilityRequirements.PossibleGameState Read(global::DataSerialization.EligibilityRequirements.PossibleGameState obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityRequirements.PossibleGameState(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    List<global::DataSerialization.EligibilityCondition> fieldValue1 = obj.Conditions;
                    List<global::DataSerialization.EligibilityCondition> originalConditions = fieldValue1;
                    if (fieldValue1 == null) {
                        fieldValue1 = new List<global::DataSerialization.EligibilityCondition>();
                    }
                    field = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Null forces a new EligibilityCondition for each block. Its Read always
                        // returns an instance, so the list gets one entry per block even when a
                        // block is empty.
                        global::DataSerialization.EligibilityCondition item = Read((global::DataSerialization.EligibilityCondition)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(st2, reader);
                        fieldValue1.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    List<global::DataSerialization.EligibilityCondition> fieldValue2 = (originalConditions == fieldValue1) ? null : fieldValue1;
                    if (fieldValue2 != null) {
                        obj.Conditions = fieldValue2;
                    }
                    break;
                default:
                    if (obj == null) { obj = new global::DataSerialization.EligibilityRequirements.PossibleGameState(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new global::DataSerialization.EligibilityRequirements.PossibleGameState(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes an EventSelectEvent with FunctionName as field 1, EventTime as field 2 and the whole
    /// requirements tree as field 3. Null references and a zero EventTime are omitted, so a reader
    /// sees those fields as absent.
    /// </summary>
    private static void Write(global::DataSerialization.EventSelectEvent obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DataSerialization.EventSelectEvent)) ThrowUnexpectedSubtype(typeof(global::DataSerialization.EventSelectEvent), obj.GetType());
        string fieldValue1 = obj.FunctionName;
        if (fieldValue1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(fieldValue1, writer);
        }
        float fieldValue2 = obj.EventTime;
        // This is float equality, so both 0.0f and -0.0f are skipped, while NaN compares unequal
        // to zero and is written.
        if(fieldValue2 != 0.0f)
        {
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(fieldValue2, writer);
            }
        }
        // The requirements tree is written depth-first inside this one length-delimited block, so
        // the outer length covers every nested state, condition and details message.
        global::DataSerialization.EligibilityRequirements fieldValue3 = obj.EventRequirements;
        if (fieldValue3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoWriter.StartSubItem(fieldValue3, writer);
            Write(fieldValue3, writer);
            ProtoBuf.ProtoWriter.EndSubItem(st2, writer);
        }
    }

}
