/*
 * Converts a group of pin and schedule configuration objects to and from the protobuf wire format,
 * as static Write and Read overloads on the partial TierXConfigurationSerializer type model. Each
 * Write emits a field header and value for each member, in field-number order, and nests child
 * messages between ProtoWriter.StartSubItem and EndSubItem by calling the Write overload for the
 * child's type. Each Read loops over field headers until the current message ends, dispatches on
 * the field number, and recurses into the matching Read for nested messages and list items. Reads
 * merge into an instance passed in, or else create one lazily and register it through NoteObject,
 * and they always return a non-null object. Enum values are mapped explicitly to the integers 0 to
 * 7 in both directions.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using DataSerialization;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class TierXConfigurationSerializer : TypeModel
    {
        /// <summary>
        /// Reads a PinLockDetails message whose only known member is field 1, an int32 copied to
        /// IntValue, and skips any other field. An existing obj is updated in place, so fields
        /// absent from the stream keep their current values. A zero-length message still yields a
        /// new, registered instance because the fallback after the loop creates one.
        /// </summary>
        static global::DataSerialization.PinLockDetails Read(global::DataSerialization.PinLockDetails obj, ProtoReader reader)
        {
            // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which
            // ends the loop; any positive result is the next field number.
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        // The instance is created only when the first field is seen, so a caller
                        // that passed obj in gets its own object updated rather than replaced.
                        // NoteObject registers the new instance with the reader right after
                        // construction, before any of its fields are read.
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinLockDetails();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Field 1 is read as a varint int32 and always assigned, including a zero
                        // value.
                        int intValue = reader.ReadInt32();
                        obj.IntValue = intValue;
                        continue;
                }
                // Unknown field numbers fall through the switch. The instance is still created
                // here, so the non-null result does not depend on whether any known field
                // appeared.
                if(obj == null)
                {
                    obj = new global::DataSerialization.PinLockDetails();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                
                // SkipField consumes the unknown field's payload according to its wire type, which
                // keeps the reader aligned on the next header.
                reader.SkipField();
            }
            // Reached for an empty message, for example a sub-item of length 0: the loop body
            // never runs, so the instance is created here.
            if(obj == null)
            {
                obj = new global::DataSerialization.PinLockDetails();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            
            return obj;
        }
        
        /// <summary>
        /// Writes a PinScheduleConfiguration as repeated field 1, with one length-delimited
        /// PinSequence sub-message per list element, in list order. obj must be non-null because
        /// GetType is called on it. It must also be exactly PinScheduleConfiguration: a derived
        /// type is rejected through ThrowUnexpectedSubtype rather than written as the base. A null
        /// Sequences list writes nothing.
        /// </summary>
        static void Write(global::DataSerialization.PinScheduleConfiguration obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::DataSerialization.PinScheduleConfiguration)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinScheduleConfiguration), obj.GetType());
            
            // Sequences is read once into a local, so the null check and the loop see the same
            // list.
            var sequences = obj.Sequences;
            if(sequences != null)
            {
                foreach(var sequence in sequences)
                {
                    // Each element gets its own header, and the list is not packed, so N elements
                    // produce N occurrences of field 1.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    
                    // StartSubItem opens a length-prefixed region and returns a token that
                    // EndSubItem uses to close it, so the nested Write has to run between the two
                    // calls. A null element would fail at the type check inside the nested Write.
                    var token = ProtoWriter.StartSubItem(sequence, writer);
                    Write(sequence, writer);
                    
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        
        /// <summary>
        /// Reads field 1 as PinSequence items that are appended to Sequences, and skips any other
        /// field.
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
                            // An existing list is kept and appended to, so reading into a
                            // populated object merges: two sequences already present plus three on
                            // the wire gives five. When Sequences is null, the target-typed new()
                            // builds an empty instance of the property's declared collection type.
                            var sequences = obj.Sequences;
                            var originalSequences = sequences;
                            sequences ??= new();
                            // The field number is saved so the do/while can consume adjacent
                            // repeats of the same field without going back through the outer
                            // switch.
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Each element is its own length-delimited sub-item. Passing a
                                // typed null selects the PinSequence overload and makes it create
                                // a fresh instance for each element instead of merging into one.
                                var token = ProtoReader.StartSubItem(reader);
                                var sequence = Read((global::DataSerialization.PinSequence)null, reader);
                                
                                ProtoReader.EndSubItem(token, reader);
                                // TryReadFieldHeader advances only when the next header has the
                                // same field number; otherwise it leaves that header for the outer
                                // loop. If field 1 shows up again after other fields, this case
                                // runs again and appends to the list that was assigned on the
                                // first pass.
                                sequences.Add(sequence);
                            } while(reader.TryReadFieldHeader(fieldNumber));
                            // The property is assigned only when a new list was created. When the
                            // existing instance was appended to, the reference comparison yields
                            // null here and the setter is not called.
                            originalSequences = originalSequences == sequences ? null : sequences;
                            if(originalSequences != null)
                            {
                                obj.Sequences = originalSequences;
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
        /// Writes Name as field 1 and NumberPlateString as field 2, each only when non-null, so a
        /// null string is encoded by its absence. An empty string is non-null and is still written,
        /// as a header with a zero-length payload.
        /// </summary>
        static void Write(global::DataSerialization.PinSchedulerAIDriverOverrides obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::DataSerialization.PinSchedulerAIDriverOverrides)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinSchedulerAIDriverOverrides), obj.GetType());
            
            var name = obj.Name;
            if(name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
            var numberPlateString = obj.NumberPlateString;
            if(numberPlateString != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(numberPlateString, writer);
            }
        }
        
        /// <summary>
        /// Reads the two string fields back into a new or existing instance. A field that is
        /// absent, or a read that returns null, leaves the existing property value unchanged, and
        /// unknown fields are skipped.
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
                        // If the same field number occurs twice, the later value overwrites the
                        // earlier one, which is the last-one-wins rule for scalar protobuf fields.
                        var name = reader.ReadString();
                        if(name != null)
                        {
                            obj.Name = name;
                        }
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSchedulerAIDriverOverrides();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var numberPlateString = reader.ReadString();
                        if(numberPlateString != null)
                        {
                            obj.NumberPlateString = numberPlateString;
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
        /// Writes a PinSequence's members in field order 1 to 9. The strings ID, Type and
        /// RewardsMultipliersID (fields 1, 2, 4) and the nested Requirements and TimelineData
        /// messages (fields 3, 8) are omitted when null. Pins (field 5) is written as one
        /// sub-message per element, and the two booleans (fields 6, 7) are always written. TypeEnum
        /// (field 9) is omitted when it equals the enum's default.
        /// </summary>
        static void Write(global::DataSerialization.PinSequence obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::DataSerialization.PinSequence)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinSequence), obj.GetType());
            
            var id = obj.ID;
            if(id != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(id, writer);
            }
            var type = obj.Type;
            if(type != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(type, writer);
            }
            var requirements = obj.Requirements;
            if(requirements != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                
                // Requirements is written by the Write overload chosen by its declared type,
                // nested inside its own length prefix.
                var token = ProtoWriter.StartSubItem(requirements, writer);
                Write(requirements, writer);
                
                ProtoWriter.EndSubItem(token, writer);
            }
            var rewardsMultipliersID = obj.RewardsMultipliersID;
            if(rewardsMultipliersID != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(rewardsMultipliersID, writer);
            }
            var pins = obj.Pins;
            if(pins != null)
            {
                // Each ScheduledPin element becomes its own field 5 entry, so an empty list writes
                // nothing, the same as a null list.
                foreach(var pin in pins)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    
                    var token = ProtoWriter.StartSubItem(pin, writer);
                    Write(pin, writer);
                    
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // The booleans have no default check, so false is written explicitly as varint 0, and
            // every encoded PinSequence contains fields 6 and 7.
            var repeatable = obj.Repeatable;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(repeatable, writer);
            var allowRestarts = obj.AllowRestarts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(allowRestarts, writer);
            // TimelineData is nested as field 8 through the PinSequenceTimelineData Write overload
            // further down in this class.
            var timelineData = obj.TimelineData;
            if(timelineData != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                
                var token = ProtoWriter.StartSubItem(timelineData, writer);
                Write(timelineData, writer);
                
                ProtoWriter.EndSubItem(token, writer);
            }
            var typeEnum = obj.TypeEnum;
            // When TypeEnum equals default(eSequenceType), nothing is written for field 9. A read
            // that does not see field 9 leaves TypeEnum at whatever the instance already holds.
            if(typeEnum != default(global::DataSerialization.PinSequence.eSequenceType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                // Wire numbers are set per case rather than by casting, so the encoding does not
                // depend on the enum's underlying values: Race is 0, FreeroamRacing 1, DriftRacing
                // 2, NorthestRaceAI 3, NorthestRace 4, Challenge 5, DestinationRace 6, Freemode 7.
                switch(typeEnum)
                {
                    case global::DataSerialization.PinSequence.eSequenceType.Race:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.FreeroamRacing:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.DriftRacing:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.NorthestRaceAI:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.NorthestRace:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.Challenge:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.DestinationRace:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::DataSerialization.PinSequence.eSequenceType.Freemode:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    // A value outside the eight listed members, such as one produced by casting an
                    // arbitrary integer, raises an enum exception instead of writing an unlisted
                    // number. By that point the field 9 header has already been emitted.
                    default:
                        ProtoWriter.ThrowEnumException(writer, typeEnum);
                        break;
                }
                
            }
        }
        
        /// <summary>
        /// Reads fields 1 to 9 into a new or existing PinSequence. Nested messages and list items
        /// are handled by the matching Read overloads, and unknown fields are skipped.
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
                        var id = reader.ReadString();
                        if(id != null)
                        {
                            obj.ID = id;
                        }
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var type = reader.ReadString();
                        if(type != null)
                        {
                            obj.Type = type;
                        }
                        continue;
                    case 3:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            // The current Requirements object is passed to its Read overload, so
                            // nested fields merge into it rather than replacing it. Only a
                            // non-null result is stored back.
                            var requirements = obj.Requirements;
                            var token = ProtoReader.StartSubItem(reader);
                            var readRequirements = Read(requirements, reader);
                            
                            ProtoReader.EndSubItem(token, reader);
                            if (readRequirements != null)
                            {
                                obj.Requirements = readRequirements;
                            }
                        }
                        continue;
                    case 4:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var rewardsMultipliersID = reader.ReadString();
                        if(rewardsMultipliersID != null)
                        {
                            obj.RewardsMultipliersID = rewardsMultipliersID;
                        }
                        continue;
                    case 5:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            // Pins follows the same append-or-create rule as Sequences: with an
                            // existing list of one pin and four field 5 entries on the wire, the
                            // list ends with five pins and the setter is not called.
                            var pins = obj.Pins;
                            var originalPins = pins;
                            pins ??= new();
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var token = ProtoReader.StartSubItem(reader);
                                // The typed null makes the nested Read create a fresh ScheduledPin
                                // for each element.
                                var pin = Read((global::DataSerialization.ScheduledPin)null, reader);
                                
                                ProtoReader.EndSubItem(token, reader);
                                pins.Add(pin);
                            } while(reader.TryReadFieldHeader(fieldNumber));
                            originalPins = originalPins == pins ? null : pins;
                            if(originalPins != null)
                            {
                                obj.Pins = originalPins;
                            }
                        }
                        continue;
                    case 6:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The booleans are assigned unconditionally, so a false on the wire clears
                        // a true that an existing instance held.
                        bool repeatable = reader.ReadBoolean();
                        obj.Repeatable = repeatable;
                        continue;
                    case 7:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        bool allowRestarts = reader.ReadBoolean();
                        obj.AllowRestarts = allowRestarts;
                        continue;
                    case 8:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            // TimelineData is merged the same way as Requirements, through the
                            // PinSequenceTimelineData Read overload below.
                            var timelineData = obj.TimelineData;
                            var token = ProtoReader.StartSubItem(reader);
                            var readTimelineData = Read(timelineData, reader);
                            
                            ProtoReader.EndSubItem(token, reader);
                            if (readTimelineData != null)
                            {
                                obj.TimelineData = readTimelineData;
                            }
                        }
                        continue;
                    case 9:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequence();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The int32 wire value is mapped back by case, the exact reverse of the
                        // Write table: 3 becomes NorthestRaceAI and 7 becomes Freemode.
                        var wireValue = reader.ReadInt32();
                        switch(wireValue)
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
                            // Numbers outside 0 to 7, including negatives, raise an enum exception
                            // rather than storing an undefined enum value.
                            default:
                                reader.ThrowEnumException(typeof(global::DataSerialization.PinSequence.eSequenceType), wireValue);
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
        /// Writes an eSequenceType on its own as field 1, using the same 0 to 7 table as
        /// PinSequence field 9. Unlike that field, the default is not skipped here, so a header and
        /// value are emitted for every listed member; any other value raises an enum exception.
        /// </summary>
        static void Write(global::DataSerialization.PinSequence.eSequenceType obj, ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            
            switch(obj)
            {
                case global::DataSerialization.PinSequence.eSequenceType.Race:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.FreeroamRacing:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.DriftRacing:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.NorthestRaceAI:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.NorthestRace:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.Challenge:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.DestinationRace:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::DataSerialization.PinSequence.eSequenceType.Freemode:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        
        /// <summary>
        /// Reads a bare int32 with no field-header loop, so the caller must already have read the
        /// header, and maps it through the same 0 to 7 table. For any other number
        /// ThrowEnumException raises, and the default return after it only satisfies C#'s rule that
        /// every path returns a value.
        /// </summary>
        static global::DataSerialization.PinSequence.eSequenceType Read(global::DataSerialization.PinSequence.eSequenceType obj, ProtoReader reader)
        {
            var wireValue = reader.ReadInt32();
            switch(wireValue)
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
                    reader.ThrowEnumException(typeof(global::DataSerialization.PinSequence.eSequenceType), wireValue);
                    return default(global::DataSerialization.PinSequence.eSequenceType);
            }
        }
        
        /// <summary>
        /// Writes ShowTimeline as field 1 every time, then PredecessorSequence and
        /// SuccessorSequence as string fields 2 and 3 when non-null. The exact-type check runs
        /// first, so a subclass is rejected before anything is emitted.
        /// </summary>
        static void Write(global::DataSerialization.PinSequenceTimelineData obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::DataSerialization.PinSequenceTimelineData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinSequenceTimelineData), obj.GetType());
            var showTimeline = obj.ShowTimeline;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(showTimeline, writer);
            var predecessorSequence = obj.PredecessorSequence;
            if(predecessorSequence != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(predecessorSequence, writer);
            }
            var successorSequence = obj.SuccessorSequence;
            if(successorSequence != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(successorSequence, writer);
            }
        }
        
        /// <summary>
        /// Reads the three timeline fields, merging into obj when one is given and skipping unknown
        /// fields. Absent strings leave existing values in place, while field 1 overwrites
        /// ShowTimeline whenever it appears.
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
                        bool showTimeline = reader.ReadBoolean();
                        obj.ShowTimeline = showTimeline;
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequenceTimelineData();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var predecessorSequence = reader.ReadString();
                        if(predecessorSequence != null)
                        {
                            obj.PredecessorSequence = predecessorSequence;
                        }
                        continue;
                    case 3:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinSequenceTimelineData();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var successorSequence = reader.ReadString();
                        if(successorSequence != null)
                        {
                            obj.SuccessorSequence = successorSequence;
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
        /// Writes a PinTemplate's seven fields in order. TemplateName and LoadingScreen are strings
        /// written only when non-null, and Position and PositionOffset are nested messages.
        /// ProgressIndicator and ShowSelectionArrow are booleans written every time, and each
        /// Textures entry is its own field 7 sub-message.
        /// </summary>
        static void Write(global::DataSerialization.PinTemplate obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::DataSerialization.PinTemplate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinTemplate), obj.GetType());
            var templateName = obj.TemplateName;
            if(templateName != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(templateName, writer);
            }
            // Position and PositionOffset have no null check and are written every time, each
            // through the Write overload for its declared type inside its own length-prefixed
            // sub-item.
            var position = obj.Position;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                
                var token = ProtoWriter.StartSubItem(null, writer);
                Write(position, writer);
                
                ProtoWriter.EndSubItem(token, writer);
            }
            var positionOffset = obj.PositionOffset;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                
                var token = ProtoWriter.StartSubItem(null, writer);
                Write(positionOffset, writer);
                
                ProtoWriter.EndSubItem(token, writer);
            }
            var loadingScreen = obj.LoadingScreen;
            if(loadingScreen != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                
                global::ProtoBuf.ProtoWriter.WriteString(loadingScreen, writer);
            }
            // Like the PinSequence booleans, these two are written even when false, so every
            // encoded PinTemplate carries fields 5 and 6.
            var progressIndicator = obj.ProgressIndicator;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(progressIndicator, writer);
            var showSelectionArrow = obj.ShowSelectionArrow;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            
            global::ProtoBuf.ProtoWriter.WriteBoolean(showSelectionArrow, writer);
            var textures = obj.Textures;
            if(textures != null)
            {
                // Each entry of Textures becomes its own field 7 sub-message, in the collection's
                // enumeration order; a null or empty collection writes nothing.
                foreach(var texture in textures)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    
                    
                    var token = ProtoWriter.StartSubItem(null, writer);
                    Write(texture, writer);
                    
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        
        /// <summary>
        /// Reads the seven PinTemplate fields into a new or existing instance, merging nested
        /// Position and PositionOffset data and appending texture entries, and skips unknown
        /// fields.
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
                        var templateName = reader.ReadString();
                        if(templateName != null)
                        {
                            obj.TemplateName = templateName;
                        }
                        continue;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            // The current Position is passed in, and the result is assigned back
                            // unconditionally. This differs from Requirements and TimelineData in
                            // PinSequence, which keep the old object when the nested Read returns
                            // null.
                            var position = obj.Position;
                            var token = ProtoReader.StartSubItem(reader);
                            var readPosition = Read(position, reader);
                            
                            ProtoReader.EndSubItem(token, reader);
                            obj.Position = readPosition;
                        }
                        continue;
                    case 3:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            var positionOffset = obj.PositionOffset;
                            var token = ProtoReader.StartSubItem(reader);
                            var readPositionOffset = Read(positionOffset, reader);
                            
                            ProtoReader.EndSubItem(token, reader);
                            obj.PositionOffset = readPositionOffset;
                        }
                        continue;
                    case 4:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        var loadingScreen = reader.ReadString();
                        if(loadingScreen != null)
                        {
                            obj.LoadingScreen = loadingScreen;
                        }
                        continue;
                    case 5:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ProgressIndicator and ShowSelectionArrow are overwritten whenever their
                        // field appears, whatever value the existing instance held.
                        bool progressIndicator = reader.ReadBoolean();
                        obj.ProgressIndicator = progressIndicator;
                        continue;
                    case 6:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        bool showSelectionArrow = reader.ReadBoolean();
                        obj.ShowSelectionArrow = showSelectionArrow;
                        continue;
                    case 7:
                        if(obj == null)
                        {
                            obj = new global::DataSerialization.PinTemplate();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            // Textures follows the append-or-create rule used for the other lists,
                            // so entries already present stay and new ones are added after them.
                            var textures = obj.Textures;
                            var originalTextures = textures;
                            textures ??= new();
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var token = ProtoReader.StartSubItem(reader);
                                // Each entry is read starting from a default KeyValuePair<string,
                                // TextureDetail>, so nothing from existing entries is merged into
                                // it.
                                var texture = Read(default(global::System.Collections.Generic.KeyValuePair<System.String, global::DataSerialization.TextureDetail>), reader);
                                
                                // Adding through the ICollection of key/value pairs adds the whole
                                // pair in one call. What happens with a repeated key depends on
                                // the collection type behind Textures.
                                ProtoReader.EndSubItem(token, reader);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<System.String, global::DataSerialization.TextureDetail>>)textures).Add(texture);
                            } while(reader.TryReadFieldHeader(fieldNumber));
                            // As with the other lists, the property is set only when a new
                            // collection had to be created because Textures was null.
                            originalTextures = originalTextures == textures ? null : textures;
                            if(originalTextures != null)
                            {
                                obj.Textures = originalTextures;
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
