using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using DataSerialization;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class TierXConfigurationSerializer : TypeModel
    {
        /// <summary>
        /// Reads a PinLockDetails message. Field 1 is IntValue; unknown fields are skipped, and an
        /// object is always returned, even for an empty message.
        /// </summary>
        static global::DataSerialization.PinLockDetails Read(global::DataSerialization.PinLockDetails obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        // The object is created lazily on the first field, and NoteObject
                        // registers it with the reader before its fields are set, as every Read
                        // here does.
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinLockDetails();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Int32 IntValue = default;
                        IntValue = reader.ReadInt32();
                        obj.IntValue = IntValue;
                        continue;
                }
                // An unrecognised field still causes the object to be created, so an input holding
                // only unknown fields yields a default instance rather than null.
                if(obj == null)
                {
                    obj = new global::DataSerialization.PinLockDetails();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
                reader.SkipField();
            }
            // An empty message has no fields at all; this last check makes the result non-null in
            // that case too.
            if(obj == null)
            {
                obj = new global::DataSerialization.PinLockDetails();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            
            return obj;
        }
        
        /// <summary>
        /// Writes each Sequences entry as a repeated field 1; a null list writes nothing, and an
        /// empty list also writes nothing, so both read back as a null list.
        /// </summary>
        static void Write(global::DataSerialization.PinScheduleConfiguration obj, ProtoWriter writer)
        {
            // Only the exact declared type is written; a derived instance throws, because the wire
            // format carries no subtype information.
            if((object)obj.GetType() != typeof(global::DataSerialization.PinScheduleConfiguration)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinScheduleConfiguration), obj.GetType());
            
            var x1 = obj.Sequences;
            if(x1 != null)
            {
                var y0 = x1;
                foreach(var tmp1 in y0)
                {
                    #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    #pragma warning restore IDE0039
                    
                    var tok = ProtoWriter.StartSubItem(tmp1, writer);
                    Write(tmp1, writer);
                    
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        
        /// <summary>
        /// Reads a PinScheduleConfiguration; repeated field 1 entries are collected into Sequences
        /// in input order.
        /// </summary>
        static global::DataSerialization.PinScheduleConfiguration Read(global::DataSerialization.PinScheduleConfiguration obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinScheduleConfiguration();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var tmp0 = obj.Sequences;
                            var y0 = tmp0;
                            // The list is created only when the property is null, so reading into
                            // an existing object appends to its Sequences instead of discarding
                            // them.
                            tmp0 ??= new();
                            var fieldNumber = reader.FieldNumber;
                            // Consecutive elements of a repeated field are read in one pass;
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number, otherwise the outer loop sees it.
                            do
                            {
                                var tmp1 = tmp0;
                                // Every element is a length-prefixed sub-message; StartSubItem and
                                // EndSubItem bound the read so a short or over-long element fails
                                // instead of spilling into the next field.
                                var tok = ProtoReader.StartSubItem(reader);
                                // Each element is read into a new object, so elements never share
                                // state with the object being filled.
                                var tmp2 = Read((global::DataSerialization.PinSequence)null, reader);
                                
                                ProtoReader.EndSubItem(tok, reader);
                                tmp1.Add(tmp2);
                            } while(reader.TryReadFieldHeader(fieldNumber));
                            // When the list was null on entry, the freshly created list is
                            // assigned back; when the existing list was reused, items were
                            // appended in place and no assignment is needed, so earlier contents
                            // are kept rather than replaced.
                            y0 = y0 == tmp0 ? null : tmp0;
                            if(y0 != null)
                            {
                                obj.Sequences = y0;
                            }
                        }
                        continue;
                }
                if(obj == null)
                {
                    obj = new global::DataSerialization.PinScheduleConfiguration();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
                reader.SkipField();
            }
            if(obj == null)
            {
                obj = new global::DataSerialization.PinScheduleConfiguration();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            
            return obj;
        }
        
        /// <summary>
        /// Writes Name as field 1 and NumberPlateString as field 2; a null string is left out, so
        /// it stays null on reading, while an empty string is written and read back as empty.
        /// </summary>
        static void Write(global::DataSerialization.PinSchedulerAIDriverOverrides obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != typeof(global::DataSerialization.PinSchedulerAIDriverOverrides)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinSchedulerAIDriverOverrides), obj.GetType());
            
            var x1 = obj.Name;
            if(x1 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x1, writer);
            }
            var x2 = obj.NumberPlateString;
            if(x2 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x2, writer);
            }
        }
        
        /// <summary>
        /// Reads the two string fields of PinSchedulerAIDriverOverrides; a field that is absent
        /// leaves the property at its current value.
        /// </summary>
        static global::DataSerialization.PinSchedulerAIDriverOverrides Read(global::DataSerialization.PinSchedulerAIDriverOverrides obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSchedulerAIDriverOverrides();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp0 = reader.ReadString();
                        if(tmp0 != null)
                        {
                            obj.Name = tmp0;
                        }
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSchedulerAIDriverOverrides();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp1 = reader.ReadString();
                        if(tmp1 != null)
                        {
                            obj.NumberPlateString = tmp1;
                        }
                        continue;
                }
                if(obj == null)
                {
                    obj = new global::DataSerialization.PinSchedulerAIDriverOverrides();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
                reader.SkipField();
            }
            if(obj == null)
            {
                obj = new global::DataSerialization.PinSchedulerAIDriverOverrides();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            
            return obj;
        }
        
        /// <summary>
        /// Writes a PinSequence. Strings and sub-messages are left out when null, whereas
        /// Repeatable and AllowRestarts are always written, false included.
        /// </summary>
        static void Write(global::DataSerialization.PinSequence obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != typeof(global::DataSerialization.PinSequence)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinSequence), obj.GetType());
            
            var x1 = obj.ID;
            if(x1 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x1, writer);
            }
            var x2 = obj.Type;
            if(x2 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x2, writer);
            }
            var x3 = obj.Requirements;
            if(x3 != null)
            {
                var y0 = x3;
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                // Requirements goes out as a length-prefixed sub-message under field 3; its type
                // is whatever the matching Write overload takes.
                var tok = ProtoWriter.StartSubItem(x3, writer);
                Write(y0, writer);
                
                ProtoWriter.EndSubItem(tok, writer);
            }
            var x4 = obj.RewardsMultipliersID;
            if(x4 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x4, writer);
            }
            var x5 = obj.Pins;
            if(x5 != null)
            {
                var y1 = x5;
                foreach(var tmp2 in y1)
                {
                    #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    #pragma warning restore IDE0039
                    
                    var tok = ProtoWriter.StartSubItem(tmp2, writer);
                    Write(tmp2, writer);
                    
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
            var x6 = obj.Repeatable;
            #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
            // The booleans are written unconditionally, so a reader can tell an explicit false
            // from an absent field, though Read treats both as false unless the object was
            // pre-filled.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            #pragma warning restore IDE0039
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(x6, writer);
            var x7 = obj.AllowRestarts;
            #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            #pragma warning restore IDE0039
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(x7, writer);
            var x8 = obj.TimelineData;
            if(x8 != null)
            {
                var y2 = x8;
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                var tok = ProtoWriter.StartSubItem(x8, writer);
                Write(y2, writer);
                
                ProtoWriter.EndSubItem(tok, writer);
            }
            var x9 = obj.TypeEnum;
            // The default TypeEnum value is not written; on reading, the absent field leaves
            // TypeEnum at whatever the object already had.
            if(x9 != default(global::DataSerialization.PinSequence.eSequenceType))
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                #pragma warning restore IDE0039
                var tmp3 = x9;
                // The wire numbers 0 to 7 are fixed here member by member and have to stay matched
                // with the Read switch below; reordering the enum does not change them, but a new
                // member needs a case in both places.
                switch(tmp3)
                {
                    case global::DataSerialization.PinSequence.eSequenceType.Race:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)0)), writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.FreeroamRacing:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)1)), writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.DriftRacing:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)2)), writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.NorthestRaceAI:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)3)), writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.NorthestRace:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)4)), writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.Challenge:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)5)), writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.DestinationRace:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)6)), writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.Freemode:
                        global::ProtoBuf.ProtoWriter.WriteInt32((((int)7)), writer);
                        break;
                    // A value outside the listed members, for example a cast integer, throws
                    // instead of writing an undefined number.
                    default:
                        ProtoWriter.ThrowEnumException(writer, tmp3);
                        break;
                }
                
            }
        }
        
        /// <summary>
        /// Reads a PinSequence. A field repeated in the input overwrites scalars and strings,
        /// appends to Pins, and merges into the existing Requirements and TimelineData objects.
        /// </summary>
        static global::DataSerialization.PinSequence Read(global::DataSerialization.PinSequence obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp0 = reader.ReadString();
                        if(tmp0 != null)
                        {
                            obj.ID = tmp0;
                        }
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp1 = reader.ReadString();
                        if(tmp1 != null)
                        {
                            obj.Type = tmp1;
                        }
                        continue;
                    case 3:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var tmp2 = obj.Requirements;
                            var y0 = tmp2;
                            var tok = ProtoReader.StartSubItem(reader);
                            // The current Requirements object is passed in, so a repeated field 3
                            // merges into it rather than replacing it.
                            var tmp3 = Read(y0, reader);
                            
                            ProtoReader.EndSubItem(tok, reader);
                            if (tmp3 != null)
                            {
                                obj.Requirements = tmp3;
                            }
                        }
                        continue;
                    case 4:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp4 = reader.ReadString();
                        if(tmp4 != null)
                        {
                            obj.RewardsMultipliersID = tmp4;
                        }
                        continue;
                    case 5:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var tmp5 = obj.Pins;
                            var y1 = tmp5;
                            tmp5 ??= new();
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var tmp6 = tmp5;
                                var tok = ProtoReader.StartSubItem(reader);
                                var tmp7 = Read((global::DataSerialization.ScheduledPin)null, reader);
                                
                                ProtoReader.EndSubItem(tok, reader);
                                tmp6.Add(tmp7);
                            } while(reader.TryReadFieldHeader(fieldNumber));
                            // Same rule as for Sequences: a pre-existing Pins list keeps its items
                            // and gets the new ones appended, while a null list is replaced by the
                            // new one.
                            y1 = y1 == tmp5 ? null : tmp5;
                            if(y1 != null)
                            {
                                obj.Pins = y1;
                            }
                        }
                        continue;
                    case 6:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Boolean Repeatable = default;
                        Repeatable = reader.ReadBoolean();
                        obj.Repeatable = Repeatable;
                        continue;
                    case 7:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Boolean AllowRestarts = default;
                        AllowRestarts = reader.ReadBoolean();
                        obj.AllowRestarts = AllowRestarts;
                        continue;
                    case 8:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var tmp8 = obj.TimelineData;
                            var y2 = tmp8;
                            var tok = ProtoReader.StartSubItem(reader);
                            var tmp9 = Read(y2, reader);
                            
                            ProtoReader.EndSubItem(tok, reader);
                            if (tmp9 != null)
                            {
                                obj.TimelineData = tmp9;
                            }
                        }
                        continue;
                    case 9:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // TypeEnum is read as a plain int and mapped through the same fixed table
                        // the writer uses; an unknown number such as 8 throws instead of being
                        // stored as an undefined enum value.
                        var tmp10 = reader.ReadInt32();
                        switch(tmp10)
                        {
                            case 0:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.Race;
                                break;
                            case 1:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.FreeroamRacing;
                                break;
                            case 2:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.DriftRacing;
                                break;
                            case 3:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.NorthestRaceAI;
                                break;
                            case 4:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.NorthestRace;
                                break;
                            case 5:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.Challenge;
                                break;
                            case 6:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.DestinationRace;
                                break;
                            case 7:
                                obj.TypeEnum = global::DataSerialization.PinSequence.eSequenceType.Freemode;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::DataSerialization.PinSequence.eSequenceType), tmp10);
                                break;
                        }
                        continue;
                }
                if(obj == null)
                {
                    obj = new global::DataSerialization.PinSequence();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
                reader.SkipField();
            }
            if(obj == null)
            {
                obj = new global::DataSerialization.PinSequence();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            
            return obj;
        }
        
        /// <summary>
        /// Writes a bare eSequenceType as field 1, using the same number table as the TypeEnum
        /// field in PinSequence.
        /// </summary>
        static void Write(global::DataSerialization.PinSequence.eSequenceType obj, ProtoWriter writer)
        {
            #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            #pragma warning restore IDE0039
            
            switch(obj)
            {
                case global::DataSerialization.PinSequence.eSequenceType.Race:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)0)), writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.FreeroamRacing:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)1)), writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.DriftRacing:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)2)), writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.NorthestRaceAI:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)3)), writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.NorthestRace:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)4)), writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.Challenge:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)5)), writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.DestinationRace:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)6)), writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.Freemode:
                    global::ProtoBuf.ProtoWriter.WriteInt32((((int)7)), writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        
        /// <summary>
        /// The incoming value is ignored; the result depends only on the int read, and a number
        /// outside 0 to 7 throws.
        /// </summary>
        static global::DataSerialization.PinSequence.eSequenceType Read(global::DataSerialization.PinSequence.eSequenceType obj, ProtoReader reader)
        {
            var tmp0 = reader.ReadInt32();
            switch(tmp0)
            {
                case 0:
                    return global::DataSerialization.PinSequence.eSequenceType.Race;
                case 1:
                    return global::DataSerialization.PinSequence.eSequenceType.FreeroamRacing;
                case 2:
                    return global::DataSerialization.PinSequence.eSequenceType.DriftRacing;
                case 3:
                    return global::DataSerialization.PinSequence.eSequenceType.NorthestRaceAI;
                case 4:
                    return global::DataSerialization.PinSequence.eSequenceType.NorthestRace;
                case 5:
                    return global::DataSerialization.PinSequence.eSequenceType.Challenge;
                case 6:
                    return global::DataSerialization.PinSequence.eSequenceType.DestinationRace;
                case 7:
                    return global::DataSerialization.PinSequence.eSequenceType.Freemode;
                default:
                    reader.ThrowEnumException(typeof(global::DataSerialization.PinSequence.eSequenceType), tmp0);
                    // Not reached when ThrowEnumException throws; it is there so every code path
                    // returns a value.
                    return default(global::DataSerialization.PinSequence.eSequenceType);
            }
        }
        
        /// <summary>
        /// Writes PinSequenceTimelineData: ShowTimeline is always written, and the predecessor and
        /// successor sequence strings only when non-null.
        /// </summary>
        static void Write(global::DataSerialization.PinSequenceTimelineData obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != typeof(global::DataSerialization.PinSequenceTimelineData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinSequenceTimelineData), obj.GetType());
            var x0 = obj.ShowTimeline;
            #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            #pragma warning restore IDE0039
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(x0, writer);
            var x1 = obj.PredecessorSequence;
            if(x1 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x1, writer);
            }
            var x2 = obj.SuccessorSequence;
            if(x2 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x2, writer);
            }
        }
        
        /// <summary>
        /// Reads timeline data; PredecessorSequence and SuccessorSequence hold strings only, and
        /// nothing here checks that they name existing sequences.
        /// </summary>
        static global::DataSerialization.PinSequenceTimelineData Read(global::DataSerialization.PinSequenceTimelineData obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequenceTimelineData();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Boolean ShowTimeline = default;
                        ShowTimeline = reader.ReadBoolean();
                        obj.ShowTimeline = ShowTimeline;
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequenceTimelineData();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp0 = reader.ReadString();
                        if(tmp0 != null)
                        {
                            obj.PredecessorSequence = tmp0;
                        }
                        continue;
                    case 3:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequenceTimelineData();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp1 = reader.ReadString();
                        if(tmp1 != null)
                        {
                            obj.SuccessorSequence = tmp1;
                        }
                        continue;
                }
                if(obj == null)
                {
                    obj = new global::DataSerialization.PinSequenceTimelineData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
                reader.SkipField();
            }
            if(obj == null)
            {
                obj = new global::DataSerialization.PinSequenceTimelineData();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            
            return obj;
        }
        
        /// <summary>
        /// Writes a PinTemplate. Position and PositionOffset have no null check and are always
        /// emitted, which treats them as value types; the null passed to StartSubItem means no
        /// reference tracking is done for them.
        /// </summary>
        static void Write(global::DataSerialization.PinTemplate obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != typeof(global::DataSerialization.PinTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinTemplate), obj.GetType());
            var x0 = obj.TemplateName;
            if(x0 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x0, writer);
            }
            var x1 = obj.Position;
            {
                var y0 = x1;
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                // Position is written on every call, so a default position still goes onto the
                // wire and reads back as that same value.
                var tok = ProtoWriter.StartSubItem(null, writer);
                Write(y0, writer);
                
                ProtoWriter.EndSubItem(tok, writer);
            }
            var x2 = obj.PositionOffset;
            {
                var y1 = x2;
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                var tok = ProtoWriter.StartSubItem(null, writer);
                Write(y1, writer);
                
                ProtoWriter.EndSubItem(tok, writer);
            }
            var x3 = obj.LoadingScreen;
            if(x3 != null)
            {
                #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                #pragma warning restore IDE0039
                
                global::ProtoBuf.ProtoWriter.WriteString(x3, writer);
            }
            var x4 = obj.ProgressIndicator;
            #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            #pragma warning restore IDE0039
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(x4, writer);
            var x5 = obj.ShowSelectionArrow;
            #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            #pragma warning restore IDE0039
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(x5, writer);
            var x6 = obj.Textures;
            if(x6 != null)
            {
                var y2 = x6;
                // Each Textures entry is written as its own key/value sub-message under repeated
                // field 7, in the collection's enumeration order.
                foreach(var tmp1 in y2)
                {
                    #pragma warning disable IDE0039 // This may be flagged depending on how the message getters/setters are treated.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    #pragma warning restore IDE0039
                    
                    
                    var tok = ProtoWriter.StartSubItem(null, writer);
                    Write(tmp1, writer);
                    
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        
        /// <summary>
        /// Reads a PinTemplate; Position and PositionOffset are always assigned the value read,
        /// whereas strings are assigned only when not null.
        /// </summary>
        static global::DataSerialization.PinTemplate Read(global::DataSerialization.PinTemplate obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp0 = reader.ReadString();
                        if(tmp0 != null)
                        {
                            obj.TemplateName = tmp0;
                        }
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var tmp1 = obj.Position;
                            var y0 = tmp1;
                            var tok = ProtoReader.StartSubItem(reader);
                            // The current Position is passed in as the starting value, so fields
                            // missing from the sub-message keep their values from it.
                            var tmp2 = Read(y0, reader);
                            
                            ProtoReader.EndSubItem(tok, reader);
                            obj.Position = tmp2;
                        }
                        continue;
                    case 3:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var tmp3 = obj.PositionOffset;
                            var y1 = tmp3;
                            var tok = ProtoReader.StartSubItem(reader);
                            var tmp4 = Read(y1, reader);
                            
                            ProtoReader.EndSubItem(tok, reader);
                            obj.PositionOffset = tmp4;
                        }
                        continue;
                    case 4:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var tmp5 = reader.ReadString();
                        if(tmp5 != null)
                        {
                            obj.LoadingScreen = tmp5;
                        }
                        continue;
                    case 5:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Boolean ProgressIndicator = default;
                        ProgressIndicator = reader.ReadBoolean();
                        obj.ProgressIndicator = ProgressIndicator;
                        continue;
                    case 6:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Boolean ShowSelectionArrow = default;
                        ShowSelectionArrow = reader.ReadBoolean();
                        obj.ShowSelectionArrow = ShowSelectionArrow;
                        continue;
                    case 7:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var tmp6 = obj.Textures;
                            var y2 = tmp6;
                            tmp6 ??= new();
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var tmp7 = tmp6;
                                var tok = ProtoReader.StartSubItem(reader);
                                // Each map entry is a nested message read into a fresh key/value
                                // pair and added through ICollection, so a repeated key goes to
                                // the dictionary's own Add rule rather than being merged here.
                                var tmp8 = Read(default(global::System.Collections.Generic.KeyValuePair<System.String, global::DataSerialization.TextureDetail>), reader);
                                
                                ProtoReader.EndSubItem(tok, reader);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<System.String, global::DataSerialization.TextureDetail>>)tmp7).Add(tmp8);
                            } while(reader.TryReadFieldHeader(fieldNumber));
                            // A Textures dictionary already present is filled in place, so keys
                            // from an earlier message stay; only a null dictionary is replaced by
                            // the new one.
                            y2 = y2 == tmp6 ? null : tmp6;
                            if(y2 != null)
                            {
                                obj.Textures = y2;
                            }
                        }
                        continue;
                }
                if(obj == null)
                {
                    obj = new global::DataSerialization.PinTemplate();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
                reader.SkipField();
            }
            if(obj == null)
            {
                obj = new global::DataSerialization.PinTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            
            return obj;
        }
        
    }
    

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
