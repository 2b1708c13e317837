/*
 * Maps a fixed set of configuration types to integer keys and routes protobuf-net serialization
 * and deserialization of each type to its own Write or Read overload. The static constructor fills
 * the knownTypes table once. GetKeyImpl looks up a type's key, which is the key that Serialize and
 * Deserialize receive, and their switch statements pick the overload for it. The numbers in the
 * table and the case labels in both switches must stay in step, because a key is the only link
 * between a type and its code. The KeyValuePair reader at the end shows how a reader works: it
 * loops over field headers, fills the fields it knows and skips the rest.
 */
using System;
using System.Collections.Generic;
using DataSerialization;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class TierXConfigurationSerializer: TypeModel {

    /// <summary>
    /// Runs once, before the first use of the class, so the table is complete before any lookup.
    /// Keys run from 0 to 59 with no gaps, and each matches one case in Serialize and one in
    /// Deserialize. To add a type, give it the next number and add a case with that number to both
    /// switches.
    /// </summary>
    static TierXConfigurationSerializer() {
        // The capacity of 60 equals the number of entries added below, so the dictionary does not
        // resize while it is filled; raise it when adding entries.
        knownTypes = new Dictionary<Type,int>(60);
        // Dictionary.Add throws ArgumentException if a type is added twice. That would make the
        // type initializer fail, and every later use of the class would then throw
        // TypeInitializationException.
        knownTypes.Add(typeof(BubbleMessageData), 0);
        knownTypes.Add(typeof(CarOverride), 1);
        knownTypes.Add(typeof(ChoiceScreenInfo), 2);
        knownTypes.Add(typeof(Color), 3);
        knownTypes.Add(typeof(ConditionallyModifiedString), 4);
        knownTypes.Add(typeof(ConditionallySelectedSnapshotList), 5);
        knownTypes.Add(typeof(ConditionallySelectedSnapshots), 6);
        knownTypes.Add(typeof(ConditionallySelectedString), 7);
        knownTypes.Add(typeof(CrewMemberLayout), 8);
        knownTypes.Add(typeof(DifficultyDeltas), 9);
        knownTypes.Add(typeof(EligibilityCondition), 10);
        knownTypes.Add(typeof(EligibilityConditionDetails), 11);
        // Nested types get their own keys and are dispatched separately from the type that
        // encloses them.
        knownTypes.Add(typeof(EligibilityConditionDetails.ConditionMatchRequirment), 12);
        knownTypes.Add(typeof(EligibilityRequirements), 13);
        knownTypes.Add(typeof(EligibilityRequirements.PossibleGameState), 14);
        knownTypes.Add(typeof(EventSelectEvent), 15);
        knownTypes.Add(typeof(FormatStringData), 16);
        knownTypes.Add(typeof(FormatStringParameterData), 17);
        knownTypes.Add(typeof(LoadTierAction), 18);
        knownTypes.Add(typeof(NarrativeSceneForEventData), 19);
        knownTypes.Add(typeof(PinAnimationDetail), 20);
        knownTypes.Add(typeof(PinDetail), 21);
        knownTypes.Add(typeof(PinDetail.PinType), 22);
        knownTypes.Add(typeof(PinDetail.TextureKeys), 23);
        knownTypes.Add(typeof(PinDetail.TimelineDirection), 24);
        knownTypes.Add(typeof(PinLock), 25);
        knownTypes.Add(typeof(PinLockDetails), 26);
        knownTypes.Add(typeof(PinScheduleConfiguration), 27);
        knownTypes.Add(typeof(PinSchedulerAIDriverOverrides), 28);
        knownTypes.Add(typeof(PinSequence), 29);
        knownTypes.Add(typeof(PinSequence.eSequenceType), 30);
        knownTypes.Add(typeof(PinSequenceTimelineData), 31);
        knownTypes.Add(typeof(PinTemplate), 32);
        knownTypes.Add(typeof(PopUpConfiguration), 33);
        knownTypes.Add(typeof(PopupData), 34);
        knownTypes.Add(typeof(PopupDataButtonAction), 35);
        knownTypes.Add(typeof(ProgressionVisualisation), 36);
        knownTypes.Add(typeof(PushScreenAction), 37);
        knownTypes.Add(typeof(RestrictionRaceHelperOverride), 38);
        knownTypes.Add(typeof(ScheduledPin), 39);
        knownTypes.Add(typeof(SoundEventDetail), 40);
        knownTypes.Add(typeof(StringModification), 41);
        knownTypes.Add(typeof(StringModification.Details), 42);
        knownTypes.Add(typeof(TextureDetail), 43);
        knownTypes.Add(typeof(ThemeAnimationDetail), 44);
        knownTypes.Add(typeof(ThemeAnimationsConfiguration), 45);
        knownTypes.Add(typeof(ThemeLayout), 46);
        knownTypes.Add(typeof(ThemeOptionLayoutDetails), 47);
        knownTypes.Add(typeof(ThemeProgressionData), 48);
        knownTypes.Add(typeof(ThemeTransition), 49);
        knownTypes.Add(typeof(TimelinePinDetails), 50);
        knownTypes.Add(typeof(Vector2), 51);
        knownTypes.Add(typeof(Vector3), 52);
        knownTypes.Add(typeof(WorldTourBossPinDetais), 53);
        knownTypes.Add(typeof(WorldTourBossPinPieceDetails), 54);
        knownTypes.Add(typeof(WorldTourProgressLayout), 55);
        // Each closed KeyValuePair instantiation is a distinct Type, so only these four pairings
        // are known. A pair with any other value type would get -1 from GetKeyImpl.
        knownTypes.Add(typeof(KeyValuePair<string,TextureDetail>), 56);
        knownTypes.Add(typeof(KeyValuePair<string,ConditionallySelectedString>), 57);
        knownTypes.Add(typeof(KeyValuePair<string,PopupData>), 58);
        knownTypes.Add(typeof(KeyValuePair<string,ThemeOptionLayoutDetails>), 59);
    }
    /// <summary>
    /// Uses TryGetValue so that an unregistered type yields -1 instead of throwing
    /// KeyNotFoundException. For example, typeof(PinLock) gives 25, while typeof(string), which is
    /// not in the table, gives -1.
    /// </summary>
    protected override int GetKeyImpl(Type type) {
		int key;
		return knownTypes.TryGetValue(type, out key) ? key : -1;
	}
    /// <summary>
    /// Casts the boxed value to the type registered under key and passes it, together with writer,
    /// to the Write overload for that type.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer) {
        // A key with no case, such as -1 or 60, matches nothing, so nothing is written and no
        // error is raised.
        switch(key) {
            case 0:
                // Each cast must name the type registered under the same number in the static
                // constructor. If the two disagree, the cast throws InvalidCastException.
                Write((BubbleMessageData)value, writer);
                break;
            case 1:
                Write((CarOverride)value, writer);
                break;
            case 2:
                Write((ChoiceScreenInfo)value, writer);
                break;
            case 3:
                // Color, Vector2, Vector3, the nested types with null guards in Deserialize, and
                // the KeyValuePair types are unboxed here. A null value would make the unboxing
                // throw NullReferenceException.
                Write((Color)value, writer);
                break;
            case 4:
                Write((ConditionallyModifiedString)value, writer);
                break;
            case 5:
                Write((ConditionallySelectedSnapshotList)value, writer);
                break;
            case 6:
                Write((ConditionallySelectedSnapshots)value, writer);
                break;
            case 7:
                Write((ConditionallySelectedString)value, writer);
                break;
            case 8:
                Write((CrewMemberLayout)value, writer);
                break;
            case 9:
                Write((DifficultyDeltas)value, writer);
                break;
            case 10:
                Write((EligibilityCondition)value, writer);
                break;
            case 11:
                Write((EligibilityConditionDetails)value, writer);
                break;
            case 12:
                Write((EligibilityConditionDetails.ConditionMatchRequirment)value, writer);
                break;
            case 13:
                Write((EligibilityRequirements)value, writer);
                break;
            case 14:
                Write((EligibilityRequirements.PossibleGameState)value, writer);
                break;
            case 15:
                Write((EventSelectEvent)value, writer);
                break;
            case 16:
                Write((FormatStringData)value, writer);
                break;
            case 17:
                Write((FormatStringParameterData)value, writer);
                break;
            case 18:
                Write((LoadTierAction)value, writer);
                break;
            case 19:
                Write((NarrativeSceneForEventData)value, writer);
                break;
            case 20:
                Write((PinAnimationDetail)value, writer);
                break;
            case 21:
                Write((PinDetail)value, writer);
                break;
            case 22:
                // Keys 22 to 24 are types nested in PinDetail, and each has its own Write
                // overload.
                Write((PinDetail.PinType)value, writer);
                break;
            case 23:
                Write((PinDetail.TextureKeys)value, writer);
                break;
            case 24:
                Write((PinDetail.TimelineDirection)value, writer);
                break;
            case 25:
                Write((PinLock)value, writer);
                break;
            case 26:
                Write((PinLockDetails)value, writer);
                break;
            case 27:
                Write((PinScheduleConfiguration)value, writer);
                break;
            case 28:
                Write((PinSchedulerAIDriverOverrides)value, writer);
                break;
            case 29:
                Write((PinSequence)value, writer);
                break;
            case 30:
                Write((PinSequence.eSequenceType)value, writer);
                break;
            case 31:
                Write((PinSequenceTimelineData)value, writer);
                break;
            case 32:
                Write((PinTemplate)value, writer);
                break;
            case 33:
                Write((PopUpConfiguration)value, writer);
                break;
            case 34:
                Write((PopupData)value, writer);
                break;
            case 35:
                Write((PopupDataButtonAction)value, writer);
                break;
            case 36:
                Write((ProgressionVisualisation)value, writer);
                break;
            case 37:
                Write((PushScreenAction)value, writer);
                break;
            case 38:
                Write((RestrictionRaceHelperOverride)value, writer);
                break;
            case 39:
                Write((ScheduledPin)value, writer);
                break;
            case 40:
                Write((SoundEventDetail)value, writer);
                break;
            case 41:
                Write((StringModification)value, writer);
                break;
            case 42:
                Write((StringModification.Details)value, writer);
                break;
            case 43:
                Write((TextureDetail)value, writer);
                break;
            case 44:
                Write((ThemeAnimationDetail)value, writer);
                break;
            case 45:
                Write((ThemeAnimationsConfiguration)value, writer);
                break;
            case 46:
                Write((ThemeLayout)value, writer);
                break;
            case 47:
                Write((ThemeOptionLayoutDetails)value, writer);
                break;
            case 48:
                Write((ThemeProgressionData)value, writer);
                break;
            case 49:
                Write((ThemeTransition)value, writer);
                break;
            case 50:
                Write((TimelinePinDetails)value, writer);
                break;
            case 51:
                Write((Vector2)value, writer);
                break;
            case 52:
                Write((Vector3)value, writer);
                break;
            case 53:
                Write((WorldTourBossPinDetais)value, writer);
                break;
            case 54:
                Write((WorldTourBossPinPieceDetails)value, writer);
                break;
            case 55:
                Write((WorldTourProgressLayout)value, writer);
                break;
            case 56:
                Write((KeyValuePair<string,TextureDetail>)value, writer);
                break;
            case 57:
                Write((KeyValuePair<string,ConditionallySelectedString>)value, writer);
                break;
            case 58:
                Write((KeyValuePair<string,PopupData>)value, writer);
                break;
            case 59:
                // The reader for this key is the KeyValuePair Read at the end of the class. It
                // reads field 1 as the key and field 2 as the value.
                Write((KeyValuePair<string,ThemeOptionLayoutDetails>)value, writer);
                break;
        }
    }
    /// <summary>
    /// Passes the existing value, which may be null, to the matching Read overload and returns that
    /// overload's result boxed as object.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source) {
        switch(key) {
            case 0:
                // Reference types are cast directly, so a null value reaches Read as null.
                return Read((BubbleMessageData)value, source);
            case 1:
                return Read((CarOverride)value, source);
            case 2:
                return Read((ChoiceScreenInfo)value, source);
            case 3:
                // Unboxing null into a value type throws NullReferenceException, so the keys for
                // value types substitute default(T) when value is null. The same guard appears for
                // keys 12, 22 to 24, 30, 51, 52 and 56 to 59.
                return Read(value==null ? default(Color) : (Color)value, source);
            case 4:
                return Read((ConditionallyModifiedString)value, source);
            case 5:
                return Read((ConditionallySelectedSnapshotList)value, source);
            case 6:
                return Read((ConditionallySelectedSnapshots)value, source);
            case 7:
                return Read((ConditionallySelectedString)value, source);
            case 8:
                return Read((CrewMemberLayout)value, source);
            case 9:
                return Read((DifficultyDeltas)value, source);
            case 10:
                return Read((EligibilityCondition)value, source);
            case 11:
                return Read((EligibilityConditionDetails)value, source);
            case 12:
                return Read(value==null ? default(EligibilityConditionDetails.ConditionMatchRequirment) : (EligibilityConditionDetails.ConditionMatchRequirment)value, source);
            case 13:
                return Read((EligibilityRequirements)value, source);
            case 14:
                return Read((EligibilityRequirements.PossibleGameState)value, source);
            case 15:
                return Read((EventSelectEvent)value, source);
            case 16:
                return Read((FormatStringData)value, source);
            case 17:
                return Read((FormatStringParameterData)value, source);
            case 18:
                return Read((LoadTierAction)value, source);
            case 19:
                return Read((NarrativeSceneForEventData)value, source);
            case 20:
                return Read((PinAnimationDetail)value, source);
            case 21:
                return Read((PinDetail)value, source);
            case 22:
                return Read(value==null ? default(PinDetail.PinType) : (PinDetail.PinType)value, source);
            case 23:
                return Read(value==null ? default(PinDetail.TextureKeys) : (PinDetail.TextureKeys)value, source);
            case 24:
                return Read(value==null ? default(PinDetail.TimelineDirection) : (PinDetail.TimelineDirection)value, source);
            case 25:
                return Read((PinLock)value, source);
            case 26:
                return Read((PinLockDetails)value, source);
            case 27:
                return Read((PinScheduleConfiguration)value, source);
            case 28:
                return Read((PinSchedulerAIDriverOverrides)value, source);
            case 29:
                return Read((PinSequence)value, source);
            case 30:
                return Read(value==null ? default(PinSequence.eSequenceType) : (PinSequence.eSequenceType)value, source);
            case 31:
                return Read((PinSequenceTimelineData)value, source);
            case 32:
                return Read((PinTemplate)value, source);
            case 33:
                return Read((PopUpConfiguration)value, source);
            case 34:
                return Read((PopupData)value, source);
            case 35:
                return Read((PopupDataButtonAction)value, source);
            case 36:
                return Read((ProgressionVisualisation)value, source);
            case 37:
                return Read((PushScreenAction)value, source);
            case 38:
                return Read((RestrictionRaceHelperOverride)value, source);
            case 39:
                return Read((ScheduledPin)value, source);
            case 40:
                return Read((SoundEventDetail)value, source);
            case 41:
                return Read((StringModification)value, source);
            case 42:
                return Read((StringModification.Details)value, source);
            case 43:
                return Read((TextureDetail)value, source);
            case 44:
                return Read((ThemeAnimationDetail)value, source);
            case 45:
                return Read((ThemeAnimationsConfiguration)value, source);
            case 46:
                return Read((ThemeLayout)value, source);
            case 47:
                return Read((ThemeOptionLayoutDetails)value, source);
            case 48:
                return Read((ThemeProgressionData)value, source);
            case 49:
                return Read((ThemeTransition)value, source);
            case 50:
                return Read((TimelinePinDetails)value, source);
            case 51:
                return Read(value==null ? default(Vector2) : (Vector2)value, source);
            case 52:
                return Read(value==null ? default(Vector3) : (Vector3)value, source);
            case 53:
                return Read((WorldTourBossPinDetais)value, source);
            case 54:
                return Read((WorldTourBossPinPieceDetails)value, source);
            case 55:
                return Read((WorldTourProgressLayout)value, source);
            case 56:
                return Read(value==null ? default(KeyValuePair<string,TextureDetail>) : (KeyValuePair<string,TextureDetail>)value, source);
            case 57:
                return Read(value==null ? default(KeyValuePair<string,ConditionallySelectedString>) : (KeyValuePair<string,ConditionallySelectedString>)value, source);
            case 58:
                return Read(value==null ? default(KeyValuePair<string,PopupData>) : (KeyValuePair<string,PopupData>)value, source);
            case 59:
                return Read(value==null ? default(KeyValuePair<string,ThemeOptionLayoutDetails>) : (KeyValuePair<string,ThemeOptionLayoutDetails>)value, source);
        }
        // Reached only when key matches no case, such as -1. The caller then gets null instead of
        // an exception.
        return null;
    }

    /// <summary>
    /// Reads one KeyValuePair&lt;string, ThemeOptionLayoutDetails&gt; from the current message. It
    /// starts from the key and value already in the incoming pair and replaces them as fields 1 and
    /// 2 arrive.
    /// </summary>
    private static KeyValuePair<string,DataSerialization.ThemeOptionLayoutDetails> Read(KeyValuePair<string,DataSerialization.ThemeOptionLayoutDetails> value, ProtoReader source) {
        // KeyValuePair is immutable, so its two parts are copied into locals, updated as fields
        // are read, and put back together at the end.
        string key = value.Key;
        DataSerialization.ThemeOptionLayoutDetails _value = value.Value;
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or stream ends, which stops the loop.
        // Fields may arrive in any order and more than once; a repeated key field simply replaces
        // the earlier one.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    string tmp1;
                    // The key is overwritten only by a non-null string. If the data has no field
                    // 1, the key keeps its incoming value, which is null when reading into
                    // default(KeyValuePair).
                    if((tmp1 = source.ReadString())!=null) key = tmp1;
                    break;
                case 2:
                    SubItemToken token;
                    DataSerialization.ThemeOptionLayoutDetails tmp3;
                    // The value is a nested message. StartSubItem limits reading to its length and
                    // returns a token, which must be passed to EndSubItem before the next outer
                    // field is read.
                    token = ProtoReader.StartSubItem(source);
                    // Calls the ThemeOptionLayoutDetails Read overload with the current value. As
                    // a result, a second field 2 is read into the object that the first one
                    // produced instead of starting fresh.
                    tmp3 = Read(_value, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null result leaves the earlier value in place.
                    if(tmp3!=null) _value = tmp3;
                    break;
                default:
                    // Unknown field numbers are skipped, so data that carries extra fields still
                    // loads.
                    source.SkipField();
                    break;
            }
        }
        // For example, data holding field 1 "intro" and a field 2 message yields a new pair
        // ("intro", details). Data holding only field 2, read into default, yields (null,
        // details).
        value = new KeyValuePair<string,DataSerialization.ThemeOptionLayoutDetails>(key, _value);
        return value;
    }
}
