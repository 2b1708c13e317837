/*
 * Converts four data types to and from the protocol-buffer wire format through protobuf-net's
 * ProtoReader and ProtoWriter: RestrictionRaceHelperOverride is read, ScheduledPin and
 * SoundEventDetail are both written and read, and StringModification is written. Each Write method
 * emits each member that holds a non-default value as a field header followed by its payload, and
 * hands nested objects to the matching Write overload inside a length-prefixed sub-item. Each Read
 * method loops over field headers, merges values into the object it was given, or creates one
 * lazily when the first field arrives, and skips field numbers it does not know. The writer and
 * reader carry the stream position between calls, so every StartSubItem must be closed by the
 * EndSubItem that takes its token before the next sibling field is handled. The Read methods for
 * ScheduledPin and SoundEventDetail call Init on the target object before applying any field,
 * whether that object was passed in or newly created.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using DataSerialization;

#pragma warning disable CS1591
    public sealed partial class TierXConfigurationSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a RestrictionRaceHelperOverride from the current message and returns it. If obj is
        /// non-null, incoming fields overwrite its members in place, and members with no field on
        /// the wire keep their values. If obj is null, an instance is created on demand. Unlike the
        /// ScheduledPin and SoundEventDetail readers, this reader never calls Init on either path.
        /// The method cannot return null, because the code after the loop creates an instance when
        /// none exists yet.
        /// </summary>
        private static DataSerialization.RestrictionRaceHelperOverride Read(DataSerialization.RestrictionRaceHelperOverride obj, ProtoBuf.ProtoReader reader)
        {
            // Holds the field number just read; ReadFieldHeader also records the field's wire
            // type, which the Read and Skip calls that follow rely on.
            int field;
            // The loop ends when ReadFieldHeader returns 0, which marks the end of the current
            // message or of the enclosing sub-item, so this loop never reads past the nested
            // object's own bytes.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                // Declared outside the switch and used only by field 1; the other cases declare
                // their own locals inside their braces.
                int _int32;
                switch(field)
                {
                case 1:
                {
                    // The object is created only once a field actually arrives. NoteObject
                    // registers the new instance with the reader before any member is set, and
                    // each case repeats this guard because any field number can come first.
                    if(obj == null)
                    {
                        RestrictionRaceHelperOverride _result = new DataSerialization.RestrictionRaceHelperOverride();
                        ProtoReader.NoteObject(_result, reader);
                        obj = _result;
                    }
                    // Field 1 is a varint; ReadInt32 turns it into the EventID value, and a later
                    // field 1 in the same message overwrites the earlier one.
                    _int32 = reader.ReadInt32();
                    obj.EventID = _int32;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        RestrictionRaceHelperOverride _result = new DataSerialization.RestrictionRaceHelperOverride();
                        ProtoReader.NoteObject(_result, reader);
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    // BundledGraphicPath is assigned only when the reader yields a non-null
                    // string; otherwise the member keeps whatever value it already had.
                    if(_string != null)
                    {
                        obj.BundledGraphicPath = _string;
                    }
                    continue;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        RestrictionRaceHelperOverride _result = new DataSerialization.RestrictionRaceHelperOverride();
                        ProtoReader.NoteObject(_result, reader);
                        obj = _result;
                    }
                    // The bool is a value type, so it is assigned with no null guard; a field-3
                    // value of 1 sets IsCrewLeader to true.
                    bool _bool = reader.ReadBoolean();
                    obj.IsCrewLeader = _bool;
                    continue;
                }
                case 4:
                {
                    if(obj == null)
                    {
                        RestrictionRaceHelperOverride _result = new DataSerialization.RestrictionRaceHelperOverride();
                        ProtoReader.NoteObject(_result, reader);
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.BodyText = _string;
                    }
                    continue;
                }
                case 5:
                {
                    if(obj == null)
                    {
                        RestrictionRaceHelperOverride _result = new DataSerialization.RestrictionRaceHelperOverride();
                        ProtoReader.NoteObject(_result, reader);
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.ImageCaption = _string;
                    }
                    continue;
                }
                // Unknown field numbers fall out of the switch to the skip code below, while every
                // known case uses continue to go straight to the next header.
                default:
                    break;
                }
                // An unknown field still forces an instance into existence, so a message holding
                // only unrecognised fields yields an empty object and not null.
                if(obj == null)
                {
                    RestrictionRaceHelperOverride _result = new DataSerialization.RestrictionRaceHelperOverride();
                    ProtoReader.NoteObject(_result, reader);
                    obj = _result;
                }
                // SkipField consumes the unknown field's payload according to its wire type.
                // Without it the next ReadFieldHeader would read payload bytes as a header and
                // lose alignment.
                reader.SkipField();
            }
            // Covers an empty message: when no fields were read and no object was passed in, an
            // empty instance is registered and returned.
            if(obj == null)
            {
                RestrictionRaceHelperOverride _result = new DataSerialization.RestrictionRaceHelperOverride();
                ProtoReader.NoteObject(_result, reader);
                obj = _result;
            }
            return obj;
        }
        /// <summary>
        /// Writes every member of a ScheduledPin as field numbers 1 to 26, in ascending order, and
        /// these match the cases in the ScheduledPin Read method below. Reference members are
        /// skipped when null. Bools are skipped when false, and integers when zero. obj must be
        /// non-null, because calling GetType on a null reference throws NullReferenceException
        /// before anything is written.
        /// </summary>
        private static void Write(DataSerialization.ScheduledPin obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact ScheduledPin type is accepted; a derived instance makes
            // ThrowUnexpectedSubtype throw, since this method writes only the members declared
            // here.
            if(obj.GetType() != typeof(DataSerialization.ScheduledPin))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ScheduledPin), obj.GetType());
            }
            // Null strings produce no field at all, so a reader sees the member as absent and
            // leaves it at whatever value its own object already has.
            String _id = obj.ID;
            if(_id != null)
            {
                // WireType.String marks a length-delimited field; strings and nested messages both
                // use it.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_id, writer);
            }
            String _eventType = obj.EventType;
            if(_eventType != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_eventType, writer);
            }
            String _lifetimeGroup = obj.LifetimeGroup;
            if(_lifetimeGroup != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_lifetimeGroup, writer);
            }
            String _pinID = obj.PinID;
            if(_pinID != null)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_pinID, writer);
            }
            // Nested object: the field-5 header is written first, StartSubItem opens a
            // length-prefixed region, the Write overload chosen by the static type
            // PinSchedulerAIDriverOverrides fills it, and EndSubItem closes it with the same
            // token.
            PinSchedulerAIDriverOverrides _aIDriverOverrides = obj.AIDriverOverrides;
            if(_aIDriverOverrides != null)
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                // The token ties this region to its EndSubItem; swapping or dropping either call
                // would leave the length prefix wrong and corrupt every later field.
                SubItemToken _token = ProtoWriter.StartSubItem(_aIDriverOverrides, writer);
                Write(_aIDriverOverrides, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
            NarrativeSceneForEventData _narrative = obj.Narrative;
            if(_narrative != null)
            {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                SubItemToken _token = ProtoWriter.StartSubItem(_narrative, writer);
                Write(_narrative, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
            EligibilityRequirements _requirements = obj.Requirements;
            if(_requirements != null)
            {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                SubItemToken _token = ProtoWriter.StartSubItem(_requirements, writer);
                Write(_requirements, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
            String _onPostRaceLostPopupID = obj.OnPostRaceLostPopupID;
            if(_onPostRaceLostPopupID != null)
            {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_onPostRaceLostPopupID, writer);
            }
            String _onWorkshopPopupID = obj.OnWorkshopPopupID;
            if(_onWorkshopPopupID != null)
            {
                ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_onWorkshopPopupID, writer);
            }
            String _onMapPinTapPopupID = obj.OnMapPinTapPopupID;
            if(_onMapPinTapPopupID != null)
            {
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_onMapPinTapPopupID, writer);
            }
            // PinBubbleMessage is written the same way as the other nested objects; it is omitted
            // entirely when null.
            BubbleMessageData _pinBubbleMessage = obj.PinBubbleMessage;
            if(_pinBubbleMessage != null)
            {
                ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                SubItemToken _token = ProtoWriter.StartSubItem(_pinBubbleMessage, writer);
                Write(_pinBubbleMessage, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
            // False is never written, so on reading a message from this method IsNextButtonLocked
            // stays at whatever value the target object had before. A true value is emitted as
            // field 12, varint 1.
            bool _isNextButtonLocked = obj.IsNextButtonLocked;
            if(_isNextButtonLocked)
            {
                ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(_isNextButtonLocked, writer);
            }
            // AutoStart is written as field 13 only when true, the same as the other bools.
            bool _autoStart = obj.AutoStart;
            if(_autoStart)
            {
                ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(_autoStart, writer);
            }
            String _nextScreen = obj.NextScreen;
            if(_nextScreen != null)
            {
                ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_nextScreen, writer);
            }
            // ShowAnimationIn is written as field 15 only when true.
            bool _showAnimationIn = obj.ShowAnimationIn;
            if(_showAnimationIn)
            {
                ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(_showAnimationIn, writer);
            }
            String _appearAnimationSelectionTypeString = obj.AppearAnimationSelectionTypeString;
            if(_appearAnimationSelectionTypeString != null)
            {
                ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_appearAnimationSelectionTypeString, writer);
            }
            // The scale is a value type with no default check, so field 17 is emitted on every
            // call, even when all its components are zero. StartSubItem is passed null here
            // instead of the value.
            Vector3 _appearAnimationInitialScale = obj.AppearAnimationInitialScale;
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
            SubItemToken _scaleToken = ProtoWriter.StartSubItem(null, writer);
            Write(_appearAnimationInitialScale, writer);
            ProtoWriter.EndSubItem(_scaleToken, writer);
            // Each list element is written with its own field-18 header rather than as one packed
            // block, so the reader sees a run of repeated fields. A null list and an empty list
            // both emit nothing, and the reader cannot tell them apart.
            List<String> _appearAnimations = obj.AppearAnimations;
            if(_appearAnimations != null)
            {
                // The enumerator is disposed in the finally block so that an exception thrown by a
                // write still releases it.
                List<String>.Enumerator enumerator = _appearAnimations.GetEnumerator();
                try
                {
                    while(enumerator.MoveNext())
                    {
                        String current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                        ProtoWriter.WriteString(current, writer);
                    }
                }
                finally
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
            // Each CarOverride becomes its own field-19 sub-item. For example, a list of three
            // overrides writes three headers, each followed by one length-prefixed region.
            List<CarOverride> _carOverrides = obj.CarOverrides;
            if(_carOverrides != null)
            {
                List<CarOverride>.Enumerator overrideEnumerator = _carOverrides.GetEnumerator();
                try
                {
                    while(overrideEnumerator.MoveNext())
                    {
                        CarOverride current = overrideEnumerator.Current;
                        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
                        SubItemToken _token = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(_token, writer);
                    }
                }
                finally
                {
                    ((IDisposable)overrideEnumerator).Dispose();
                }
            }
            ProgressionVisualisation _progressionVisualisation = obj.ProgressionVisualisation;
            if(_progressionVisualisation != null)
            {
                ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                SubItemToken _token = ProtoWriter.StartSubItem(_progressionVisualisation, writer);
                Write(_progressionVisualisation, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
            String _carToAwardID = obj.CarToAwardID;
            if(_carToAwardID != null)
            {
                ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_carToAwardID, writer);
            }
            // Zero is omitted. Any other byte value, from 1 to 255, is written as a varint under
            // field 22.
            byte _carToAwardUpgradeLevel = obj.CarToAwardUpgradeLevel;
            if(_carToAwardUpgradeLevel != 0)
            {
                ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteByte(_carToAwardUpgradeLevel, writer);
            }
            ChoiceScreenInfo _choiceScreen = obj.ChoiceScreen;
            if(_choiceScreen != null)
            {
                ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                SubItemToken _token = ProtoWriter.StartSubItem(_choiceScreen, writer);
                Write(_choiceScreen, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
            // Zero is omitted; for example, 5 produces header 24 followed by the varint 5. Under
            // the protocol-buffer int32 encoding, a negative value is written as a ten-byte
            // varint.
            int _defaultAutoSelectPriority = obj.DefaultAutoSelectPriority;
            if(_defaultAutoSelectPriority != 0)
            {
                ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(_defaultAutoSelectPriority, writer);
            }
            // LastSequenceAutoSelectPriority follows the same rule: field 25 appears only when the
            // value is non-zero.
            int _lastSequenceAutoSelectPriority = obj.LastSequenceAutoSelectPriority;
            if(_lastSequenceAutoSelectPriority != 0)
            {
                ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(_lastSequenceAutoSelectPriority, writer);
            }
            String _sequenceReference = obj.SequenceReference;
            if(_sequenceReference != null)
            {
                ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_sequenceReference, writer);
            }
        }
        /// <summary>
        /// Reads a ScheduledPin by merging fields into obj, or into a new instance, and returns it.
        /// Init runs on the target before any field is applied, on both the passed-in and the newly
        /// created path, so fields from the stream override whatever Init sets. The method never
        /// returns null.
        /// </summary>
        private static DataSerialization.ScheduledPin Read(DataSerialization.ScheduledPin obj, ProtoBuf.ProtoReader reader)
        {
            // Init runs before the loop, so a caller-supplied object is prepared once even when
            // the message holds no fields.
            if(obj != null)
            {
                obj.Init();
            }
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                case 1:
                {
                    // NoteObject registers the instance before Init and before any member
                    // assignment, and each case repeats this so that whichever field comes first
                    // triggers creation.
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.ID = _string;
                    }
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.EventType = _string;
                    }
                    continue;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.LifetimeGroup = _string;
                    }
                    continue;
                }
                case 4:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.PinID = _string;
                    }
                    continue;
                }
                case 5:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // The existing AIDriverOverrides is passed into the nested Read so that its
                    // fields merge into it. StartSubItem limits that Read to the length-prefixed
                    // bytes of this field.
                    PinSchedulerAIDriverOverrides _value = obj.AIDriverOverrides;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    PinSchedulerAIDriverOverrides _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    // The member is replaced only when the nested Read yields a non-null result,
                    // so a null result leaves the previous value in place.
                    if(_read != null)
                    {
                        obj.AIDriverOverrides = _read;
                    }
                    continue;
                }
                case 6:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // Narrative follows the same merge pattern as field 5: the current value is
                    // handed to the nested reader, and a non-null result is stored back.
                    NarrativeSceneForEventData _value = obj.Narrative;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    NarrativeSceneForEventData _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    if(_read != null)
                    {
                        obj.Narrative = _read;
                    }
                    continue;
                }
                case 7:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // Requirements is merged the same way; the same EligibilityRequirements reader
                    // is also used for SoundEventDetail field 4.
                    EligibilityRequirements _value = obj.Requirements;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    EligibilityRequirements _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    if(_read != null)
                    {
                        obj.Requirements = _read;
                    }
                    continue;
                }
                case 8:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.OnPostRaceLostPopupID = _string;
                    }
                    continue;
                }
                case 9:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.OnWorkshopPopupID = _string;
                    }
                    continue;
                }
                case 10:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.OnMapPinTapPopupID = _string;
                    }
                    continue;
                }
                case 11:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // PinBubbleMessage is merged the same way as the other nested fields, under
                    // field 11.
                    BubbleMessageData _value = obj.PinBubbleMessage;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    BubbleMessageData _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    if(_read != null)
                    {
                        obj.PinBubbleMessage = _read;
                    }
                    continue;
                }
                case 12:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // The bool is assigned on every read of field 12, so a true written by the
                    // Write method above sets it to true.
                    bool _bool = reader.ReadBoolean();
                    obj.IsNextButtonLocked = _bool;
                    continue;
                }
                case 13:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    bool _bool = reader.ReadBoolean();
                    obj.AutoStart = _bool;
                    continue;
                }
                case 14:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.NextScreen = _string;
                    }
                    continue;
                }
                case 15:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    bool _bool = reader.ReadBoolean();
                    obj.ShowAnimationIn = _bool;
                    continue;
                }
                case 16:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.AppearAnimationSelectionTypeString = _string;
                    }
                    continue;
                }
                case 17:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // Vector3 is a value type, so the current value is passed in, and the result
                    // is stored back with no null check.
                    Vector3 _value = obj.AppearAnimationInitialScale;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    Vector3 _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    obj.AppearAnimationInitialScale = _read;
                    continue;
                }
                case 18:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // The existing list, if there is one, is appended to rather than replaced.
                    // _assigned keeps the original reference so the code can tell afterwards
                    // whether a new list had to be created.
                    List<String> _field = obj.AppearAnimations;
                    List<String> _assigned = _field;
                    if(_field == null)
                    {
                        _field = new List<String>();
                    }
                    // The header for this field is already consumed. The do-while reads the first
                    // element, and TryReadFieldHeader consumes the next header only if it is also
                    // field 18. For example, the sequence 18 "a", 18 "b", 20 adds "a" and "b" in
                    // one pass and leaves field 20 for the outer loop.
                    int _fieldNumber = reader.FieldNumber;
                    do
                    {
                        _field.Add(reader.ReadString());
                    } while(reader.TryReadFieldHeader(_fieldNumber));
                    // If the list was created here, it is stored on obj. If the original list was
                    // reused, _assigned becomes null and no set happens, because the items were
                    // already added to the list obj holds.
                    if(!object.ReferenceEquals(_assigned, _field))
                    {
                        _assigned = _field;
                    }
                    else
                    {
                        _assigned = null;
                    }
                    if(_assigned != null)
                    {
                        obj.AppearAnimations = _assigned;
                    }
                    continue;
                }
                case 19:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // Same merge scheme as field 18. A field-19 entry that appears again later in
                    // the stream, after a different field, re-enters this case and appends to the
                    // same list.
                    List<CarOverride> _field = obj.CarOverrides;
                    List<CarOverride> _assigned = _field;
                    if(_field == null)
                    {
                        _field = new List<CarOverride>();
                    }
                    int _fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken _token = ProtoReader.StartSubItem(reader);
                        // No existing element is merged into; each CarOverride is read starting
                        // from default(CarOverride) inside its own sub-item and then added to the
                        // list.
                        CarOverride _carOverride = Read(default(CarOverride), reader);
                        ProtoReader.EndSubItem(_token, reader);
                        _field.Add(_carOverride);
                    } while(reader.TryReadFieldHeader(_fieldNumber));
                    if(!object.ReferenceEquals(_assigned, _field))
                    {
                        _assigned = _field;
                    }
                    else
                    {
                        _assigned = null;
                    }
                    if(_assigned != null)
                    {
                        obj.CarOverrides = _assigned;
                    }
                    continue;
                }
                case 20:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    ProgressionVisualisation _value = obj.ProgressionVisualisation;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    ProgressionVisualisation _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    if(_read != null)
                    {
                        obj.ProgressionVisualisation = _read;
                    }
                    continue;
                }
                case 21:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.CarToAwardID = _string;
                    }
                    continue;
                }
                case 22:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // ReadByte reads the varint that the Write method emits for
                    // CarToAwardUpgradeLevel.
                    byte _byte = reader.ReadByte();
                    obj.CarToAwardUpgradeLevel = _byte;
                    continue;
                }
                case 23:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // ChoiceScreen is merged in the same way as the other nested members, under
                    // field 23.
                    ChoiceScreenInfo _value = obj.ChoiceScreen;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    ChoiceScreenInfo _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    if(_read != null)
                    {
                        obj.ChoiceScreen = _read;
                    }
                    continue;
                }
                case 24:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // A field-24 varint is read as an int32; a ten-byte varint from a negative
                    // number decodes back to that negative value.
                    int _int32 = reader.ReadInt32();
                    obj.DefaultAutoSelectPriority = _int32;
                    continue;
                }
                case 25:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    int _int32 = reader.ReadInt32();
                    obj.LastSequenceAutoSelectPriority = _int32;
                    continue;
                }
                case 26:
                {
                    if(obj == null)
                    {
                        ScheduledPin _result = new DataSerialization.ScheduledPin();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.SequenceReference = _string;
                    }
                    continue;
                }
                default:
                    break;
                }
                // An unknown field number still creates and initialises an instance before its
                // payload is skipped.
                if(obj == null)
                {
                    ScheduledPin _result = new DataSerialization.ScheduledPin();
                    ProtoReader.NoteObject(_result, reader);
                    _result.Init();
                    obj = _result;
                }
                reader.SkipField();
            }
            // For an empty message with no object passed in, a new instance is created and Init
            // runs on it, so callers always get an initialised ScheduledPin.
            if(obj == null)
            {
                ScheduledPin _result = new DataSerialization.ScheduledPin();
                ProtoReader.NoteObject(_result, reader);
                _result.Init();
                obj = _result;
            }
            return obj;
        }
        /// <summary>
        /// Writes a SoundEventDetail as up to four fields that match the cases of its Read method:
        /// Name as a string, EventTime and SoundStart as 4-byte floats, and SoundRequirements as a
        /// nested sub-item. obj must be non-null, and it must be exactly this type.
        /// </summary>
        private static void Write(DataSerialization.SoundEventDetail obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(DataSerialization.SoundEventDetail))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.SoundEventDetail), obj.GetType());
            }
            String _name = obj.Name;
            if(_name != null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_name, writer);
            }
            // The float is omitted when it compares equal to 0. Negative zero also compares equal,
            // so it is dropped too, while NaN compares unequal and is written.
            float _eventTime = obj.EventTime;
            if(_eventTime != 0)
            {
                // Fixed32 stores the float as four bytes rather than as a varint, and ReadSingle
                // in the reader expects that wire type.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(_eventTime, writer);
            }
            float _soundStart = obj.SoundStart;
            if(_soundStart != 0)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(_soundStart, writer);
            }
            // SoundRequirements uses the same EligibilityRequirements writer as ScheduledPin field
            // 7, inside its own length-prefixed region.
            EligibilityRequirements _soundRequirements = obj.SoundRequirements;
            if(_soundRequirements != null)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                SubItemToken _token = ProtoWriter.StartSubItem(_soundRequirements, writer);
                Write(_soundRequirements, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
        }
        /// <summary>
        /// Reads a SoundEventDetail with the same lazy-create, Init-first, skip-unknown scheme as
        /// the ScheduledPin reader, and it never returns null. Floats that were omitted on write
        /// keep the values present after Init.
        /// </summary>
        private static DataSerialization.SoundEventDetail Read(DataSerialization.SoundEventDetail obj, ProtoBuf.ProtoReader reader)
        {
            if(obj != null)
            {
                obj.Init();
            }
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                case 1:
                {
                    if(obj == null)
                    {
                        SoundEventDetail _result = new DataSerialization.SoundEventDetail();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    String _string = reader.ReadString();
                    if(_string != null)
                    {
                        obj.Name = _string;
                    }
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        SoundEventDetail _result = new DataSerialization.SoundEventDetail();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // ReadSingle takes the four Fixed32 bytes and assigns them directly; no range
                    // check is applied to EventTime.
                    float _single = reader.ReadSingle();
                    obj.EventTime = _single;
                    continue;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        SoundEventDetail _result = new DataSerialization.SoundEventDetail();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    float _single = reader.ReadSingle();
                    obj.SoundStart = _single;
                    continue;
                }
                case 4:
                {
                    if(obj == null)
                    {
                        SoundEventDetail _result = new DataSerialization.SoundEventDetail();
                        ProtoReader.NoteObject(_result, reader);
                        _result.Init();
                        obj = _result;
                    }
                    // The current SoundRequirements is merged into by the nested reader, and it is
                    // replaced only by a non-null result.
                    EligibilityRequirements _value = obj.SoundRequirements;
                    SubItemToken _token = ProtoReader.StartSubItem(reader);
                    EligibilityRequirements _read = Read(_value, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    if(_read != null)
                    {
                        obj.SoundRequirements = _read;
                    }
                    continue;
                }
                default:
                    break;
                }
                // Unknown fields still create and initialise an instance, then SkipField keeps the
                // reader aligned on the next header.
                if(obj == null)
                {
                    SoundEventDetail _result = new DataSerialization.SoundEventDetail();
                    ProtoReader.NoteObject(_result, reader);
                    _result.Init();
                    obj = _result;
                }
                reader.SkipField();
            }
            // For an empty message with no object passed in, an initialised empty SoundEventDetail
            // is returned.
            if(obj == null)
            {
                SoundEventDetail _result = new DataSerialization.SoundEventDetail();
                ProtoReader.NoteObject(_result, reader);
                _result.Init();
                obj = _result;
            }
            return obj;
        }
        /// <summary>
        /// Writes a StringModification as up to two fields: Type as field 1 when it is non-null,
        /// and ModificationDetails as a field-2 sub-item when it is non-null. obj must be exactly
        /// StringModification, or the subtype check throws.
        /// </summary>
        private static void Write(DataSerialization.StringModification obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(DataSerialization.StringModification))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.StringModification), obj.GetType());
            }
            String _type = obj.Type;
            if(_type != null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(_type, writer);
            }
            // The details object has the nested type StringModification.Details, so the call below
            // resolves to the Write overload for that type, and its output is wrapped between
            // StartSubItem and EndSubItem.
            StringModification.Details _modificationDetails = obj.ModificationDetails;
            if(_modificationDetails != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                SubItemToken _token = ProtoWriter.StartSubItem(_modificationDetails, writer);
                Write(_modificationDetails, writer);
                ProtoWriter.EndSubItem(_token, writer);
            }
        }
    }
