/*
 * Converts PinDetail, its three nested enums, PinLock and PinLockDetails to and from protocol
 * buffer wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write emits fields
 * in ascending field-number order, and each Read loops over incoming field headers, merging into
 * the instance it was given or creating one on the first field. Nested messages and dictionary
 * entries are handled by calling the matching overloaded Write or Read between StartSubItem and
 * EndSubItem, and each EndSubItem must get the token from its own StartSubItem. Enums are mapped
 * to fixed wire integers, and an unmapped value throws in both directions. The methods are static
 * and keep no state beyond the writer or reader passed in.
 */
using System;
using global::System.Collections.Generic;
using global::System.Reflection;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
public sealed partial class TierXConfigurationSerializer : TypeModel
{
	/// <summary>
	/// Writes every PinDetail field as tag plus payload, from field 1 up to field 24. Reference
	/// fields that are null are skipped, and Greyness is skipped when it is zero. The value-typed
	/// fields and all bools and ints are always written, so a reader always receives them.
	/// </summary>
	private static void Write(global::DataSerialization.PinDetail obj, ProtoWriter writer)
	{
		// Only the exact PinDetail type is accepted, because a derived type's extra members would
		// be silently dropped.
		if (obj.GetType() != typeof(global::DataSerialization.PinDetail)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinDetail), obj.GetType());
		{
			// A null string writes nothing at all, so Read leaves the target's existing PinID
			// untouched rather than clearing it.
			string fieldValue = obj.PinID;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(fieldValue, writer);
			}
		}
		{
			string fieldValue = obj.TemplateName;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(fieldValue, writer);
			}
		}
		{
			// Position is written unconditionally and with a null instance passed to StartSubItem,
			// unlike Lock, ClickAction and PushScreenAction below, which pass the object itself.
			global::DataSerialization.Vector2 fieldValue = obj.Position;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			// StartSubItem opens a length-delimited block that the nested Write fills, and
			// EndSubItem closes it. Skipping or reordering EndSubItem leaves the writer inside the
			// nested message, and every later field would be placed there.
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(fieldValue, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			global::DataSerialization.Vector2 fieldValue = obj.PositionOffset;
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(fieldValue, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			string fieldValue = obj.LoadingScreen;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(fieldValue, writer);
			}
		}
		{
			string fieldValue = obj.Title;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(fieldValue, writer);
			}
		}
		{
			string fieldValue = obj.EventDescription;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(fieldValue, writer);
			}
		}
		{
			// Bools are written even when false, so a false value on the wire overwrites whatever
			// the reader's target held.
			bool fieldValue = obj.ProgressIndicator;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fieldValue, writer);
		}
		{
			bool fieldValue = obj.ShowSelectionArrow;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fieldValue, writer);
		}
		{
			bool fieldValue = obj.CanDisplayAsComplete;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fieldValue, writer);
		}
		{
			bool fieldValue = obj.IsSelectable;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fieldValue, writer);
		}
		{
			bool fieldValue = obj.HideTextBox;
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fieldValue, writer);
		}
		{
			// Int32 goes out as a plain varint. Under the protobuf encoding, a negative EventID
			// such as -1 takes ten bytes, while 0 takes one byte after the header.
			int fieldValue = obj.EventID;
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fieldValue, writer);
		}
		{
			int fieldValue = obj.GroupID;
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fieldValue, writer);
		}
		{
			bool fieldValue = obj.IsSuperNitrous;
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fieldValue, writer);
		}
		{
			bool fieldValue = obj.IsProgressPin;
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fieldValue, writer);
		}
		{
			// Lock is a nested message written only when present. The object is handed to
			// StartSubItem along with the token bookkeeping.
			global::DataSerialization.PinLock fieldValue = obj.Lock;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(fieldValue, writer);
				Write(fieldValue, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::DataSerialization.LoadTierAction fieldValue = obj.ClickAction;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(fieldValue, writer);
				Write(fieldValue, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::DataSerialization.PushScreenAction fieldValue = obj.PushScreenAction;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(fieldValue, writer);
				Write(fieldValue, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			// Colour, like Position, is always written and opened with a null instance.
			global::DataSerialization.Color fieldValue = obj.Colour;
			ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(fieldValue, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			// A dictionary is written as repeated field 21, one sub-item per entry. A map with
			// three entries produces three separate field 21 headers. A null or empty map writes
			// nothing, so Read then keeps whatever Textures the target already has.
			global::System.Collections.Generic.Dictionary<string, global::DataSerialization.TextureDetail> fieldValue = obj.Textures;
			if (fieldValue != null)
			{
				foreach (KeyValuePair<string, global::DataSerialization.TextureDetail> value in fieldValue)
				{
					ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					// The KeyValuePair overload writes the key and value of a single entry inside
					// the sub-item opened just above.
					Write(value, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			// Same repeated-entry layout as Textures, using field 22.
			global::System.Collections.Generic.Dictionary<string, global::DataSerialization.ConditionallySelectedString> fieldValue = obj.ConditionallySelectedStrings;
			if (fieldValue != null)
			{
				foreach (KeyValuePair<string, global::DataSerialization.ConditionallySelectedString> value in fieldValue)
				{
					ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(value, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			// Zero is omitted. 0.5f is written as a four-byte Fixed32 after the header, while 0f
			// and -0f write nothing because both compare equal to zero. NaN does not equal zero,
			// so it is written.
			float fieldValue = obj.Greyness;
			if (fieldValue != default(float))
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldValue, writer);
			}
		}
		{
			string fieldValue = obj.CompletedTitle;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
				ProtoWriter.WriteString(fieldValue, writer);
			}
		}
	}
	/// <summary>
	/// Reads PinDetail fields until the current message ends, merging them into obj when obj is not
	/// null. Fields absent from the input keep their existing values. The result is never null.
	/// </summary>
	private static global::DataSerialization.PinDetail Read(global::DataSerialization.PinDetail obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
		// loop. Field numbers may arrive in any order, and a repeated number is simply applied
		// again.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
			{
				// The instance is created on the first field of any kind and registered with the
				// reader before its fields are filled. Each case repeats this check because any
				// field may come first.
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// The default check keeps the property unchanged if the read yields null, matching
				// how Write omits null strings.
				string fieldValue = reader.ReadString();
				if (fieldValue != default(string))
				{
					obj.PinID = fieldValue;
				}
			}
			continue;
			case 2:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				string fieldValue = reader.ReadString();
				if (fieldValue != default(string))
				{
					obj.TemplateName = fieldValue;
				}
			}
			continue;
			case 3:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// The current Position is passed in so the nested Read can merge into it. The
				// result is then stored back on the object.
				global::DataSerialization.Vector2 fieldValue = obj.Position;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::DataSerialization.Vector2 readValue = Read(fieldValue, reader);
				ProtoReader.EndSubItem(token, reader);
				fieldValue = readValue;
				obj.Position = fieldValue;
			}
			continue;
			case 4:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				global::DataSerialization.Vector2 fieldValue = obj.PositionOffset;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::DataSerialization.Vector2 readValue = Read(fieldValue, reader);
				ProtoReader.EndSubItem(token, reader);
				fieldValue = readValue;
				obj.PositionOffset = fieldValue;
			}
			continue;
			case 5:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				string fieldValue = reader.ReadString();
				if (fieldValue != default(string))
				{
					obj.LoadingScreen = fieldValue;
				}
			}
			continue;
			case 6:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				string fieldValue = reader.ReadString();
				if (fieldValue != default(string))
				{
					obj.Title = fieldValue;
				}
			}
			continue;
			case 7:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				string fieldValue = reader.ReadString();
				if (fieldValue != default(string))
				{
					obj.EventDescription = fieldValue;
				}
			}
			continue;
			case 8:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Bools are assigned directly with no default check, so a false on the wire clears
				// a true already on the target.
				bool fieldValue = reader.ReadBoolean();
				obj.ProgressIndicator = fieldValue;
			}
			continue;
			case 9:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				bool fieldValue = reader.ReadBoolean();
				obj.ShowSelectionArrow = fieldValue;
			}
			continue;
			case 10:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				bool fieldValue = reader.ReadBoolean();
				obj.CanDisplayAsComplete = fieldValue;
			}
			continue;
			case 11:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				bool fieldValue = reader.ReadBoolean();
				obj.IsSelectable = fieldValue;
			}
			continue;
			case 12:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				bool fieldValue = reader.ReadBoolean();
				obj.HideTextBox = fieldValue;
			}
			continue;
			case 13:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Assigned directly, so an explicit 0 on the wire overwrites an existing EventID.
				int fieldValue = reader.ReadInt32();
				obj.EventID = fieldValue;
			}
			continue;
			case 14:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				int fieldValue = reader.ReadInt32();
				obj.GroupID = fieldValue;
			}
			continue;
			case 15:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				bool fieldValue = reader.ReadBoolean();
				obj.IsSuperNitrous = fieldValue;
			}
			continue;
			case 16:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				bool fieldValue = reader.ReadBoolean();
				obj.IsProgressPin = fieldValue;
			}
			continue;
			case 17:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// The existing Lock is passed down so nested fields merge into it. The property is
				// replaced only by a non-null result, so an existing Lock is never cleared.
				global::DataSerialization.PinLock fieldValue = obj.Lock;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::DataSerialization.PinLock result = Read(fieldValue, reader);
				ProtoReader.EndSubItem(token, reader);
				global::DataSerialization.PinLock readValue = result;
				if (readValue != null)
				{
					obj.Lock = readValue;
				}
			}
			continue;
			case 18:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Same merge-then-assign-if-non-null handling as Lock, applied to ClickAction.
				global::DataSerialization.LoadTierAction fieldValue = obj.ClickAction;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::DataSerialization.LoadTierAction result = Read(fieldValue, reader);
				ProtoReader.EndSubItem(token, reader);
				global::DataSerialization.LoadTierAction readValue = result;
				if (readValue != null)
				{
					obj.ClickAction = readValue;
				}
			}
			continue;
			case 19:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Same merge-then-assign-if-non-null handling, applied to PushScreenAction.
				global::DataSerialization.PushScreenAction fieldValue = obj.PushScreenAction;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::DataSerialization.PushScreenAction result = Read(fieldValue, reader);
				ProtoReader.EndSubItem(token, reader);
				global::DataSerialization.PushScreenAction readValue = result;
				if (readValue != null)
				{
					obj.PushScreenAction = readValue;
				}
			}
			continue;
			case 20:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Colour merges into its current value and is always stored back, like Position.
				global::DataSerialization.Color fieldValue = obj.Colour;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::DataSerialization.Color readValue = Read(fieldValue, reader);
				ProtoReader.EndSubItem(token, reader);
				fieldValue = readValue;
				obj.Colour = fieldValue;
			}
			continue;
			case 21:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				{
					// The existing dictionary is kept in oldVal so the code can tell afterwards
					// whether it filled that dictionary in place or built a new one.
					global::System.Collections.Generic.Dictionary<string, global::DataSerialization.TextureDetail> fieldValue = obj.Textures;
					global::System.Collections.Generic.Dictionary<string, global::DataSerialization.TextureDetail> oldVal = fieldValue;
					// With no existing map, a fresh one is created. Otherwise entries are added
					// into the caller's dictionary itself.
					if (fieldValue == null)
					{
						fieldValue = new global::System.Collections.Generic.Dictionary<string, global::DataSerialization.TextureDetail>();
					}
					{
						// The current field number is remembered so the loop can consume every
						// consecutive field 21 entry in one pass. An entry that appears after
						// another field starts this case again.
						int num = reader.FieldNumber;
						do
						{
							// Each entry is read into a default KeyValuePair inside its own
							// sub-item and added through ICollection.Add. Dictionary throws
							// ArgumentException on a duplicate key, including a key already
							// present in a pre-existing Textures map.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							KeyValuePair<string, global::DataSerialization.TextureDetail> value;
							value = default(KeyValuePair<string, global::DataSerialization.TextureDetail>);
							KeyValuePair<string, global::DataSerialization.TextureDetail> newVal = Read(value, reader);
							ProtoReader.EndSubItem(token, reader);
							((ICollection<KeyValuePair<string, global::DataSerialization.TextureDetail>>)fieldValue).Add(newVal);
						}
						while (reader.TryReadFieldHeader(num));
					}
					// If oldVal and fieldValue are the same, the existing dictionary was filled in
					// place and needs no setter call, so the value is nulled. A newly created map
					// is assigned. Example: Textures null leads to a new map, which is then
					// assigned to obj.Textures.
					fieldValue = (oldVal == fieldValue) ? null : fieldValue;
					if (fieldValue != null)
					{
						obj.Textures = fieldValue;
					}
				}
			}
			continue;
			case 22:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				{
					// Mirrors the Textures case for field 22, including the in-place fill of an
					// existing map and the throw on a duplicate key.
					global::System.Collections.Generic.Dictionary<string, global::DataSerialization.ConditionallySelectedString> fieldValue = obj.ConditionallySelectedStrings;
					global::System.Collections.Generic.Dictionary<string, global::DataSerialization.ConditionallySelectedString> oldVal = fieldValue;
					if (fieldValue == null)
					{
						fieldValue = new global::System.Collections.Generic.Dictionary<string, global::DataSerialization.ConditionallySelectedString>();
					}
					{
						// Consecutive field 22 entries are consumed here in one pass.
						int num = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							KeyValuePair<string, global::DataSerialization.ConditionallySelectedString> value;
							value = default(KeyValuePair<string, global::DataSerialization.ConditionallySelectedString>);
							KeyValuePair<string, global::DataSerialization.ConditionallySelectedString> newVal = Read(value, reader);
							ProtoReader.EndSubItem(token, reader);
							((ICollection<KeyValuePair<string, global::DataSerialization.ConditionallySelectedString>>)fieldValue).Add(newVal);
						}
						while (reader.TryReadFieldHeader(num));
					}
					// Skips the setter when the existing dictionary was filled in place.
					fieldValue = (oldVal == fieldValue) ? null : fieldValue;
					if (fieldValue != null)
					{
						obj.ConditionallySelectedStrings = fieldValue;
					}
				}
			}
			continue;
			case 23:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Greyness is read as a four-byte float and assigned directly, so an explicit 0 on
				// the wire does overwrite the current value.
				float fieldValue = reader.ReadSingle();
				obj.Greyness = fieldValue;
			}
			continue;
			case 24:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Handled like the other strings: a null result leaves CompletedTitle as it was.
				string fieldValue = reader.ReadString();
				if (fieldValue != default(string))
				{
					obj.CompletedTitle = fieldValue;
				}
			}
			continue;
			default:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinDetail(), reader);
				}
				// Unknown field numbers are skipped rather than rejected, so data carrying extra
				// fields still reads. Even an unknown-only message creates the instance.
				reader.SkipField();
			}
			continue;
		};
		// An empty message with no fields at all still yields a new, registered PinDetail. Callers
		// therefore never receive null.
		if (obj == null)
		{
			global::DataSerialization.PinDetail created;
			ProtoReader.NoteObject(created = new global::DataSerialization.PinDetail(), reader);
			return created;
		}
		return obj;
	}
	/// <summary>
	/// Writes field 1 as a varint holding the enum's fixed wire number, for example
	/// MULTIPLAYER_FRIENDS as 3. Any value outside the six listed members throws instead of
	/// writing.
	/// </summary>
	private static void Write(global::DataSerialization.PinDetail.PinType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == global::DataSerialization.PinDetail.PinType.SINGLE_PLAYER)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == global::DataSerialization.PinDetail.PinType.MULTIPLAYER_SERVERBROWSER)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == global::DataSerialization.PinDetail.PinType.MULTIPLAYER_QUICK_MATCH)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (value == global::DataSerialization.PinDetail.PinType.MULTIPLAYER_FRIENDS)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (value == global::DataSerialization.PinDetail.PinType.REWARDS_ACCOUNT)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else if (value == global::DataSerialization.PinDetail.PinType.MULTIPLAYER_EVENT_ACTIONCREDIT)
		{
			ProtoWriter.WriteInt32(5, writer);
		}
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Reads only the varint payload, with no field header. The caller must already have consumed
	/// the header. The result maps wire numbers 0 to 5 back to the matching PinType members.
	/// </summary>
	private static global::DataSerialization.PinDetail.PinType Read(global::DataSerialization.PinDetail.PinType value, ProtoReader reader)
	{
		// The default initial value is needed so result is definitely assigned on the branch that
		// throws.
		global::DataSerialization.PinDetail.PinType result = default;
		// Example: a wire value of 4 gives REWARDS_ACCOUNT. A value of 6 or -1 throws through
		// ThrowEnumException.
		int wireValue = reader.ReadInt32();
		if (wireValue == 0)
		{
			result = global::DataSerialization.PinDetail.PinType.SINGLE_PLAYER;
		}
		else if (wireValue == 1)
		{
			result = global::DataSerialization.PinDetail.PinType.MULTIPLAYER_SERVERBROWSER;
		}
		else if (wireValue == 2)
		{
			result = global::DataSerialization.PinDetail.PinType.MULTIPLAYER_QUICK_MATCH;
		}
		else if (wireValue == 3)
		{
			result = global::DataSerialization.PinDetail.PinType.MULTIPLAYER_FRIENDS;
		}
		else if (wireValue == 4)
		{
			result = global::DataSerialization.PinDetail.PinType.REWARDS_ACCOUNT;
		}
		else if (wireValue == 5)
		{
			result = global::DataSerialization.PinDetail.PinType.MULTIPLAYER_EVENT_ACTIONCREDIT;
		}
		else reader.ThrowEnumException(typeof(global::DataSerialization.PinDetail.PinType), wireValue);
		return result;
	}
	/// <summary>
	/// Maps the ten TextureKeys members to wire numbers 0 to 9 under field 1, for example LOCK as
	/// 7. Any other value throws.
	/// </summary>
	private static void Write(global::DataSerialization.PinDetail.TextureKeys value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == global::DataSerialization.PinDetail.TextureKeys.BACK_NORMAL)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.BACK_HOVER)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.BACK_DOWN)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.FRONT_NORMAL)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.FRONT_HOVER)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.FRONT_DOWN)
		{
			ProtoWriter.WriteInt32(5, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.MIDDLE)
		{
			ProtoWriter.WriteInt32(6, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.LOCK)
		{
			ProtoWriter.WriteInt32(7, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.CHECKED_CROSS)
		{
			ProtoWriter.WriteInt32(8, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TextureKeys.SUPER_NITROUS)
		{
			ProtoWriter.WriteInt32(9, writer);
		}
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// The reverse of the TextureKeys mapping: 9 gives SUPER_NITROUS, and any value outside 0 to 9
	/// throws.
	/// </summary>
	private static global::DataSerialization.PinDetail.TextureKeys Read(global::DataSerialization.PinDetail.TextureKeys value, ProtoReader reader)
	{
		global::DataSerialization.PinDetail.TextureKeys result = default;
		int wireValue = reader.ReadInt32();
		if (wireValue == 0)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.BACK_NORMAL;
		}
		else if (wireValue == 1)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.BACK_HOVER;
		}
		else if (wireValue == 2)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.BACK_DOWN;
		}
		else if (wireValue == 3)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.FRONT_NORMAL;
		}
		else if (wireValue == 4)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.FRONT_HOVER;
		}
		else if (wireValue == 5)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.FRONT_DOWN;
		}
		else if (wireValue == 6)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.MIDDLE;
		}
		else if (wireValue == 7)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.LOCK;
		}
		else if (wireValue == 8)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.CHECKED_CROSS;
		}
		else if (wireValue == 9)
		{
			result = global::DataSerialization.PinDetail.TextureKeys.SUPER_NITROUS;
		}
		else reader.ThrowEnumException(typeof(global::DataSerialization.PinDetail.TextureKeys), wireValue);
		return result;
	}
	/// <summary>
	/// Maps the three TimelineDirection members to 0, 1 and 2 under field 1. Any other value
	/// throws.
	/// </summary>
	private static void Write(global::DataSerialization.PinDetail.TimelineDirection value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == global::DataSerialization.PinDetail.TimelineDirection.TIMELINE_DIRECTION_NONE)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TimelineDirection.TIMELINE_DIRECTION_FORWARD)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == global::DataSerialization.PinDetail.TimelineDirection.TIMELINE_DIRECTION_BACKWARD)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Reads the payload only. 2 gives TIMELINE_DIRECTION_BACKWARD, and anything outside 0 to 2
	/// throws.
	/// </summary>
	private static global::DataSerialization.PinDetail.TimelineDirection Read(global::DataSerialization.PinDetail.TimelineDirection value, ProtoReader reader)
	{
		global::DataSerialization.PinDetail.TimelineDirection result = default;
		int wireValue = reader.ReadInt32();
		if (wireValue == 0)
		{
			result = global::DataSerialization.PinDetail.TimelineDirection.TIMELINE_DIRECTION_NONE;
		}
		else if (wireValue == 1)
		{
			result = global::DataSerialization.PinDetail.TimelineDirection.TIMELINE_DIRECTION_FORWARD;
		}
		else if (wireValue == 2)
		{
			result = global::DataSerialization.PinDetail.TimelineDirection.TIMELINE_DIRECTION_BACKWARD;
		}
		else reader.ThrowEnumException(typeof(global::DataSerialization.PinDetail.TimelineDirection), wireValue);
		return result;
	}
	/// <summary>
	/// Writes PinLock as field 1 Type and field 2 Details, each only when non-null. A lock with
	/// neither field set produces an empty sub-message.
	/// </summary>
	private static void Write(global::DataSerialization.PinLock obj, ProtoWriter writer)
	{
		// Rejects derived types, for the same reason as the PinDetail check.
		if (obj.GetType() != typeof(global::DataSerialization.PinLock)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinLock), obj.GetType());
		{
			string fieldValue = obj.Type;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(fieldValue, writer);
			}
		}
		{
			// Details nests one level deeper, inside a sub-item that receives the object itself.
			global::DataSerialization.PinLockDetails fieldValue = obj.Details;
			if (fieldValue != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(fieldValue, writer);
				Write(fieldValue, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	/// <summary>
	/// Reads PinLock the same way PinDetail is read: merge into obj or create it lazily, skip
	/// unknown fields, and never return null.
	/// </summary>
	private static global::DataSerialization.PinLock Read(global::DataSerialization.PinLock obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinLock(), reader);
				}
				string fieldValue = reader.ReadString();
				if (fieldValue != default(string))
				{
					obj.Type = fieldValue;
				}
			}
			continue;
			case 2:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinLock(), reader);
				}
				// The existing Details is passed in for merging. A null result leaves the property
				// as it was.
				global::DataSerialization.PinLockDetails fieldValue = obj.Details;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::DataSerialization.PinLockDetails result = Read(fieldValue, reader);
				ProtoReader.EndSubItem(token, reader);
				global::DataSerialization.PinLockDetails readValue = result;
				if (readValue != null)
				{
					obj.Details = readValue;
				}
			}
			continue;
			default:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::DataSerialization.PinLock(), reader);
				}
				// Unknown fields inside a lock are skipped, so extra data does not stop the read.
				reader.SkipField();
			}
			continue;
		};
		// An empty lock sub-message still produces a new, registered PinLock. This is why
		// PinDetail's Lock ends up non-null whenever field 17 is present.
		if (obj == null)
		{
			global::DataSerialization.PinLock created;
			ProtoReader.NoteObject(created = new global::DataSerialization.PinLock(), reader);
			return created;
		}
		return obj;
	}
	/// <summary>
	/// Writes PinLockDetails as a single int field, after rejecting derived types.
	/// </summary>
	private static void Write(global::DataSerialization.PinLockDetails obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::DataSerialization.PinLockDetails)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DataSerialization.PinLockDetails), obj.GetType());
		{
			// IntValue is always written, even when it is 0, so the reader always receives an
			// explicit value.
			int fieldValue = obj.IntValue;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fieldValue, writer);
		}
	}
}
