/*
 * Serializes and deserializes a set of configuration types with protobuf-net. EventSelectEvent is
 * only read, while FormatStringData, FormatStringParameterData, LoadTierAction,
 * NarrativeSceneForEventData and PinAnimationDetail each have a Write and a Read. Each Write emits
 * only the members that differ from their defaults, each tagged with a field number and wire type.
 * Nested objects and list elements go out as length-delimited sub-messages, bracketed by
 * StartSubItem and EndSubItem. Each Read loops over field headers until the reader reports 0,
 * dispatches on the field number, and creates the instance lazily when none was passed in. It
 * skips unknown fields and merges nested members into the objects already present. The overloads
 * call one another by static type, so a parent's Write or Read hands each nested member to the
 * overload for that member's type.
 */
using System;
using System.Collections.Generic;
using DataSerialization;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class TierXConfigurationSerializer : TypeModel
{
    /// <summary>
    /// Merges one EventSelectEvent message from the reader into value, or builds a new one when
    /// value is null, and returns the result. The result is non-null even for an empty message.
    /// Init runs on a caller-supplied instance before any field is read, and on a newly created
    /// instance right after construction. Whatever Init sets therefore acts as the baseline that
    /// the stream's fields then overwrite.
    /// </summary>
    private static EventSelectEvent Read(EventSelectEvent value, ProtoReader source)
    {
        // Init runs before the field loop, so values from the stream are applied on top of what
        // Init sets and not the other way round.
        if (value != null)
        {
            value.Init();
        }
        int tag;
        // ReadFieldHeader yields the next field number, or 0 at the end of the message or of the
        // enclosing sub-item, which ends the loop.
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1: // FunctionName
                    if (value == null)
                    {
                        // The instance is created only when the first field arrives, so a
                        // caller-supplied object is filled in place. NoteObject records the new
                        // object with the reader, for protobuf-net's reference tracking, before
                        // any of its fields are set.
                        ProtoReader.NoteObject(value = new EventSelectEvent(), source);
                        value.Init();
                    }
                    string functionName = source.ReadString();
                    // A null result leaves the existing FunctionName untouched. Merging into an
                    // object that already has a name keeps that name unless the stream supplies
                    // one.
                    if (functionName != null) value.FunctionName = functionName;
                    continue;
                case 2: // EventTime
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new EventSelectEvent(), source);
                        value.Init();
                    }
                    // The float is assigned exactly as read, including 0, so an explicit zero in
                    // the stream overwrites a previous EventTime.
                    float eventTime = source.ReadSingle();
                    value.EventTime = eventTime;
                    continue;
                case 3: // EventRequirements
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new EventSelectEvent(), source);
                        value.Init();
                    }
                    // The current EventRequirements is passed in so that the nested Read merges
                    // into it instead of replacing it; with null, the nested Read creates a fresh
                    // object. The result is assigned back only when it is non-null, which keeps
                    // the existing reference when it was filled in place.
                    EligibilityRequirements existingRequirements = value.EventRequirements;
                    // StartSubItem reads the length prefix and limits the nested Read to those
                    // bytes, so the nested field loop stops at the end of the sub-message.
                    // EndSubItem must follow with the same token to restore the outer limit before
                    // the outer loop continues.
                    SubItemToken requirementsToken = ProtoReader.StartSubItem(source);
                    EligibilityRequirements readRequirements = Read(existingRequirements, source);
                    ProtoReader.EndSubItem(requirementsToken, source);
                    if (readRequirements != null) value.EventRequirements = readRequirements;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new EventSelectEvent(), source);
                        value.Init();
                    }
                    // Unknown field numbers are skipped according to their wire type, so data
                    // carrying extra fields still loads and the extra values are dropped.
                    source.SkipField();
                    continue;
            }
        }
        // Reached when the message held no fields and no instance was passed in. An empty message
        // still yields an initialized EventSelectEvent rather than null.
        if (value == null)
        {
            ProtoReader.NoteObject(value = new EventSelectEvent(), source);
            value.Init();
        }
        return value;
    }

    /// <summary>
    /// Writes a FormatStringData as fields 1 to 3, leaving out default values: a null
    /// StringFormatBase, a false AlreadyTranslated and a null parameter list produce no bytes. For
    /// example, an object with only StringFormatBase set writes one field-1 string. Reading it back
    /// leaves AlreadyTranslated and the list at whatever the constructor gives.
    /// </summary>
    private static void Write(FormatStringData value, ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a derived type is rejected through
        // ThrowUnexpectedSubtype, because this method writes only the members listed here.
        if (value.GetType() != typeof(FormatStringData)) ThrowUnexpectedSubtype(typeof(FormatStringData), value.GetType());

        string formatBase = value.StringFormatBase;
        if (formatBase != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(formatBase, dest);
        }
        bool alreadyTranslated = value.AlreadyTranslated;
        if (alreadyTranslated)
        {
            // The bool is sent as a varint and only when true; the reader's case 2 reads it back
            // with ReadBoolean.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(alreadyTranslated, dest);
        }
        // The list is written as repeated field 3, with one length-delimited sub-message per
        // element in list order, not packed. An empty list writes nothing, just like a null one,
        // so the reader cannot tell the two apart.
        List<FormatStringParameterData> parameters = value.StringFormatParameters;
        if (parameters != null)
        {
            foreach (FormatStringParameterData subItem in parameters)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem opens a length-delimited block, and EndSubItem closes it after the
                // nested Write has emitted the element's fields. Each token must be closed by its
                // own EndSubItem.
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads FormatStringData like the other readers but with no Init step. A new instance comes
    /// straight from the constructor, created on the first field or, for an empty message, at the
    /// end.
    /// </summary>
    private static FormatStringData Read(FormatStringData value, ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1: // StringFormatBase
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new FormatStringData(), source);
                    }
                    string formatBase = source.ReadString();
                    if (formatBase != null) value.StringFormatBase = formatBase;
                    continue;
                case 2: // AlreadyTranslated
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new FormatStringData(), source);
                    }
                    bool alreadyTranslated = source.ReadBoolean();
                    value.AlreadyTranslated = alreadyTranslated;
                    continue;
                case 3: // StringFormatParameters
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new FormatStringData(), source);
                    }
                    // An existing list is appended to rather than cleared. For example, an object
                    // holding 2 parameters merged with a stream carrying 3 ends with 5 in the same
                    // list, while a null list is replaced by a new list of 3.
                    List<FormatStringParameterData> list = value.StringFormatParameters;
                    List<FormatStringParameterData> original = list;
                    if (list == null)
                    {
                        list = new List<FormatStringParameterData>();
                    }
                    // The outer loop has already consumed this field's header, so the do-while
                    // reads at least one element. TryReadFieldHeader then consumes further headers
                    // only while they carry this same field number, so a run of consecutive
                    // elements is read in one pass.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken itemToken = ProtoReader.StartSubItem(source);
                        // Each element is read from null, so a new FormatStringParameterData is
                        // built per element and none is merged into an item already in the list.
                        FormatStringParameterData item = Read((FormatStringParameterData)null, source);
                        ProtoReader.EndSubItem(itemToken, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // When the object's own list was appended in place there is nothing to assign;
                    // only a newly created list is stored on the object. A later, non-adjacent
                    // field 3 re-enters this case and appends to the list stored here.
                    original = (original == list ? null : list);
                    if (original != null) value.StringFormatParameters = original;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new FormatStringData(), source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            ProtoReader.NoteObject(value = new FormatStringData(), source);
        }
        return value;
    }

    /// <summary>
    /// Writes a parameter's two optional strings as fields 1 and 2. A null Value or
    /// DecorationString is omitted, and an object with both null is written as an empty
    /// sub-message.
    /// </summary>
    private static void Write(FormatStringParameterData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(FormatStringParameterData)) ThrowUnexpectedSubtype(typeof(FormatStringParameterData), value.GetType());

        string parameterValue = value.Value;
        if (parameterValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(parameterValue, dest);
        }
        string decoration = value.DecorationString;
        if (decoration != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(decoration, dest);
        }
    }

    /// <summary>
    /// Mirrors the parameter writer: fields 1 and 2 set Value and DecorationString, and other
    /// fields are skipped. An empty sub-message still returns a default-constructed parameter,
    /// which the FormatStringData reader then adds to its list.
    /// </summary>
    private static FormatStringParameterData Read(FormatStringParameterData value, ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1: // Value
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new FormatStringParameterData(), source);
                    }
                    string parameterValue = source.ReadString();
                    if (parameterValue != null) value.Value = parameterValue;
                    continue;
                case 2: // DecorationString
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new FormatStringParameterData(), source);
                    }
                    string decoration = source.ReadString();
                    if (decoration != null) value.DecorationString = decoration;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new FormatStringParameterData(), source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            ProtoReader.NoteObject(value = new FormatStringParameterData(), source);
        }
        return value;
    }

    /// <summary>
    /// Writes a LoadTierAction as five optional strings in fields 1 to 5, followed by entryPopups
    /// as repeated field 6. Each popup is nested as its own length-delimited sub-message written by
    /// the PopupData overload. Null strings and a null list write nothing.
    /// </summary>
    private static void Write(LoadTierAction value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(LoadTierAction)) ThrowUnexpectedSubtype(typeof(LoadTierAction), value.GetType());

        string title = value.eventPaneTitle;
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(title, dest);
        }
        string desc = value.eventPaneDesc;
        if (desc != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(desc, dest);
        }
        string sprite = value.eventPaneSprite;
        if (sprite != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(sprite, dest);
        }
        string theme = value.themeToLoad;
        if (theme != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(theme, dest);
        }
        string option = value.themeOption;
        if (option != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(option, dest);
        }
        List<PopupData> popups = value.entryPopups;
        if (popups != null)
        {
            foreach (PopupData subItem in popups)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads a LoadTierAction with no Init step. The five string fields replace their counterparts
    /// only when the stream carries them, and popups are appended as in the StringFormatParameters
    /// case.
    /// </summary>
    private static LoadTierAction Read(LoadTierAction value, ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1: // eventPaneTitle
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new LoadTierAction(), source);
                    }
                    string title = source.ReadString();
                    if (title != null) value.eventPaneTitle = title;
                    continue;
                case 2: // eventPaneDesc
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new LoadTierAction(), source);
                    }
                    string desc = source.ReadString();
                    if (desc != null) value.eventPaneDesc = desc;
                    continue;
                case 3: // eventPaneSprite
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new LoadTierAction(), source);
                    }
                    string sprite = source.ReadString();
                    if (sprite != null) value.eventPaneSprite = sprite;
                    continue;
                case 4: // themeToLoad
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new LoadTierAction(), source);
                    }
                    string theme = source.ReadString();
                    if (theme != null) value.themeToLoad = theme;
                    continue;
                case 5: // themeOption
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new LoadTierAction(), source);
                    }
                    string option = source.ReadString();
                    if (option != null) value.themeOption = option;
                    continue;
                case 6: // entryPopups
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new LoadTierAction(), source);
                    }
                    // Same append rule as for format parameters: an existing entryPopups list
                    // gains the popups read here, and a null list is replaced by a new one holding
                    // only them.
                    List<PopupData> list = value.entryPopups;
                    List<PopupData> original = list;
                    if (list == null)
                    {
                        list = new List<PopupData>();
                    }
                    // Consecutive field 6 headers are consumed in this one loop. Each popup is
                    // read from null, so each is a new PopupData rather than a merge into an
                    // earlier entry.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken itemToken = ProtoReader.StartSubItem(source);
                        PopupData item = Read((PopupData)null, source);
                        ProtoReader.EndSubItem(itemToken, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // The list is reassigned only when it was newly created; an appended existing
                    // list is already referenced by the object.
                    original = (original == list ? null : list);
                    if (original != null) value.entryPopups = original;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new LoadTierAction(), source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            ProtoReader.NoteObject(value = new LoadTierAction(), source);
        }
        return value;
    }

    /// <summary>
    /// Writes a NarrativeSceneForEventData in three groups: four plain scene IDs as strings in
    /// fields 1 to 4, four ConditionallySelectedString members as sub-messages in fields 5 to 8,
    /// and three EligibilityRequirements as sub-messages in fields 9 to 11. Any null member is
    /// omitted. The writer and reader pair up by field number, not by name order: 9 is
    /// PostRaceRequirements and 10 is PreRaceRequirements. Renumbering only one side would put data
    /// into the wrong member.
    /// </summary>
    private static void Write(NarrativeSceneForEventData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(NarrativeSceneForEventData)) ThrowUnexpectedSubtype(typeof(NarrativeSceneForEventData), value.GetType());

        string preRaceId = value.PreRaceSceneID;
        if (preRaceId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(preRaceId, dest);
        }
        string postRaceWinId = value.PostRaceWinSceneID;
        if (postRaceWinId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(postRaceWinId, dest);
        }
        string postRaceLoseId = value.PostRaceLoseSceneID;
        if (postRaceLoseId != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(postRaceLoseId, dest);
        }
        string introId = value.IntroSceneID;
        if (introId != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(introId, dest);
        }
        // Each conditional scene ID is nested: the String wire type marks the field as
        // length-delimited, and the ConditionallySelectedString overload writes its own fields
        // inside the block that StartSubItem opens.
        ConditionallySelectedString conditionalPreRace = value.ConditionalPreRaceSceneID;
        if (conditionalPreRace != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(conditionalPreRace, dest);
            Write(conditionalPreRace, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ConditionallySelectedString conditionalPostRaceWin = value.ConditionalPostRaceWinSceneID;
        if (conditionalPostRaceWin != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(conditionalPostRaceWin, dest);
            Write(conditionalPostRaceWin, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ConditionallySelectedString conditionalPostRaceLose = value.ConditionalPostRaceLoseSceneID;
        if (conditionalPostRaceLose != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(conditionalPostRaceLose, dest);
            Write(conditionalPostRaceLose, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ConditionallySelectedString conditionalIntro = value.ConditionalIntroSceneID;
        if (conditionalIntro != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(conditionalIntro, dest);
            Write(conditionalIntro, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        EligibilityRequirements postRaceRequirements = value.PostRaceRequirements;
        if (postRaceRequirements != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(postRaceRequirements, dest);
            Write(postRaceRequirements, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        EligibilityRequirements preRaceRequirements = value.PreRaceRequirements;
        if (preRaceRequirements != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(preRaceRequirements, dest);
            Write(preRaceRequirements, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        EligibilityRequirements introRequirements = value.IntroRequirements;
        if (introRequirements != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(introRequirements, dest);
            Write(introRequirements, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads with Init first, on both supplied and newly created instances. Each of the seven
    /// nested members is merged into the object's current instance of that member and assigned back
    /// only when the nested read returns non-null.
    /// </summary>
    private static NarrativeSceneForEventData Read(NarrativeSceneForEventData value, ProtoReader source)
    {
        if (value != null)
        {
            value.Init();
        }
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1: // PreRaceSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    string preRaceId = source.ReadString();
                    if (preRaceId != null) value.PreRaceSceneID = preRaceId;
                    continue;
                case 2: // PostRaceWinSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    string postRaceWinId = source.ReadString();
                    if (postRaceWinId != null) value.PostRaceWinSceneID = postRaceWinId;
                    continue;
                case 3: // PostRaceLoseSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    string postRaceLoseId = source.ReadString();
                    if (postRaceLoseId != null) value.PostRaceLoseSceneID = postRaceLoseId;
                    continue;
                case 4: // IntroSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    string introId = source.ReadString();
                    if (introId != null) value.IntroSceneID = introId;
                    continue;
                case 5: // ConditionalPreRaceSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    // Passing the existing conditional value makes the nested Read fill it in
                    // place; when it is null, a new ConditionallySelectedString comes back and is
                    // assigned.
                    ConditionallySelectedString existingPreRace = value.ConditionalPreRaceSceneID;
                    SubItemToken preRaceToken = ProtoReader.StartSubItem(source);
                    ConditionallySelectedString readPreRace = Read(existingPreRace, source);
                    ProtoReader.EndSubItem(preRaceToken, source);
                    if (readPreRace != null) value.ConditionalPreRaceSceneID = readPreRace;
                    continue;
                case 6: // ConditionalPostRaceWinSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    ConditionallySelectedString existingPostRaceWin = value.ConditionalPostRaceWinSceneID;
                    SubItemToken postRaceWinToken = ProtoReader.StartSubItem(source);
                    ConditionallySelectedString readPostRaceWin = Read(existingPostRaceWin, source);
                    ProtoReader.EndSubItem(postRaceWinToken, source);
                    if (readPostRaceWin != null) value.ConditionalPostRaceWinSceneID = readPostRaceWin;
                    continue;
                case 7: // ConditionalPostRaceLoseSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    ConditionallySelectedString existingPostRaceLose = value.ConditionalPostRaceLoseSceneID;
                    SubItemToken postRaceLoseToken = ProtoReader.StartSubItem(source);
                    ConditionallySelectedString readPostRaceLose = Read(existingPostRaceLose, source);
                    ProtoReader.EndSubItem(postRaceLoseToken, source);
                    if (readPostRaceLose != null) value.ConditionalPostRaceLoseSceneID = readPostRaceLose;
                    continue;
                case 8: // ConditionalIntroSceneID
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    ConditionallySelectedString existingIntro = value.ConditionalIntroSceneID;
                    SubItemToken introToken = ProtoReader.StartSubItem(source);
                    ConditionallySelectedString readIntro = Read(existingIntro, source);
                    ProtoReader.EndSubItem(introToken, source);
                    if (readIntro != null) value.ConditionalIntroSceneID = readIntro;
                    continue;
                case 9: // PostRaceRequirements
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    // Field 9 maps to PostRaceRequirements, matching the writer's numbering rather
                    // than the order of the names.
                    EligibilityRequirements existingPostRaceRequirements = value.PostRaceRequirements;
                    SubItemToken postRaceRequirementsToken = ProtoReader.StartSubItem(source);
                    EligibilityRequirements readPostRaceRequirements = Read(existingPostRaceRequirements, source);
                    ProtoReader.EndSubItem(postRaceRequirementsToken, source);
                    if (readPostRaceRequirements != null) value.PostRaceRequirements = readPostRaceRequirements;
                    continue;
                case 10: // PreRaceRequirements
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    // Field 10 maps to PreRaceRequirements and merges into the existing
                    // requirements object in the same way.
                    EligibilityRequirements existingPreRaceRequirements = value.PreRaceRequirements;
                    SubItemToken preRaceRequirementsToken = ProtoReader.StartSubItem(source);
                    EligibilityRequirements readPreRaceRequirements = Read(existingPreRaceRequirements, source);
                    ProtoReader.EndSubItem(preRaceRequirementsToken, source);
                    if (readPreRaceRequirements != null) value.PreRaceRequirements = readPreRaceRequirements;
                    continue;
                case 11: // IntroRequirements
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    EligibilityRequirements existingIntroRequirements = value.IntroRequirements;
                    SubItemToken introRequirementsToken = ProtoReader.StartSubItem(source);
                    EligibilityRequirements readIntroRequirements = Read(existingIntroRequirements, source);
                    ProtoReader.EndSubItem(introRequirementsToken, source);
                    if (readIntroRequirements != null) value.IntroRequirements = readIntroRequirements;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
                        value.Init();
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            ProtoReader.NoteObject(value = new NarrativeSceneForEventData(), source);
            value.Init();
        }
        return value;
    }

    /// <summary>
    /// Writes PinAnimationDetail fields 1 to 5, omitting null strings, a false Required, null
    /// requirements and an EventTime that compares equal to 0f. Because -0f == 0f, a negative zero
    /// is also left out, while NaN compares unequal to 0f and is written.
    /// </summary>
    private static void Write(PinAnimationDetail value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PinAnimationDetail)) ThrowUnexpectedSubtype(typeof(PinAnimationDetail), value.GetType());

        string name = value.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        string pinLabel = value.PinLabel;
        if (pinLabel != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(pinLabel, dest);
        }
        float eventTime = value.EventTime;
        if (eventTime != 0f)
        {
            // Fixed32 is the 4-byte float encoding, which reader case 3 reads back with
            // ReadSingle; the header's wire type and the value's encoding must agree.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(eventTime, dest);
        }
        bool required = value.Required;
        if (required)
        {
            // Required goes out as a varint only when true, so false is represented by the field's
            // absence.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(required, dest);
        }
        EligibilityRequirements requirements = value.AnimationRequirements;
        if (requirements != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(requirements, dest);
            Write(requirements, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads a PinAnimationDetail with Init applied before any field, to a supplied instance or to
    /// a new one as soon as it is created, then merges the five fields.
    /// </summary>
    private static PinAnimationDetail Read(PinAnimationDetail value, ProtoReader source)
    {
        if (value != null)
        {
            value.Init();
        }
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1: // Name
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new PinAnimationDetail(), source);
                        value.Init();
                    }
                    string name = source.ReadString();
                    if (name != null) value.Name = name;
                    continue;
                case 2: // PinLabel
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new PinAnimationDetail(), source);
                        value.Init();
                    }
                    string pinLabel = source.ReadString();
                    if (pinLabel != null) value.PinLabel = pinLabel;
                    continue;
                case 3: // EventTime
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new PinAnimationDetail(), source);
                        value.Init();
                    }
                    // EventTime is assigned exactly as read. Because the writer omits 0, an object
                    // written with EventTime 0 reads back with whatever the constructor and Init
                    // set, not an explicit 0.
                    float eventTime = source.ReadSingle();
                    value.EventTime = eventTime;
                    continue;
                case 4: // Required
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new PinAnimationDetail(), source);
                        value.Init();
                    }
                    // Required is likewise present only when it was true at write time; when the
                    // field is absent, Required keeps the value left by construction and Init.
                    bool required = source.ReadBoolean();
                    value.Required = required;
                    continue;
                case 5: // AnimationRequirements
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new PinAnimationDetail(), source);
                        value.Init();
                    }
                    // The existing AnimationRequirements is merged in place through the nested
                    // Read, bounded by the sub-item token, and is replaced only by a non-null
                    // result.
                    EligibilityRequirements existingRequirements = value.AnimationRequirements;
                    SubItemToken requirementsToken = ProtoReader.StartSubItem(source);
                    EligibilityRequirements readRequirements = Read(existingRequirements, source);
                    ProtoReader.EndSubItem(requirementsToken, source);
                    if (readRequirements != null) value.AnimationRequirements = readRequirements;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoReader.NoteObject(value = new PinAnimationDetail(), source);
                        value.Init();
                    }
                    source.SkipField();
                    continue;
            }
        }
        // With no fields and no supplied instance, a new initialized PinAnimationDetail is
        // returned, so callers never receive null.
        if (value == null)
        {
            ProtoReader.NoteObject(value = new PinAnimationDetail(), source);
            value.Init();
        }
        return value;
    }
}
