using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using DataSerialization;

public sealed partial class TierXConfigurationSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the sub-message. The instance is
    /// created only when first needed, and an empty message still yields a new object, never null.
    /// </summary>
    private static DataSerialization.ThemeProgressionData Read(DataSerialization.ThemeProgressionData value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (value == null) {
                        DataSerialization.ThemeProgressionData value2 = new DataSerialization.ThemeProgressionData();
                        // Registers the new object with the reader before any nested field is
                        // read, so reference tracking can see it.
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // Passing the current value lets the nested read merge into it, so a repeated
                    // field 1 updates the same object.
                    DataSerialization.NarrativeSceneForEventData fieldValue = value.IntroNarrative;
                    // StartSubItem and EndSubItem must be paired around the nested read. They
                    // bound the length-prefixed data and return the reader to the outer message.
                    var subToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    DataSerialization.NarrativeSceneForEventData value3 = Read(fieldValue, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken2, source);
                    DataSerialization.NarrativeSceneForEventData narrative = value3;
                    // A null result leaves any existing IntroNarrative in place.
                    if (narrative != null) value.IntroNarrative = narrative;
                    break;
                case 2:
                    if (value == null) {
                        DataSerialization.ThemeProgressionData value2 = new DataSerialization.ThemeProgressionData();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    DataSerialization.EligibilityRequirements fieldValue2 = value.IncreaseThemeCompletionLevelRequirements;
                    var subToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    DataSerialization.EligibilityRequirements value4 = Read(fieldValue2, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken3, source);
                    DataSerialization.EligibilityRequirements requirements = value4;
                    if (requirements != null) value.IncreaseThemeCompletionLevelRequirements = requirements;
                    break;
                default:
                    if (value == null) {
                        DataSerialization.ThemeProgressionData value2 = new DataSerialization.ThemeProgressionData();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // Unknown field numbers are skipped, so data carrying extra fields still
                    // loads.
                    source.SkipField();
                    break;
            }
        }
        // Reached only when the message had no fields at all.
        if (value == null) {
            DataSerialization.ThemeProgressionData value2 = new DataSerialization.ThemeProgressionData();
            ProtoBuf.ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }
    /// <summary>
    /// Writes ThemeID as field 1, Option as field 2 and TransitionRequirements as field 3. Null
    /// members are omitted, and the reader then leaves them null.
    /// </summary>
    private static void Write(DataSerialization.ThemeTransition value, ProtoBuf.ProtoWriter dest) {
        // A derived instance throws here instead of being written as the base type and losing its
        // extra members.
        if (value.GetType() != typeof(DataSerialization.ThemeTransition)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ThemeTransition), value.GetType());
        string fieldValue = value.ThemeID;
        if (fieldValue != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue, dest);
        }
        string fieldValue2 = value.Option;
        if (fieldValue2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue2, dest);
        }
        DataSerialization.EligibilityRequirements fieldValue3 = value.TransitionRequirements;
        if (fieldValue3 != null) {
            // WireType.String marks a length-delimited entry, which is used here for the nested
            // message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            // The object is passed so the writer can detect it recurring inside its own nested
            // data.
            ProtoBuf.SubItemToken subWriterToken = ProtoBuf.ProtoWriter.StartSubItem(fieldValue3, dest);
            Write(fieldValue3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subWriterToken, dest);
        }
    }
    /// <summary>
    /// Mirrors Write for fields 1 to 3. Each string present on the wire replaces its property, and
    /// absent ones leave the property as it was.
    /// </summary>
    private static DataSerialization.ThemeTransition Read(DataSerialization.ThemeTransition value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (value == null) {
                        DataSerialization.ThemeTransition value2 = new DataSerialization.ThemeTransition();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    string fieldValue_0 = source.ReadString();
                    if (fieldValue_0 != null) value.ThemeID = fieldValue_0;
                    break;
                case 2:
                    if (value == null) {
                        DataSerialization.ThemeTransition value2 = new DataSerialization.ThemeTransition();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    string fieldValue_1 = source.ReadString();
                    if (fieldValue_1 != null) value.Option = fieldValue_1;
                    break;
                case 3:
                    if (value == null) {
                        DataSerialization.ThemeTransition value2 = new DataSerialization.ThemeTransition();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    DataSerialization.EligibilityRequirements fieldValue_2 = value.TransitionRequirements;
                    var subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    DataSerialization.EligibilityRequirements value3 = Read(fieldValue_2, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                    DataSerialization.EligibilityRequirements requirements = value3;
                    if (requirements != null) value.TransitionRequirements = requirements;
                    break;
                default:
                    if (value == null) {
                        DataSerialization.ThemeTransition value2 = new DataSerialization.ThemeTransition();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {
            DataSerialization.ThemeTransition value2 = new DataSerialization.ThemeTransition();
            ProtoBuf.ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }
    /// <summary>
    /// Position and Scale are structs and are always written. A zero Greyness is not written, and
    /// reading it back still gives 0, the property default.
    /// </summary>
    private static void Write(DataSerialization.TimelinePinDetails value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(DataSerialization.TimelinePinDetails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.TimelinePinDetails), value.GetType());
        Vector2 fieldValue = value.Position;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // Null instead of an object, because a struct value has no identity to track.
        var subWriterToken2 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(fieldValue, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subWriterToken2, dest);
        float fieldValue2 = value.Alpha;
        // Alpha is written even when it is 0, so the file always carries it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue2, dest);
        float fieldValue3 = value.Greyness;
        // -0 compares equal to 0, so it is skipped as well and reads back as +0.
        if (fieldValue3 != 0f) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(fieldValue3, dest);
        }
        Vector2 fieldValue4 = value.Scale;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        var subWriterToken3 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(fieldValue4, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subWriterToken3, dest);
    }
    /// <summary>
    /// Reads the four fields in any order. A repeated field overwrites a float or merges into a
    /// struct.
    /// </summary>
    private static DataSerialization.TimelinePinDetails Read(DataSerialization.TimelinePinDetails value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (value == null) {
                        DataSerialization.TimelinePinDetails value2 = new DataSerialization.TimelinePinDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // The struct is passed by value, so the returned copy must be assigned back;
                    // without the assignment the read is lost.
                    Vector2 fieldValue = value.Position;
                    var subToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Starting from the current Position means a sub-message carrying only x keeps
                    // the previous y.
                    Vector2 value3 = Read(fieldValue, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken2, source);
                    Vector2 position = value3;
                    value.Position = position;
                    break;
                case 2:
                    if (value == null) {
                        DataSerialization.TimelinePinDetails value2 = new DataSerialization.TimelinePinDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // ReadSingle reads the 4-byte Fixed32 value that WriteSingle produced.
                    float fieldValue_1 = source.ReadSingle();
                    value.Alpha = fieldValue_1;
                    break;
                case 3:
                    if (value == null) {
                        DataSerialization.TimelinePinDetails value2 = new DataSerialization.TimelinePinDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    float fieldValue_2 = source.ReadSingle();
                    value.Greyness = fieldValue_2;
                    break;
                case 4:
                    if (value == null) {
                        DataSerialization.TimelinePinDetails value2 = new DataSerialization.TimelinePinDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    Vector2 fieldValue_3 = value.Scale;
                    var subToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Vector2 value4 = Read(fieldValue_3, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken3, source);
                    Vector2 scale = value4;
                    value.Scale = scale;
                    break;
                default:
                    if (value == null) {
                        DataSerialization.TimelinePinDetails value2 = new DataSerialization.TimelinePinDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {
            DataSerialization.TimelinePinDetails value2 = new DataSerialization.TimelinePinDetails();
            ProtoBuf.ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }
    /// <summary>
    /// Both floats are always written, zeros included. Each takes a 1-byte header plus 4 bytes, so
    /// a Vector2 body is 10 bytes, or 12 with the outer header and length prefix.
    /// </summary>
    private static void Write(DataSerialization.Vector2 value, ProtoBuf.ProtoWriter dest) {
        float fieldValue = value.x;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue, dest);
        float fieldValue2 = value.y;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue2, dest);
    }
    /// <summary>
    /// There is no instance to create because the struct arrives by value. Missing fields keep
    /// their incoming values, and the caller must store the returned copy.
    /// </summary>
    private static DataSerialization.Vector2 Read(DataSerialization.Vector2 value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    float fieldValue = source.ReadSingle();
                    value.x = fieldValue;
                    break;
                case 2:
                    float fieldValue_1 = source.ReadSingle();
                    value.y = fieldValue_1;
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        return value;
    }
    /// <summary>
    /// Three always-written floats make a 15-byte body, or 17 bytes with the outer header and
    /// length prefix.
    /// </summary>
    private static void Write(DataSerialization.Vector3 value, ProtoBuf.ProtoWriter dest) {
        float fieldValue = value.x;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue, dest);
        float fieldValue2 = value.y;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue2, dest);
        float fieldValue3 = value.z;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(fieldValue3, dest);
    }
    private static DataSerialization.Vector3 Read(DataSerialization.Vector3 value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    float fieldValue = source.ReadSingle();
                    value.x = fieldValue;
                    break;
                case 2:
                    float fieldValue_1 = source.ReadSingle();
                    value.y = fieldValue_1;
                    break;
                case 3:
                    float fieldValue_2 = source.ReadSingle();
                    value.z = fieldValue_2;
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        return value;
    }
    /// <summary>
    /// Null array entries are skipped: [a, null, b] is written as two entries and reads back as [a,
    /// b].
    /// </summary>
    private static void Write(DataSerialization.WorldTourBossPinDetais value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(DataSerialization.WorldTourBossPinDetais)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.WorldTourBossPinDetais), value.GetType());
        string fieldValue = value.PieceTexture;
        if (fieldValue != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue, dest);
        }
        DataSerialization.WorldTourBossPinPieceDetails[] fieldValue2 = value.PinDetails;
        if (fieldValue2 != null) {
            foreach (DataSerialization.WorldTourBossPinPieceDetails value2 in fieldValue2) {
                if (value2 == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken subWriterToken = ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
                Write(value2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subWriterToken, dest);
            }
        }
    }
    private static DataSerialization.WorldTourBossPinDetais Read(DataSerialization.WorldTourBossPinDetais value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (value == null) {
                        DataSerialization.WorldTourBossPinDetais value2 = new DataSerialization.WorldTourBossPinDetais();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    string fieldValue_0 = source.ReadString();
                    // A non-null string replaces PieceTexture, and nothing else changes.
                    if (fieldValue_0 != null) value.PieceTexture = fieldValue_0;
                    break;
                case 2:
                    if (value == null) {
                        DataSerialization.WorldTourBossPinDetais value2 = new DataSerialization.WorldTourBossPinDetais();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // Each array element is its own field 2 sub-message.
                    DataSerialization.WorldTourBossPinPieceDetails[] fieldValue_1 = value.PinDetails;
                    DataSerialization.WorldTourBossPinPieceDetails[] oldValue = fieldValue_1;
                    System.Collections.Generic.List<DataSerialization.WorldTourBossPinPieceDetails> newValue = new System.Collections.Generic.List<DataSerialization.WorldTourBossPinPieceDetails>();
                    int sourceField = source.FieldNumber;
                    // The loop keeps reading while the next header is also field 2.
                    // TryReadFieldHeader consumes a header only when it matches, and otherwise
                    // leaves it for the outer loop.
                    do {
                        var subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read into a new instance, never merged with an existing
                        // one.
                        DataSerialization.WorldTourBossPinPieceDetails value_1 = Read((DataSerialization.WorldTourBossPinPieceDetails)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                        newValue.Add(value_1);
                    } while (source.TryReadFieldHeader(sourceField));
                    // New entries are appended after any existing array. For example, 2 existing
                    // plus 3 read gives a new array of 5, with the old entries at 0–1 and the new
                    // ones at 2–4.
                    int index = oldValue == null ? 0 : oldValue.Length;
                    fieldValue_1 = new DataSerialization.WorldTourBossPinPieceDetails[index + newValue.Count];
                    if (index > 0) oldValue.CopyTo(fieldValue_1, 0);
                    newValue.CopyTo(fieldValue_1, index);
                    DataSerialization.WorldTourBossPinPieceDetails[] value_2 = fieldValue_1;
                    if (value_2 != null) value.PinDetails = value_2;
                    break;
                default:
                    if (value == null) {
                        DataSerialization.WorldTourBossPinDetais value2 = new DataSerialization.WorldTourBossPinDetais();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {
            DataSerialization.WorldTourBossPinDetais value2 = new DataSerialization.WorldTourBossPinDetais();
            ProtoBuf.ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }
    private static void Write(DataSerialization.WorldTourBossPinPieceDetails value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(DataSerialization.WorldTourBossPinPieceDetails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.WorldTourBossPinPieceDetails), value.GetType());
        Vector2 fieldValue = value.StartPosition;
        // StartPosition and EndPosition are structs, so they are always written.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        var subWriterToken2 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(fieldValue, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subWriterToken2, dest);
        Vector2 fieldValue2 = value.EndPosition;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        var subWriterToken3 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(fieldValue2, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subWriterToken3, dest);
        string fieldValue3 = value.SequenceID;
        if (fieldValue3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue3, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 to 3. The start and end positions merge into the current structs and are
    /// assigned back.
    /// </summary>
    private static DataSerialization.WorldTourBossPinPieceDetails Read(DataSerialization.WorldTourBossPinPieceDetails value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (value == null) {
                        DataSerialization.WorldTourBossPinPieceDetails value2 = new DataSerialization.WorldTourBossPinPieceDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    Vector2 fieldValue = value.StartPosition;
                    var subToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Vector2 value3 = Read(fieldValue, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken2, source);
                    Vector2 startPosition = value3;
                    value.StartPosition = startPosition;
                    break;
                case 2:
                    if (value == null) {
                        DataSerialization.WorldTourBossPinPieceDetails value2 = new DataSerialization.WorldTourBossPinPieceDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    Vector2 fieldValue_1 = value.EndPosition;
                    var subToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Vector2 value4 = Read(fieldValue_1, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken3, source);
                    Vector2 endPosition = value4;
                    value.EndPosition = endPosition;
                    break;
                case 3:
                    if (value == null) {
                        DataSerialization.WorldTourBossPinPieceDetails value2 = new DataSerialization.WorldTourBossPinPieceDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    string fieldValue_2 = source.ReadString();
                    if (fieldValue_2 != null) value.SequenceID = fieldValue_2;
                    break;
                default:
                    if (value == null) {
                        DataSerialization.WorldTourBossPinPieceDetails value2 = new DataSerialization.WorldTourBossPinPieceDetails();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {
            DataSerialization.WorldTourBossPinPieceDetails value2 = new DataSerialization.WorldTourBossPinPieceDetails();
            ProtoBuf.ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }
    /// <summary>
    /// Writes fields 1 to 3 as strings when they are non-null, then one field 4 entry per crew
    /// member in list order.
    /// </summary>
    private static void Write(DataSerialization.WorldTourProgressLayout value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(DataSerialization.WorldTourProgressLayout)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.WorldTourProgressLayout), value.GetType());
        string fieldValue = value.ProgressText;
        if (fieldValue != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue, dest);
        }
        string fieldValue2 = value.CrewLeaderName;
        if (fieldValue2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue2, dest);
        }
        string fieldValue3 = value.CrewLeaderEvent;
        if (fieldValue3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue3, dest);
        }
        System.Collections.Generic.List<DataSerialization.CrewMemberLayout> fieldValue4 = value.CrewMembers;
        if (fieldValue4 != null) {
            System.Collections.Generic.List<DataSerialization.CrewMemberLayout> list = fieldValue4;
            foreach (DataSerialization.CrewMemberLayout value2 in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken subWriterToken = ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
                Write(value2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subWriterToken, dest);
            }
        }
    }
    /// <summary>
    /// Strings replace their properties when present, and crew members are appended to the list.
    /// </summary>
    private static DataSerialization.WorldTourProgressLayout Read(DataSerialization.WorldTourProgressLayout value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (value == null) {
                        DataSerialization.WorldTourProgressLayout value2 = new DataSerialization.WorldTourProgressLayout();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    string fieldValue_0 = source.ReadString();
                    if (fieldValue_0 != null) value.ProgressText = fieldValue_0;
                    break;
                case 2:
                    if (value == null) {
                        DataSerialization.WorldTourProgressLayout value2 = new DataSerialization.WorldTourProgressLayout();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    string fieldValue_1 = source.ReadString();
                    if (fieldValue_1 != null) value.CrewLeaderName = fieldValue_1;
                    break;
                case 3:
                    if (value == null) {
                        DataSerialization.WorldTourProgressLayout value2 = new DataSerialization.WorldTourProgressLayout();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    string fieldValue_2 = source.ReadString();
                    if (fieldValue_2 != null) value.CrewLeaderEvent = fieldValue_2;
                    break;
                case 4:
                    if (value == null) {
                        DataSerialization.WorldTourProgressLayout value2 = new DataSerialization.WorldTourProgressLayout();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    System.Collections.Generic.List<DataSerialization.CrewMemberLayout> fieldValue_3 = value.CrewMembers;
                    System.Collections.Generic.List<DataSerialization.CrewMemberLayout> oldValue = fieldValue_3;
                    // A list is created only when none exists; an existing list is appended to in
                    // place.
                    if (fieldValue_3 == null) fieldValue_3 = new System.Collections.Generic.List<DataSerialization.CrewMemberLayout>();
                    int sourceField = source.FieldNumber;
                    do {
                        var subToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each crew member is read into a new instance.
                        DataSerialization.CrewMemberLayout value_1 = Read((DataSerialization.CrewMemberLayout)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subToken3, source);
                        fieldValue_3.Add(value_1);
                    } while (source.TryReadFieldHeader(sourceField));
                    // When the existing list was used, its items were already added in place, so
                    // the property is not reassigned.
                    if (fieldValue_3 == oldValue) fieldValue_3 = null;
                    System.Collections.Generic.List<DataSerialization.CrewMemberLayout> value_2 = fieldValue_3;
                    if (value_2 != null) value.CrewMembers = value_2;
                    break;
                default:
                    if (value == null) {
                        DataSerialization.WorldTourProgressLayout value2 = new DataSerialization.WorldTourProgressLayout();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {
            DataSerialization.WorldTourProgressLayout value2 = new DataSerialization.WorldTourProgressLayout();
            ProtoBuf.ProtoReader.NoteObject(value2, source);
            value = value2;
        }
        return value;
    }
    /// <summary>
    /// A dictionary entry is written as a small message: the key as field 1 and the value as field
    /// 2, each omitted when null.
    /// </summary>
    private static void Write(System.Collections.Generic.KeyValuePair<string, DataSerialization.TextureDetail> value, ProtoBuf.ProtoWriter dest) {
        string fieldValue = value.Key;
        if (fieldValue != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue, dest);
        }
        DataSerialization.TextureDetail fieldValue2 = value.Value;
        if (fieldValue2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken subWriterToken = ProtoBuf.ProtoWriter.StartSubItem(fieldValue2, dest);
            Write(fieldValue2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subWriterToken, dest);
        }
    }
    /// <summary>
    /// KeyValuePair is immutable, so the key and value are gathered in locals and a new pair is
    /// built at the end.
    /// </summary>
    private static System.Collections.Generic.KeyValuePair<string, DataSerialization.TextureDetail> Read(System.Collections.Generic.KeyValuePair<string, DataSerialization.TextureDetail> value, ProtoBuf.ProtoReader source) {
        string kvKey = value.Key;
        DataSerialization.TextureDetail kvValue = value.Value;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    string fieldValue = source.ReadString();
                    if (fieldValue != null) kvKey = fieldValue;
                    break;
                case 2:
                    DataSerialization.TextureDetail fieldValue_1 = kvValue;
                    var subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing kvValue lets a repeated field 2 merge into the same TextureDetail.
                    DataSerialization.TextureDetail value_2 = Read(fieldValue_1, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                    DataSerialization.TextureDetail tmp = value_2;
                    if (tmp != null) kvValue = tmp;
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        // A pair with no key or value field on the wire keeps the incoming one, which is null for
        // a default pair.
        value = new System.Collections.Generic.KeyValuePair<string, DataSerialization.TextureDetail>(kvKey, kvValue);
        return value;
    }
    private static void Write(System.Collections.Generic.KeyValuePair<string, DataSerialization.ConditionallySelectedString> value, ProtoBuf.ProtoWriter dest) {
        string fieldValue = value.Key;
        if (fieldValue != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue, dest);
        }
        DataSerialization.ConditionallySelectedString fieldValue2 = value.Value;
        if (fieldValue2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken subWriterToken = ProtoBuf.ProtoWriter.StartSubItem(fieldValue2, dest);
            Write(fieldValue2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subWriterToken, dest);
        }
    }
    /// <summary>
    /// Same pattern as the TextureDetail entry, with ConditionallySelectedString values.
    /// </summary>
    private static System.Collections.Generic.KeyValuePair<string, DataSerialization.ConditionallySelectedString> Read(System.Collections.Generic.KeyValuePair<string, DataSerialization.ConditionallySelectedString> value, ProtoBuf.ProtoReader source) {
        string kvKey = value.Key;
        DataSerialization.ConditionallySelectedString kvValue = value.Value;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    string fieldValue = source.ReadString();
                    if (fieldValue != null) kvKey = fieldValue;
                    break;
                case 2:
                    DataSerialization.ConditionallySelectedString fieldValue_1 = kvValue;
                    var subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    DataSerialization.ConditionallySelectedString value_2 = Read(fieldValue_1, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                    DataSerialization.ConditionallySelectedString tmp = value_2;
                    if (tmp != null) kvValue = tmp;
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        value = new System.Collections.Generic.KeyValuePair<string, DataSerialization.ConditionallySelectedString>(kvKey, kvValue);
        return value;
    }
    private static void Write(System.Collections.Generic.KeyValuePair<string, DataSerialization.PopupData> value, ProtoBuf.ProtoWriter dest) {
        string fieldValue = value.Key;
        if (fieldValue != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue, dest);
        }
        DataSerialization.PopupData fieldValue2 = value.Value;
        if (fieldValue2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken subWriterToken = ProtoBuf.ProtoWriter.StartSubItem(fieldValue2, dest);
            Write(fieldValue2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subWriterToken, dest);
        }
    }
    /// <summary>
    /// Same pattern as the TextureDetail entry, with PopupData values.
    /// </summary>
    private static System.Collections.Generic.KeyValuePair<string, DataSerialization.PopupData> Read(System.Collections.Generic.KeyValuePair<string, DataSerialization.PopupData> value, ProtoBuf.ProtoReader source) {
        string kvKey = value.Key;
        DataSerialization.PopupData kvValue = value.Value;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    string fieldValue = source.ReadString();
                    if (fieldValue != null) kvKey = fieldValue;
                    break;
                case 2:
                    DataSerialization.PopupData fieldValue_1 = kvValue;
                    var subToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    DataSerialization.PopupData value_2 = Read(fieldValue_1, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                    DataSerialization.PopupData tmp = value_2;
                    if (tmp != null) kvValue = tmp;
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        value = new System.Collections.Generic.KeyValuePair<string, DataSerialization.PopupData>(kvKey, kvValue);
        return value;
    }
    /// <summary>
    /// Same layout for theme option entries: the key as field 1 and the value as field 2, each
    /// omitted when null.
    /// </summary>
    private static void Write(System.Collections.Generic.KeyValuePair<string, DataSerialization.ThemeOptionLayoutDetails> value, ProtoBuf.ProtoWriter dest) {
        string fieldValue = value.Key;
        if (fieldValue != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(fieldValue, dest);
        }
        DataSerialization.ThemeOptionLayoutDetails fieldValue2 = value.Value;
        if (fieldValue2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken subWriterToken = ProtoBuf.ProtoWriter.StartSubItem(fieldValue2, dest);
            Write(fieldValue2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subWriterToken, dest);
        }
    }
}
