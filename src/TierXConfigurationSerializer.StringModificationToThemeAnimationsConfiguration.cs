/*
 * Converts StringModification, its Details, TextureDetail, ThemeAnimationDetail and
 * ThemeAnimationsConfiguration objects to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as one part of a partial TypeModel. Each Write method rejects
 * derived runtime types, then emits fields by number, nesting child messages as length-delimited
 * sub-items handled by the matching Write overload. Each Read method loops over field headers
 * until the current message ends, creates and registers its target with NoteObject the first time
 * it is needed, and recurses into the Read overloads for nested messages between StartSubItem and
 * EndSubItem. Repeated fields arrive as runs of the same field number, which are gathered in one
 * pass and merged into any existing array or list.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using DataSerialization;

public sealed partial class TierXConfigurationSerializer : TypeModel
{
  /// <summary>
  /// Fills obj from the current message, or builds a new StringModification if obj is null, and
  /// returns it. Field 1 is the Type string and field 2 is a nested Details message; any other
  /// field number is skipped.
  /// </summary>
  private static global::DataSerialization.StringModification Read(global::DataSerialization.StringModification obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
    // ends the loop; the field number then picks the case.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The instance is created lazily and registered with NoteObject before any value is
          // read, so reference tracking in the reader sees it before nested content that may point
          // back to it.
          if (obj == null)
          {
            global::DataSerialization.StringModification modification = new global::DataSerialization.StringModification();
            ProtoReader.NoteObject(modification, reader);
            obj = modification;
          }
          // A null result leaves the existing Type untouched, so a missing or null value never
          // clears a value the caller already set.
          string type = reader.ReadString();
          if (type != null)
          {
            obj.Type = type;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
          {
            global::DataSerialization.StringModification modification1 = new global::DataSerialization.StringModification();
            ProtoReader.NoteObject(modification1, reader);
            obj = modification1;
          }
          // The current Details is passed in so the nested Read can merge into it instead of
          // replacing it; when it is null the nested Read creates one.
          global::DataSerialization.StringModification.Details modificationDetails = obj.ModificationDetails;
          // StartSubItem limits the reader to the length-prefixed nested message, so the Details
          // loop stops at its end and EndSubItem restores the outer position.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::DataSerialization.StringModification.Details readDetails = global::TierXConfigurationSerializer.Read(modificationDetails, reader);
          ProtoReader.EndSubItem(token, reader);
          if (readDetails != null)
          {
            obj.ModificationDetails = readDetails;
            continue;
          }
          continue;
        // Unknown field numbers still create the instance, then SkipField discards the value so
        // newer data with extra fields can be read.
        default:
          if (obj == null)
          {
            global::DataSerialization.StringModification modification2 = new global::DataSerialization.StringModification();
            ProtoReader.NoteObject(modification2, reader);
            obj = modification2;
          }
          reader.SkipField();
          continue;
      }
    }
    // An empty message never enters the loop, so this creates the instance there; the method
    // therefore never returns null.
    if (obj == null)
    {
      global::DataSerialization.StringModification modification = new global::DataSerialization.StringModification();
      ProtoReader.NoteObject(modification, reader);
      obj = modification;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a Details object as fields 1 to 7. Strings and string arrays are written only when
  /// not null, while Translate and Offset are written every time, even when false or 0.
  /// </summary>
  private static void Write(global::DataSerialization.StringModification.Details obj, global::ProtoBuf.ProtoWriter writer)
  {
    // Only the exact Details type is accepted; a subclass instance makes ThrowUnexpectedSubtype
    // throw before anything is written.
    if (obj.GetType() != typeof (global::DataSerialization.StringModification.Details))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataSerialization.StringModification.Details), obj.GetType());
    string defaultValue = obj.Default;
    if (defaultValue != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(defaultValue, writer);
    }
    string stringValue = obj.StringValue;
    if (stringValue != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(stringValue, writer);
    }
    // A string array is written as one field-3 entry per element rather than as a packed block, so
    // the reader sees a run of field-3 headers.
    string[] stringValues = obj.StringValues;
    if (stringValues != null)
    {
      foreach (string value in stringValues)
      {
        // Null elements are skipped, so reading the data back gives an array without those slots;
        // for example, an array of "a", null and "b" returns as "a" and "b".
        if (value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
      }
    }
    string themeID = obj.ThemeID;
    if (themeID != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(themeID, writer);
    }
    // Translate goes out as a varint boolean whatever its value, so a reader always gets field 5
    // from this writer.
    bool translate = obj.Translate;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(translate, writer);
    // Offset is written as a varint Int32; a negative value still round-trips through ReadInt32 in
    // the Read below.
    int offset = obj.Offset;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(offset, writer);
    // With no DefaultModifications the method ends here, since field 7 is the last field written.
    string[] defaultModifications = obj.DefaultModifications;
    if (defaultModifications == null)
      return;
    foreach (string value in defaultModifications)
    {
      if (value != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(value, writer);
      }
    }
  }

  /// <summary>
  /// Fills obj from a Details message, or creates one when obj is null, and returns it. Scalar
  /// fields overwrite current values, and the two string-array fields, 3 and 7, append what is read
  /// to any array already present.
  /// </summary>
  private static global::DataSerialization.StringModification.Details Read(global::DataSerialization.StringModification.Details obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          // As with the other string fields, a null read keeps whatever Default the object already
          // holds.
          string defaultValue = reader.ReadString();
          if (defaultValue != null)
          {
            obj.Default = defaultValue;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          string stringValue = reader.ReadString();
          if (stringValue != null)
          {
            obj.StringValue = stringValue;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          // The existing array is kept so the values read here are added after it rather than
          // replacing it.
          string[] stringValues = obj.StringValues;
          List<string> readStringValues = new List<string>();
          // The header for the first element has already been consumed; this number lets
          // TryReadFieldHeader keep taking elements while the next header repeats field 3.
          int fieldNumber1 = reader.FieldNumber;
          // Each pass reads one string, and the loop stops at the first header with a different
          // field number, leaving that header for the outer switch.
          do
          {
            readStringValues.Add(reader.ReadString());
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          string[] strArray1 = stringValues;
          int num1;
          if (stringValues == null)
            num1 = 0;
          else
            num1 = strArray1.Length;
          // The existing length is 0 when no array was set, so the copy below is skipped and the
          // result holds only the new values.
          int length1 = num1;
          // A new array sized for old plus new values is built; for example, 2 existing entries
          // and 3 read entries give a length of 5, with old values at 0 to 1 and new ones at 2 to
          // 4.
          string[] array = new string[length1 + readStringValues.Count];
          if (length1 != 0)
            stringValues.CopyTo(array, 0);
          // New values go in after the old ones, which keeps their wire order.
          readStringValues.CopyTo(array, length1);
          if (array != null)
          {
            obj.StringValues = array;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          string themeID = reader.ReadString();
          if (themeID != null)
          {
            obj.ThemeID = themeID;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          // A boolean field that is absent from the data leaves Translate at whatever value the
          // object already had.
          bool translate = reader.ReadBoolean();
          obj.Translate = translate;
          continue;
        case 6:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          // Offset is read as a varint Int32 and assigned directly, with no null check because it
          // is a value.
          int offset = reader.ReadInt32();
          obj.Offset = offset;
          continue;
        case 7:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          // Field 7 uses the same append-and-merge steps as field 3, so repeated runs of field 7
          // in one message add up in order.
          string[] defaultModifications = obj.DefaultModifications;
          List<string> readDefaultModifications = new List<string>();
          int fieldNumber2 = reader.FieldNumber;
          do
          {
            readDefaultModifications.Add(reader.ReadString());
          }
          while (reader.TryReadFieldHeader(fieldNumber2));
          string[] strArray3 = defaultModifications;
          int num3;
          if (defaultModifications == null)
            num3 = 0;
          else
            num3 = strArray3.Length;
          int length2 = num3;
          // For example, a null DefaultModifications and two field-7 entries give a two-element
          // array holding just those entries.
          string[] array1 = new string[length2 + readDefaultModifications.Count];
          if (length2 != 0)
            defaultModifications.CopyTo(array1, 0);
          readDefaultModifications.CopyTo(array1, length2);
          if (array1 != null)
          {
            obj.DefaultModifications = array1;
            continue;
          }
          continue;
        // Unknown fields create the instance if needed and are discarded, matching the other Read
        // methods.
        default:
          if (obj == null)
          {
            global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
            ProtoReader.NoteObject(details1, reader);
            obj = details1;
          }
          reader.SkipField();
          continue;
      }
    }
    // A Details message with no fields still yields a registered instance, so
    // StringModification.Read always gets a non-null result.
    if (obj == null)
    {
      global::DataSerialization.StringModification.Details details1 = new global::DataSerialization.StringModification.Details();
      ProtoReader.NoteObject(details1, reader);
      obj = details1;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a TextureDetail: Name as field 1 when set, Offset and Scale as nested Vector2
  /// messages in fields 2 and 3 every time, and AppendThemeChoiceToName as field 4 only when true.
  /// </summary>
  private static void Write(global::DataSerialization.TextureDetail obj, global::ProtoBuf.ProtoWriter writer)
  {
    // Subclasses are refused here, as in the other Write methods, so only the declared type's
    // fields are ever emitted.
    if (obj.GetType() != typeof (global::DataSerialization.TextureDetail))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataSerialization.TextureDetail), obj.GetType());
    string name = obj.Name;
    if (name != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    // Offset is written even when it holds default values, so the reader always gets field 2 as a
    // sub-message.
    global::DataSerialization.Vector2 offset = obj.Offset;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
    // The sub-item is started with a null object because the Vector2 value is passed straight to
    // the Write overload rather than tracked by reference.
    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    global::TierXConfigurationSerializer.Write(offset, writer);
    global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
    global::DataSerialization.Vector2 scale = obj.Scale;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    global::TierXConfigurationSerializer.Write(scale, writer);
    global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
    // False is not written at all, so a reader that meets no field 4 keeps the value the instance
    // already had.
    bool appendThemeChoiceToName = obj.AppendThemeChoiceToName;
    if (!appendThemeChoiceToName)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(appendThemeChoiceToName, writer);
  }

  /// <summary>
  /// Fills obj from a TextureDetail message, or creates one when obj is null, and returns it.
  /// Offset and Scale are read as nested Vector2 messages that start from the current values.
  /// </summary>
  private static global::DataSerialization.TextureDetail Read(global::DataSerialization.TextureDetail obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            global::DataSerialization.TextureDetail textureDetail = new global::DataSerialization.TextureDetail();
            ProtoReader.NoteObject(textureDetail, reader);
            obj = textureDetail;
          }
          string name = reader.ReadString();
          if (name != null)
          {
            obj.Name = name;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
          {
            global::DataSerialization.TextureDetail textureDetail = new global::DataSerialization.TextureDetail();
            ProtoReader.NoteObject(textureDetail, reader);
            obj = textureDetail;
          }
          global::DataSerialization.Vector2 offset = obj.Offset;
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          // The current Offset is passed in so the Vector2 Read can start from it, and its return
          // value is assigned back, since the result always comes from that call.
          global::DataSerialization.Vector2 readOffset = global::TierXConfigurationSerializer.Read(offset, reader);
          ProtoReader.EndSubItem(token1, reader);
          // This is assigned with no null check, unlike the reference-typed fields, so whatever
          // the nested Read returns replaces Offset.
          obj.Offset = readOffset;
          continue;
        case 3:
          if (obj == null)
          {
            global::DataSerialization.TextureDetail textureDetail = new global::DataSerialization.TextureDetail();
            ProtoReader.NoteObject(textureDetail, reader);
            obj = textureDetail;
          }
          global::DataSerialization.Vector2 scale = obj.Scale;
          SubItemToken token2 = ProtoReader.StartSubItem(reader);
          // Scale follows the same steps as Offset in field 2: read within a sub-item from the
          // current value, then assigned back.
          global::DataSerialization.Vector2 readScale = global::TierXConfigurationSerializer.Read(scale, reader);
          ProtoReader.EndSubItem(token2, reader);
          obj.Scale = readScale;
          continue;
        case 4:
          if (obj == null)
          {
            global::DataSerialization.TextureDetail textureDetail = new global::DataSerialization.TextureDetail();
            ProtoReader.NoteObject(textureDetail, reader);
            obj = textureDetail;
          }
          // Field 4 is present only when the writer had true, and the value read is assigned
          // directly.
          bool appendThemeChoiceToName = reader.ReadBoolean();
          obj.AppendThemeChoiceToName = appendThemeChoiceToName;
          continue;
        default:
          if (obj == null)
          {
            global::DataSerialization.TextureDetail textureDetail = new global::DataSerialization.TextureDetail();
            ProtoReader.NoteObject(textureDetail, reader);
            obj = textureDetail;
          }
          reader.SkipField();
          continue;
      }
    }
    // A message with no fields still returns a new registered TextureDetail, never null.
    if (obj == null)
    {
      global::DataSerialization.TextureDetail textureDetail = new global::DataSerialization.TextureDetail();
      ProtoReader.NoteObject(textureDetail, reader);
      obj = textureDetail;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a ThemeAnimationDetail: Name in field 1, three message lists in fields 2, 3 and 4,
  /// the AnimationRequirements message in field 5 and a second EventSelectEvent list in field 6.
  /// </summary>
  private static void Write(global::DataSerialization.ThemeAnimationDetail obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (global::DataSerialization.ThemeAnimationDetail))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataSerialization.ThemeAnimationDetail), obj.GetType());
    string name = obj.Name;
    if (name != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    // A null list writes nothing, and an empty list also writes nothing, so on reading the two
    // look the same.
    List<global::DataSerialization.PinAnimationDetail> pinAnimations = obj.PinAnimations;
    if (pinAnimations != null)
    {
      foreach (global::DataSerialization.PinAnimationDetail pinAnimationDetail in pinAnimations)
      {
        // Each list element becomes its own length-delimited field-2 entry in list order;
        // StartSubItem is given the element and the matching Write overload fills the body.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pinAnimationDetail, writer);
        global::TierXConfigurationSerializer.Write(pinAnimationDetail, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // EventSelectEvents uses field 3 while InitEventSelectEvents uses field 6, so the two lists of
    // the same element type stay apart on the wire.
    List<global::DataSerialization.EventSelectEvent> eventSelectEvents = obj.EventSelectEvents;
    if (eventSelectEvents != null)
    {
      foreach (global::DataSerialization.EventSelectEvent eventSelectEvent in eventSelectEvents)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(eventSelectEvent, writer);
        global::TierXConfigurationSerializer.Write(eventSelectEvent, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    List<global::DataSerialization.SoundEventDetail> soundEvents = obj.SoundEvents;
    if (soundEvents != null)
    {
      foreach (global::DataSerialization.SoundEventDetail soundEventDetail in soundEvents)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(soundEventDetail, writer);
        global::TierXConfigurationSerializer.Write(soundEventDetail, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Field 5 is a single nested message, written only when AnimationRequirements is set.
    global::DataSerialization.EligibilityRequirements animationRequirements = obj.AnimationRequirements;
    if (animationRequirements != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(animationRequirements, writer);
      global::TierXConfigurationSerializer.Write(animationRequirements, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // A null InitEventSelectEvents ends the method, since field 6 is the last one written.
    List<global::DataSerialization.EventSelectEvent> initEventSelectEvents = obj.InitEventSelectEvents;
    if (initEventSelectEvents == null)
      return;
    foreach (global::DataSerialization.EventSelectEvent eventSelectEvent in initEventSelectEvents)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(eventSelectEvent, writer);
      global::TierXConfigurationSerializer.Write(eventSelectEvent, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
  }

  /// <summary>
  /// Fills obj from a ThemeAnimationDetail message, or creates one when obj is null, and returns
  /// it. List fields add each nested element to the existing list, or to a new one if none is set.
  /// </summary>
  private static global::DataSerialization.ThemeAnimationDetail Read(global::DataSerialization.ThemeAnimationDetail obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
            ProtoReader.NoteObject(animationDetail, reader);
            obj = animationDetail;
          }
          string name = reader.ReadString();
          if (name != null)
          {
            obj.Name = name;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
            ProtoReader.NoteObject(animationDetail, reader);
            obj = animationDetail;
          }
          // The original reference is kept so the code can tell later whether it has to assign a
          // new list or has added to the existing one in place.
          List<global::DataSerialization.PinAnimationDetail> pinAnimations = obj.PinAnimations;
          List<global::DataSerialization.PinAnimationDetail> originalPinAnimations = pinAnimations;
          // A new list is made only when the object has none; otherwise elements are added
          // straight into the object's own list.
          if (pinAnimations == null)
            pinAnimations = new List<global::DataSerialization.PinAnimationDetail>();
          // This field number drives TryReadFieldHeader, so one pass takes in every consecutive
          // field-2 element.
          int fieldNumber1 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each element is read into a fresh instance (null is passed) inside its own sub-item
            // bounds and then added.
            global::DataSerialization.PinAnimationDetail animationDetail = global::TierXConfigurationSerializer.Read((global::DataSerialization.PinAnimationDetail) null, reader);
            ProtoReader.EndSubItem(token, reader);
            pinAnimations.Add(animationDetail);
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          // If the object already had a list, the new elements are already in it and nothing needs
          // to be set; only a newly made list is assigned back through the setter.
          List<global::DataSerialization.PinAnimationDetail> newPinAnimations = object.ReferenceEquals(originalPinAnimations, pinAnimations) ? null : pinAnimations;
          if (newPinAnimations != null)
          {
            obj.PinAnimations = newPinAnimations;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
            ProtoReader.NoteObject(animationDetail, reader);
            obj = animationDetail;
          }
          // EventSelectEvents is read the same way: elements go into the existing list, or into a
          // new list that is then assigned.
          List<global::DataSerialization.EventSelectEvent> eventSelectEvents = obj.EventSelectEvents;
          List<global::DataSerialization.EventSelectEvent> originalEventSelectEvents = eventSelectEvents;
          if (eventSelectEvents == null)
            eventSelectEvents = new List<global::DataSerialization.EventSelectEvent>();
          int fieldNumber2 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::DataSerialization.EventSelectEvent eventSelectEvent = global::TierXConfigurationSerializer.Read((global::DataSerialization.EventSelectEvent) null, reader);
            ProtoReader.EndSubItem(token, reader);
            eventSelectEvents.Add(eventSelectEvent);
          }
          while (reader.TryReadFieldHeader(fieldNumber2));
          List<global::DataSerialization.EventSelectEvent> newEventSelectEvents = object.ReferenceEquals(originalEventSelectEvents, eventSelectEvents) ? null : eventSelectEvents;
          if (newEventSelectEvents != null)
          {
            obj.EventSelectEvents = newEventSelectEvents;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
            ProtoReader.NoteObject(animationDetail, reader);
            obj = animationDetail;
          }
          // SoundEvents follows the same pattern with field 4 and SoundEventDetail elements.
          List<global::DataSerialization.SoundEventDetail> soundEvents = obj.SoundEvents;
          List<global::DataSerialization.SoundEventDetail> originalSoundEvents = soundEvents;
          if (soundEvents == null)
            soundEvents = new List<global::DataSerialization.SoundEventDetail>();
          int fieldNumber3 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::DataSerialization.SoundEventDetail soundEventDetail = global::TierXConfigurationSerializer.Read((global::DataSerialization.SoundEventDetail) null, reader);
            ProtoReader.EndSubItem(token, reader);
            soundEvents.Add(soundEventDetail);
          }
          while (reader.TryReadFieldHeader(fieldNumber3));
          List<global::DataSerialization.SoundEventDetail> newSoundEvents = object.ReferenceEquals(originalSoundEvents, soundEvents) ? null : soundEvents;
          if (newSoundEvents != null)
          {
            obj.SoundEvents = newSoundEvents;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
            ProtoReader.NoteObject(animationDetail, reader);
            obj = animationDetail;
          }
          // Passing the current AnimationRequirements lets the nested Read merge into it; a null
          // result leaves the property unchanged.
          global::DataSerialization.EligibilityRequirements animationRequirements = obj.AnimationRequirements;
          SubItemToken requirementsToken = ProtoReader.StartSubItem(reader);
          global::DataSerialization.EligibilityRequirements readRequirements = global::TierXConfigurationSerializer.Read(animationRequirements, reader);
          ProtoReader.EndSubItem(requirementsToken, reader);
          if (readRequirements != null)
          {
            obj.AnimationRequirements = readRequirements;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
            ProtoReader.NoteObject(animationDetail, reader);
            obj = animationDetail;
          }
          // InitEventSelectEvents uses field 6 but otherwise reads just like EventSelectEvents in
          // field 3.
          List<global::DataSerialization.EventSelectEvent> initEventSelectEvents = obj.InitEventSelectEvents;
          List<global::DataSerialization.EventSelectEvent> originalInitEventSelectEvents = initEventSelectEvents;
          if (initEventSelectEvents == null)
            initEventSelectEvents = new List<global::DataSerialization.EventSelectEvent>();
          int fieldNumber4 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::DataSerialization.EventSelectEvent eventSelectEvent = global::TierXConfigurationSerializer.Read((global::DataSerialization.EventSelectEvent) null, reader);
            ProtoReader.EndSubItem(token, reader);
            initEventSelectEvents.Add(eventSelectEvent);
          }
          while (reader.TryReadFieldHeader(fieldNumber4));
          List<global::DataSerialization.EventSelectEvent> newInitEventSelectEvents = object.ReferenceEquals(originalInitEventSelectEvents, initEventSelectEvents) ? null : initEventSelectEvents;
          if (newInitEventSelectEvents != null)
          {
            obj.InitEventSelectEvents = newInitEventSelectEvents;
            continue;
          }
          continue;
        // Unknown fields are skipped after making sure the instance exists.
        default:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
            ProtoReader.NoteObject(animationDetail, reader);
            obj = animationDetail;
          }
          reader.SkipField();
          continue;
      }
    }
    // An empty message still produces a registered instance, so callers adding to lists never get
    // null from this method.
    if (obj == null)
    {
      global::DataSerialization.ThemeAnimationDetail animationDetail = new global::DataSerialization.ThemeAnimationDetail();
      ProtoReader.NoteObject(animationDetail, reader);
      obj = animationDetail;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a ThemeAnimationsConfiguration as one field-1 sub-message per entry in Animations,
  /// in list order; a null list writes an empty message.
  /// </summary>
  private static void Write(global::DataSerialization.ThemeAnimationsConfiguration obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (global::DataSerialization.ThemeAnimationsConfiguration))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataSerialization.ThemeAnimationsConfiguration), obj.GetType());
    // A null Animations list ends the method, as field 1 is the only field.
    List<global::DataSerialization.ThemeAnimationDetail> animations = obj.Animations;
    if (animations == null)
      return;
    // Each animation is written through the ThemeAnimationDetail Write overload above, inside its
    // own length-delimited sub-item.
    foreach (global::DataSerialization.ThemeAnimationDetail animationDetail in animations)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(animationDetail, writer);
      global::TierXConfigurationSerializer.Write(animationDetail, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
  }

  /// <summary>
  /// Fills obj from a ThemeAnimationsConfiguration message, or creates one when obj is null, and
  /// returns it. Field 1 entries are added to Animations.
  /// </summary>
  private static global::DataSerialization.ThemeAnimationsConfiguration Read(global::DataSerialization.ThemeAnimationsConfiguration obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationsConfiguration animationsConfiguration = new global::DataSerialization.ThemeAnimationsConfiguration();
            ProtoReader.NoteObject(animationsConfiguration, reader);
            obj = animationsConfiguration;
          }
          List<global::DataSerialization.ThemeAnimationDetail> animations = obj.Animations;
          List<global::DataSerialization.ThemeAnimationDetail> originalAnimations = animations;
          if (animations == null)
            animations = new List<global::DataSerialization.ThemeAnimationDetail>();
          // All consecutive field-1 entries are taken in one loop; any later run of field 1 comes
          // back through the switch and is added to the same list.
          int fieldNumber = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each entry is read into a new ThemeAnimationDetail instance within its sub-item
            // bounds before being added.
            global::DataSerialization.ThemeAnimationDetail animationDetail = global::TierXConfigurationSerializer.Read((global::DataSerialization.ThemeAnimationDetail) null, reader);
            ProtoReader.EndSubItem(token, reader);
            animations.Add(animationDetail);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          // The list is assigned only when it was made here; an existing list has already received
          // the new entries in place.
          List<global::DataSerialization.ThemeAnimationDetail> newAnimations = object.ReferenceEquals(originalAnimations, animations) ? null : animations;
          if (newAnimations != null)
          {
            obj.Animations = newAnimations;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            global::DataSerialization.ThemeAnimationsConfiguration animationsConfiguration = new global::DataSerialization.ThemeAnimationsConfiguration();
            ProtoReader.NoteObject(animationsConfiguration, reader);
            obj = animationsConfiguration;
          }
          reader.SkipField();
          continue;
      }
    }
    // An empty message still returns a new registered configuration, so the result is never null.
    if (obj == null)
    {
      global::DataSerialization.ThemeAnimationsConfiguration animationsConfiguration = new global::DataSerialization.ThemeAnimationsConfiguration();
      ProtoReader.NoteObject(animationsConfiguration, reader);
      obj = animationsConfiguration;
    }
    return obj;
  }
}
