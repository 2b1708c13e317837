/*
 * Serializes and deserializes a set of configuration types to and from the protobuf wire format
 * using protobuf-net's ProtoWriter and ProtoReader. Each Write overload emits an object's
 * non-default members as numbered fields. For nested messages and list elements it calls the
 * matching Write overload inside a StartSubItem/EndSubItem pair. Each Read overload loops over
 * field headers and applies every known field to the object passed in, or to one it creates when
 * the first field arrives. PopUpConfiguration holds a string-keyed map of PopupData, which in turn
 * holds lists of FormatStringData and PopupDataButtonAction plus EligibilityRequirements messages,
 * so a configuration travels as one tree of length-delimited sub-items. Every StartSubItem must be
 * matched by an EndSubItem on the same reader or writer, in nesting order, or the length prefixes
 * go out of line.
 */
using ProtoBuf.Serializers;
using System.Collections.Generic;



public sealed partial class TierXConfigurationSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the popup map as repeated field 1, one length-delimited entry per key/value pair. A
    /// null map and an empty map both write nothing, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(global::DataSerialization.PopUpConfiguration obj, ProtoBuf.ProtoWriter dest)
    {
      // Rejects an instance whose runtime type is a subclass, because this overload knows only the
      // fields of the exact type. ThrowUnexpectedSubtype raises the error before anything is
      // written.
      if (obj.GetType() != typeof(global::DataSerialization.PopUpConfiguration)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PopUpConfiguration), obj.GetType());
      Dictionary<string,global::DataSerialization.PopupData> lookup = obj.PopUpLookup;
      if (lookup != null)
      {
        // Dictionary enumeration order is not guaranteed, so entry order on the wire can vary. The
        // reader simply adds each pair as it arrives.
        foreach (KeyValuePair<string,global::DataSerialization.PopupData> pair in lookup)
        {
          // Each entry repeats field number 1, which is how the map is encoded: a map of three
          // popups produces three field-1 headers, each followed by its own sub-item.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          // No object is passed for the pair, unlike the class-valued sub-items below. The token
          // must go back to EndSubItem after the pair has been written, so the length prefix is
          // completed.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
          // Delegates to the KeyValuePair overload of Write, which writes the key and value inside
          // this sub-item.
          Write(pair, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }

    /// <summary>
    /// Reads a PopUpConfiguration, merging into obj when one is passed and creating one otherwise.
    /// The result is never null, because an empty message still produces a new instance after the
    /// loop.
    /// </summary>
    private static global::DataSerialization.PopUpConfiguration Read(global::DataSerialization.PopUpConfiguration obj, ProtoBuf.ProtoReader source)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Any positive number is a field to apply.
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // The instance is created when the first field is seen rather than up front.
            // NoteObject registers it with the reader as soon as it exists, before any of its
            // fields are filled.
            if (obj == null)
            {
              global::DataSerialization.PopUpConfiguration created = new global::DataSerialization.PopUpConfiguration();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            Dictionary<string,global::DataSerialization.PopupData> lookup = obj.PopUpLookup;
            // Keeps the map that was on the object, so the code can tell afterwards whether it
            // filled that map in place or built a new one.
            Dictionary<string,global::DataSerialization.PopupData> originalLookup = lookup;
            if (lookup == null)
            {
              lookup = new Dictionary<string,global::DataSerialization.PopupData>();
            }
            // Remembers the field number so the loop below can keep consuming consecutive entries
            // with the same number without returning to the outer switch.
            int lookupField = source.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Each pair is read from a default starting value, so every entry is built fresh by
              // the pair overload rather than merged.
              KeyValuePair<string,global::DataSerialization.PopupData> pair = Read(default(KeyValuePair<string,global::DataSerialization.PopupData>), source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              // Dictionary.Add throws on a key that is already present. This happens whether the
              // key repeats in the stream or was already in a map the object held before reading.
              lookup.Add(pair.Key, pair.Value);
            }
            while (source.TryReadFieldHeader(lookupField));
            // Only a newly created map is assigned back through the setter; an existing one was
            // filled in place. With PopUpLookup null and two entries in the stream, lookup is a
            // new map holding both and is assigned. With an existing map, both entries are added
            // to it and the setter is not called.
            originalLookup = originalLookup == lookup ? null : lookup;
            if (originalLookup != null)
            {
              obj.PopUpLookup = originalLookup;
            }
            continue;
          // Unknown field numbers are skipped and the object keeps what was read so far, so input
          // with extra fields still loads.
          default:
            if (obj == null)
            {
              global::DataSerialization.PopUpConfiguration created = new global::DataSerialization.PopUpConfiguration();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            // SkipField consumes the field's payload according to its wire type, which keeps the
            // reader positioned on the next header.
            source.SkipField();
            continue;
        }
      }
      // Covers an empty message, where the loop body never ran.
      if (obj == null)
      {
        global::DataSerialization.PopUpConfiguration created = new global::DataSerialization.PopUpConfiguration();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes a PopupData. Strings, nested messages and lists are written only when non-null, and
    /// the duration only when non-zero. The four booleans are always written, false included. No
    /// field 19 is written.
    /// </summary>
    private static void Write(global::DataSerialization.PopupData obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(global::DataSerialization.PopupData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PopupData), obj.GetType());
      string characterName = obj.CharacterName;
      if (characterName != null)
      {
        // Strings use wire type String, the length-delimited form, followed by the UTF-8 bytes
        // from WriteString.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(characterName, dest);
      }
      string characterTexture = obj.CharacterTexture;
      if (characterTexture != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(characterTexture, dest);
      }
      string titleText = obj.TitleText;
      if (titleText != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(titleText, dest);
      }
      List<global::DataSerialization.FormatStringData> bodyText = obj.BodyText;
      if (bodyText != null)
      {
        // Each body-text entry gets its own field-4 header and sub-item, so a list of two entries
        // writes field 4 twice. An empty list writes nothing, just like a null list.
        foreach (global::DataSerialization.FormatStringData item in bodyText)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          // Passing the item to StartSubItem hands the writer that instance while its nested
          // fields are written, up to the matching EndSubItem.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      string starterPackItem1 = obj.StarterPackItem1;
      if (starterPackItem1 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(starterPackItem1, dest);
      }
      string starterPackItem2 = obj.StarterPackItem2;
      if (starterPackItem2 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(starterPackItem2, dest);
      }
      string offerItem = obj.StarterPackOfferItem;
      if (offerItem != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(offerItem, dest);
      }
      // A zero duration is treated as the default and omitted. In that case the reader leaves
      // whatever value the object had after Init.
      System.TimeSpan validityDuration = obj.StarterPackValidityDuration;
      if (validityDuration != global::System.TimeSpan.Zero)
      {
        // The TimeSpan uses the String wire type because BclHelpers encodes it as a nested
        // length-delimited value rather than a single number.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        ProtoBuf.BclHelpers.WriteTimeSpan(validityDuration, dest);
      }
      string confirmButtonText = obj.ConfirmButtonText;
      if (confirmButtonText != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(confirmButtonText, dest);
      }
      // The OK-button requirement is written as a nested message under field 10 through the
      // EligibilityRequirements overload. The cancel requirement (12) and the popup requirement
      // (16) follow the same pattern.
      global::DataSerialization.EligibilityRequirements okRequirement = obj.OkButtonRequirement;
      if (okRequirement != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(okRequirement, dest);
        Write(okRequirement, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      string cancelButtonText = obj.CancelButtonText;
      if (cancelButtonText != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(cancelButtonText, dest);
      }
      global::DataSerialization.EligibilityRequirements cancelRequirement = obj.CancelButtonRequirement;
      if (cancelRequirement != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cancelRequirement, dest);
        Write(cancelRequirement, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Unlike the strings, the booleans are written even when false, as a header plus a one-byte
      // varint of 0 or 1. Field 13's header is 13*8+0 = 104, which fits in one byte. Field 20's
      // header is 160, which needs two varint bytes.
      bool setupForCrewLeader = obj.SetupForCrewLeader;
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(setupForCrewLeader, dest);
      bool showOnlyOnce = obj.CheckForShowOnlyOnce;
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(showOnlyOnce, dest);
      bool bodyTranslated = obj.IsBodyTranslated;
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(bodyTranslated, dest);
      // PopupRequirements is written after the booleans under field 16. Field order on the wire
      // does not matter to the reader, which dispatches on each header's number.
      global::DataSerialization.EligibilityRequirements popupRequirements = obj.PopupRequirements;
      if (popupRequirements != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(popupRequirements, dest);
        Write(popupRequirements, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Confirm and cancel actions are separate repeated fields, 17 and 18, so the reader can tell
      // which list each action belongs to even if they are interleaved.
      List<global::DataSerialization.PopupDataButtonAction> confirmActions = obj.ConfirmActions;
      if (confirmActions != null)
      {
        foreach (global::DataSerialization.PopupDataButtonAction item in confirmActions)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<global::DataSerialization.PopupDataButtonAction> cancelActions = obj.CancelActions;
      if (cancelActions != null)
      {
        foreach (global::DataSerialization.PopupDataButtonAction item in cancelActions)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // HasBeenShown uses field 20. No member uses field 19, and a field 19 in the input falls to
      // the reader's default branch and is skipped.
      bool hasBeenShown = obj.HasBeenShown;
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(hasBeenShown, dest);
    }

    /// <summary>
    /// Reads a PopupData, calling Init on the passed-in or newly created object before any field is
    /// applied. Stream values therefore override what Init sets, and absent fields keep it.
    /// </summary>
    private static global::DataSerialization.PopupData Read(global::DataSerialization.PopupData obj, ProtoBuf.ProtoReader source)
    {
      // Init runs here only for a caller-supplied object. A created object gets Init in whichever
      // branch creates it, so on both paths Init runs once before any field is set.
      if (obj != null)
        obj.Init();
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            // A null result from ReadString leaves the current character name in place rather than
            // clearing it. The other string fields follow the same rule.
            string characterName = source.ReadString();
            if (characterName != null)
            {
              obj.CharacterName = characterName;
            }
            continue;
          case 2:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            string characterTexture = source.ReadString();
            if (characterTexture != null)
            {
              obj.CharacterTexture = characterTexture;
            }
            continue;
          case 3:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            string titleText = source.ReadString();
            if (titleText != null)
            {
              obj.TitleText = titleText;
            }
            continue;
          case 4:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            // Body-text entries are appended to the list the object already has, which may hold
            // entries set by Init or by an earlier read. A new list is created only when the
            // property is null.
            List<global::DataSerialization.FormatStringData> bodyText = obj.BodyText;
            List<global::DataSerialization.FormatStringData> originalBodyText = bodyText;
            if (bodyText == null)
            {
              bodyText = new List<global::DataSerialization.FormatStringData>();
            }
            int bodyTextField = source.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Each entry is read from null, so the FormatStringData overload creates a new
              // instance for it.
              global::DataSerialization.FormatStringData item = Read((global::DataSerialization.FormatStringData) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              bodyText.Add(item);
            }
            while (source.TryReadFieldHeader(bodyTextField));
            // Same write-back rule as the popup map: the setter is called only when a new list was
            // created here.
            originalBodyText = originalBodyText == bodyText ? null : bodyText;
            if (originalBodyText != null)
            {
              obj.BodyText = originalBodyText;
            }
            continue;
          case 5:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            string starterPackItem1 = source.ReadString();
            if (starterPackItem1 != null)
            {
              obj.StarterPackItem1 = starterPackItem1;
            }
            continue;
          case 6:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            string starterPackItem2 = source.ReadString();
            if (starterPackItem2 != null)
            {
              obj.StarterPackItem2 = starterPackItem2;
            }
            continue;
          case 7:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            string offerItem = source.ReadString();
            if (offerItem != null)
            {
              obj.StarterPackOfferItem = offerItem;
            }
            continue;
          case 8:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            // The duration is assigned without a null check because TimeSpan is a value type.
            // ReadTimeSpan consumes the nested encoding that WriteTimeSpan produces.
            global::System.TimeSpan validityDuration = ProtoBuf.BclHelpers.ReadTimeSpan(source);
            obj.StarterPackValidityDuration = validityDuration;
            continue;
          case 9:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            string confirmButtonText = source.ReadString();
            if (confirmButtonText != null)
            {
              obj.ConfirmButtonText = confirmButtonText;
            }
            continue;
          case 10:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            // The current requirement is passed in so the nested fields merge into it. If the
            // object already had one, that instance is updated in place.
            global::DataSerialization.EligibilityRequirements currentOkRequirement = obj.OkButtonRequirement;
            ProtoBuf.SubItemToken okToken = ProtoBuf.ProtoReader.StartSubItem(source);
            // StartSubItem and EndSubItem bound this read to the field's length, so the nested
            // reader stops at the end of the requirement instead of running into the outer
            // message's fields.
            global::DataSerialization.EligibilityRequirements okRequirement = Read(currentOkRequirement, source);
            ProtoBuf.ProtoReader.EndSubItem(okToken, source);
            // A null result keeps the existing requirement. A non-null result, whether new or the
            // same updated instance, is assigned.
            if (okRequirement != null)
            {
              obj.OkButtonRequirement = okRequirement;
            }
            continue;
          case 11:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            string cancelButtonText = source.ReadString();
            if (cancelButtonText != null)
            {
              obj.CancelButtonText = cancelButtonText;
            }
            continue;
          case 12:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            global::DataSerialization.EligibilityRequirements currentCancelRequirement = obj.CancelButtonRequirement;
            ProtoBuf.SubItemToken cancelToken = ProtoBuf.ProtoReader.StartSubItem(source);
            global::DataSerialization.EligibilityRequirements cancelRequirement = Read(currentCancelRequirement, source);
            ProtoBuf.ProtoReader.EndSubItem(cancelToken, source);
            if (cancelRequirement != null)
            {
              obj.CancelButtonRequirement = cancelRequirement;
            }
            continue;
          case 13:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            // Booleans are assigned directly. If field 13 is absent, the value stays as Init or
            // the constructor left it.
            bool setupForCrewLeader = source.ReadBoolean();
            obj.SetupForCrewLeader = setupForCrewLeader;
            continue;
          case 14:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            bool showOnlyOnce = source.ReadBoolean();
            obj.CheckForShowOnlyOnce = showOnlyOnce;
            continue;
          case 15:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            bool bodyTranslated = source.ReadBoolean();
            obj.IsBodyTranslated = bodyTranslated;
            continue;
          case 16:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            global::DataSerialization.EligibilityRequirements currentPopupRequirements = obj.PopupRequirements;
            ProtoBuf.SubItemToken requirementsToken = ProtoBuf.ProtoReader.StartSubItem(source);
            global::DataSerialization.EligibilityRequirements popupRequirements = Read(currentPopupRequirements, source);
            ProtoBuf.ProtoReader.EndSubItem(requirementsToken, source);
            if (popupRequirements != null)
            {
              obj.PopupRequirements = popupRequirements;
            }
            continue;
          case 17:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            // Actions read under field 17 are appended to ConfirmActions. If field 17 appears
            // again after some other field, this case runs again and appends to the same list,
            // which is on the object by then.
            List<global::DataSerialization.PopupDataButtonAction> confirmActions = obj.ConfirmActions;
            List<global::DataSerialization.PopupDataButtonAction> originalConfirmActions = confirmActions;
            if (confirmActions == null)
            {
              confirmActions = new List<global::DataSerialization.PopupDataButtonAction>();
            }
            int confirmField = source.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Each action is read from null, so a fresh PopupDataButtonAction is created for
              // every entry.
              global::DataSerialization.PopupDataButtonAction item = Read((global::DataSerialization.PopupDataButtonAction) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              confirmActions.Add(item);
            }
            while (source.TryReadFieldHeader(confirmField));
            originalConfirmActions = originalConfirmActions == confirmActions ? null : confirmActions;
            if (originalConfirmActions != null)
            {
              obj.ConfirmActions = originalConfirmActions;
            }
            continue;
          case 18:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            // The cancel list follows the same append and write-back rules under field 18 and is
            // kept apart from the confirm list.
            List<global::DataSerialization.PopupDataButtonAction> cancelActions = obj.CancelActions;
            List<global::DataSerialization.PopupDataButtonAction> originalCancelActions = cancelActions;
            if (cancelActions == null)
            {
              cancelActions = new List<global::DataSerialization.PopupDataButtonAction>();
            }
            int cancelField = source.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              global::DataSerialization.PopupDataButtonAction item = Read((global::DataSerialization.PopupDataButtonAction) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              cancelActions.Add(item);
            }
            while (source.TryReadFieldHeader(cancelField));
            originalCancelActions = originalCancelActions == cancelActions ? null : cancelActions;
            if (originalCancelActions != null)
            {
              obj.CancelActions = originalCancelActions;
            }
            continue;
          case 20:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            bool hasBeenShown = source.ReadBoolean();
            obj.HasBeenShown = hasBeenShown;
            continue;
          // Unknown fields, including number 19, are skipped once the object exists, so even a
          // message with only unknown fields yields an initialised instance.
          default:
            if (obj == null)
            {
              global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              created.Init();
              obj = created;
            }
            source.SkipField();
            continue;
        }
      }
      // Covers an empty message: the object is still created and initialised, so callers always
      // receive a non-null PopupData.
      if (obj == null)
      {
        global::DataSerialization.PopupData created = new global::DataSerialization.PopupData();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        created.Init();
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes a button action as its type string under field 1 and its details as a nested message
    /// under field 2, each only when non-null.
    /// </summary>
    private static void Write(global::DataSerialization.PopupDataButtonAction obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(global::DataSerialization.PopupDataButtonAction)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PopupDataButtonAction), obj.GetType());
      string type = obj.Type;
      if (type != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(type, dest);
      }
      // The details are written by the EligibilityConditionDetails overload, and their fields sit
      // inside the length that EndSubItem completes.
      global::DataSerialization.EligibilityConditionDetails details = obj.Details;
      if (details != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(details, dest);
        Write(details, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }

    /// <summary>
    /// Reads a button action, creating it when the first field arrives. Unlike PopupData, no Init
    /// call is made, so unset members keep their constructor values.
    /// </summary>
    private static global::DataSerialization.PopupDataButtonAction Read(global::DataSerialization.PopupDataButtonAction obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::DataSerialization.PopupDataButtonAction created = new global::DataSerialization.PopupDataButtonAction();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            string type = source.ReadString();
            if (type != null)
            {
              obj.Type = type;
            }
            continue;
          case 2:
            if (obj == null)
            {
              global::DataSerialization.PopupDataButtonAction created = new global::DataSerialization.PopupDataButtonAction();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            // The existing details object is passed in so the nested fields merge into it. The
            // result replaces the property only when it is non-null.
            global::DataSerialization.EligibilityConditionDetails currentDetails = obj.Details;
            ProtoBuf.SubItemToken detailsToken = ProtoBuf.ProtoReader.StartSubItem(source);
            global::DataSerialization.EligibilityConditionDetails details = Read(currentDetails, source);
            ProtoBuf.ProtoReader.EndSubItem(detailsToken, source);
            if (details != null)
            {
              obj.Details = details;
            }
            continue;
          default:
            if (obj == null)
            {
              global::DataSerialization.PopupDataButtonAction created = new global::DataSerialization.PopupDataButtonAction();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            source.SkipField();
            continue;
        }
      }
      if (obj == null)
      {
        global::DataSerialization.PopupDataButtonAction created = new global::DataSerialization.PopupDataButtonAction();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes a progression visualisation: the view style, accumulator and theme strings when
    /// non-null, and each sequence ID as its own field-3 string.
    /// </summary>
    private static void Write(global::DataSerialization.ProgressionVisualisation obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(global::DataSerialization.ProgressionVisualisation)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.ProgressionVisualisation), obj.GetType());
      string viewStyle = obj.ViewStyleString;
      if (viewStyle != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(viewStyle, dest);
      }
      string accumulator = obj.Accumulator;
      if (accumulator != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(accumulator, dest);
      }
      List<string> sequenceIds = obj.SequenceIDs;
      if (sequenceIds != null)
      {
        // Repeated strings are written one header per element, so two sequence IDs produce two
        // field-3 entries. An empty list writes nothing.
        foreach (string item in sequenceIds)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(item, dest);
        }
      }
      string themeId = obj.ThemeID;
      if (themeId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(themeId, dest);
      }
    }

    /// <summary>
    /// Reads a progression visualisation, merging into obj when one is given and otherwise creating
    /// one when the first field arrives.
    /// </summary>
    private static global::DataSerialization.ProgressionVisualisation Read(global::DataSerialization.ProgressionVisualisation obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::DataSerialization.ProgressionVisualisation created = new global::DataSerialization.ProgressionVisualisation();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            string viewStyle = source.ReadString();
            if (viewStyle != null)
            {
              obj.ViewStyleString = viewStyle;
            }
            continue;
          case 2:
            if (obj == null)
            {
              global::DataSerialization.ProgressionVisualisation created = new global::DataSerialization.ProgressionVisualisation();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            string accumulator = source.ReadString();
            if (accumulator != null)
            {
              obj.Accumulator = accumulator;
            }
            continue;
          case 3:
            if (obj == null)
            {
              global::DataSerialization.ProgressionVisualisation created = new global::DataSerialization.ProgressionVisualisation();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            List<string> sequenceIds = obj.SequenceIDs;
            List<string> originalSequenceIds = sequenceIds;
            if (sequenceIds == null)
            {
              sequenceIds = new List<string>();
            }
            // Consecutive field-3 strings are read in one loop. The list is appended to, so
            // sequence IDs already on the object stay ahead of the new ones.
            int sequenceField = source.FieldNumber;
            do
              sequenceIds.Add(source.ReadString());
            while (source.TryReadFieldHeader(sequenceField));
            // As with the other lists, only a newly created list is assigned back to the object.
            originalSequenceIds = originalSequenceIds == sequenceIds ? null : sequenceIds;
            if (originalSequenceIds != null)
            {
              obj.SequenceIDs = originalSequenceIds;
            }
            continue;
          case 4:
            if (obj == null)
            {
              global::DataSerialization.ProgressionVisualisation created = new global::DataSerialization.ProgressionVisualisation();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            string themeId = source.ReadString();
            if (themeId != null)
            {
              obj.ThemeID = themeId;
            }
            continue;
          default:
            if (obj == null)
            {
              global::DataSerialization.ProgressionVisualisation created = new global::DataSerialization.ProgressionVisualisation();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            source.SkipField();
            continue;
        }
      }
      if (obj == null)
      {
        global::DataSerialization.ProgressionVisualisation created = new global::DataSerialization.ProgressionVisualisation();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes a push-screen action as its screen ID under field 1, or as an empty message when the
    /// ID is null.
    /// </summary>
    private static void Write(global::DataSerialization.PushScreenAction obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(global::DataSerialization.PushScreenAction)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PushScreenAction), obj.GetType());
      string screenId = obj.ScreenID;
      if (screenId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(screenId, dest);
      }
    }

    /// <summary>
    /// Reads a push-screen action. A message without field 1 still returns an instance, with
    /// ScreenID left unchanged.
    /// </summary>
    private static global::DataSerialization.PushScreenAction Read(global::DataSerialization.PushScreenAction obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::DataSerialization.PushScreenAction created = new global::DataSerialization.PushScreenAction();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            string screenId = source.ReadString();
            if (screenId != null)
            {
              obj.ScreenID = screenId;
            }
            continue;
          default:
            if (obj == null)
            {
              global::DataSerialization.PushScreenAction created = new global::DataSerialization.PushScreenAction();
              ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            source.SkipField();
            continue;
        }
      }
      if (obj == null)
      {
        global::DataSerialization.PushScreenAction created = new global::DataSerialization.PushScreenAction();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes a restriction override, omitting every member that holds its default: an EventID of
    /// 0, an IsCrewLeader of false and any null string.
    /// </summary>
    private static void Write(global::DataSerialization.RestrictionRaceHelperOverride obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(global::DataSerialization.RestrictionRaceHelperOverride)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.RestrictionRaceHelperOverride), obj.GetType());
      int eventId = obj.EventID;
      // Zero is the default and is not written, so an event ID of 0 and an absent one look the
      // same on the wire. For 42, the header 8 (1*8+0) is written, followed by the varint 42.
      if (eventId != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 encodes a negative value as a ten-byte varint, because protobuf sign-extends
        // int32 fields rather than zigzag-encoding them.
        ProtoBuf.ProtoWriter.WriteInt32(eventId, dest);
      }
      string graphicPath = obj.BundledGraphicPath;
      if (graphicPath != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(graphicPath, dest);
      }
      bool isCrewLeader = obj.IsCrewLeader;
      // Unlike PopupData's booleans, this one is written only when true, so false costs no bytes.
      if (isCrewLeader)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(isCrewLeader, dest);
      }
      string bodyText = obj.BodyText;
      if (bodyText != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(bodyText, dest);
      }
      string imageCaption = obj.ImageCaption;
      if (imageCaption != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(imageCaption, dest);
      }
    }
}
