/*
 * Protobuf-net read and write routines for the data model, as overloaded private static Write/Read
 * pairs per type. The compiler picks each overload from the argument's static type. Write emits
 * each member as a tagged field and nests objects and list items as length-prefixed sub-messages
 * between StartSubItem and EndSubItem. Read loops over field headers until the current message
 * ends, dispatches on field number, creates its target lazily and skips unknown numbers. The field
 * numbers in each Write must match the cases in its paired Read, or values are dropped on reading.
 * Nested types call the pair of each member type, so reading ConditionallySelectedSnapshots
 * descends into CarOverride reads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class TierXConfigurationSerializer : TypeModel
{
	/// <summary>
	/// Shared by every part of this partial class and maps a Type to an integer; being static,
	/// every serializer instance sees the same map.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Writes a BubbleMessageData's fields 1–3 into the current message; the caller supplies any
	/// enclosing header and sub-item. With Text "Hi", YOffset 1.5 and NipplePos 0, the output is 0A
	/// 02 48 69 for the string, then 15 00 00 C0 3F and 1D 00 00 00 00, 14 bytes in all.
	/// </summary>
	private static void Write(DataSerialization.BubbleMessageData obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		// A derived instance throws rather than being written as its base. Calling GetType also
		// needs obj to be non-null, so callers check for null first, as
		// ConditionallyModifiedString's writer does.
		if (type != typeof(DataSerialization.BubbleMessageData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.BubbleMessageData), type);
		}
		string text = obj.Text;
		// A null string is omitted entirely, so on reading the property keeps its prior value,
		// null for a fresh object.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		float yOffset = obj.YOffset;
		// Floats are written even when zero; each costs a one-byte header plus four little-endian
		// bytes, so these two always add 10 bytes.
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(yOffset, dest);
		float nipplePos = obj.NipplePos;
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(nipplePos, dest);
	}

	/// <summary>
	/// Fills obj from the current message, or a new instance when obj is null. Passing an existing
	/// object merges into it, overwriting only the fields present in the stream.
	/// </summary>
	private static DataSerialization.BubbleMessageData Read(DataSerialization.BubbleMessageData obj, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current sub-message or stream, which ends
		// the loop; each positive value is one field number.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is created on the first field of any number and registered with
				// NoteObject at once, before any value is set; the same block repeats in every
				// case.
				if (obj == null)
				{
					obj = new DataSerialization.BubbleMessageData();
					ProtoReader.NoteObject(obj, source);
				}
				string text = source.ReadString();
				// Keeps the previous value if the reader hands back null.
				if (text != null)
				{
					obj.Text = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new DataSerialization.BubbleMessageData();
					ProtoReader.NoteObject(obj, source);
				}
				float yOffset = source.ReadSingle();
				obj.YOffset = yOffset;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					obj = new DataSerialization.BubbleMessageData();
					ProtoReader.NoteObject(obj, source);
				}
				float nipplePos = source.ReadSingle();
				obj.NipplePos = nipplePos;
				break;
			}
			// Unknown field numbers are skipped by their wire type, so data with extra fields
			// still reads, losing only those fields.
			default:
				if (obj == null)
				{
					obj = new DataSerialization.BubbleMessageData();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
			}
		}
		// An empty message still yields an instance, so Read never returns null.
		if (obj == null)
		{
			obj = new DataSerialization.BubbleMessageData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Four optional string fields 1–4, then the flag as field 5.
	/// </summary>
	private static void Write(DataSerialization.CarOverride obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.CarOverride))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.CarOverride), type);
		}
		string sequenceID = obj.SequenceID;
		if (sequenceID != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(sequenceID, dest);
		}
		string scheduledPinID = obj.ScheduledPinID;
		if (scheduledPinID != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(scheduledPinID, dest);
		}
		string choiceSequenceID = obj.ChoiceSequenceID;
		if (choiceSequenceID != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(choiceSequenceID, dest);
		}
		string themeID = obj.ThemeID;
		if (themeID != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(themeID, dest);
		}
		bool shouldSetHumanCarToAI = obj.ShouldSetHumanCarToAI;
		// The bool is a varint, header 28 then 00 or 01, so every CarOverride costs at least these
		// 2 bytes.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(shouldSetHumanCarToAI, dest);
	}

	/// <summary>
	/// Same header loop and lazy creation as BubbleMessageData's Read, with cases 1–5 mirroring the
	/// writer.
	/// </summary>
	private static DataSerialization.CarOverride Read(DataSerialization.CarOverride obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CarOverride();
					ProtoReader.NoteObject(obj, source);
				}
				string sequenceID = source.ReadString();
				if (sequenceID != null)
				{
					obj.SequenceID = sequenceID;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CarOverride();
					ProtoReader.NoteObject(obj, source);
				}
				string scheduledPinID = source.ReadString();
				if (scheduledPinID != null)
				{
					obj.ScheduledPinID = scheduledPinID;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CarOverride();
					ProtoReader.NoteObject(obj, source);
				}
				string choiceSequenceID = source.ReadString();
				if (choiceSequenceID != null)
				{
					obj.ChoiceSequenceID = choiceSequenceID;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CarOverride();
					ProtoReader.NoteObject(obj, source);
				}
				string themeID = source.ReadString();
				if (themeID != null)
				{
					obj.ThemeID = themeID;
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CarOverride();
					ProtoReader.NoteObject(obj, source);
				}
				bool shouldSetHumanCarToAI = source.ReadBoolean();
				obj.ShouldSetHumanCarToAI = shouldSetHumanCarToAI;
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.CarOverride();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.CarOverride();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	private static void Write(DataSerialization.ChoiceScreenInfo obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.ChoiceScreenInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ChoiceScreenInfo), type);
		}
		string sequenceID = obj.SequenceID;
		if (sequenceID != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(sequenceID, dest);
		}
		string title = obj.Title;
		if (title != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
		// Colour is a struct and always present, so it is always written. StartSubItem gets null
		// because a value type has no reference identity to track. The nested body holds four
		// 5-byte channels, 20 bytes, framed by 1A 14, so 22 bytes in all.
		DataSerialization.Color colour = obj.Colour;
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		SubItemToken subItemToken = ProtoWriter.StartSubItem(null, dest);
		Write(colour, dest);
		ProtoWriter.EndSubItem(subItemToken, dest);
	}

	private static DataSerialization.ChoiceScreenInfo Read(DataSerialization.ChoiceScreenInfo obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ChoiceScreenInfo();
					ProtoReader.NoteObject(obj, source);
				}
				string sequenceID = source.ReadString();
				if (sequenceID != null)
				{
					obj.SequenceID = sequenceID;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ChoiceScreenInfo();
					ProtoReader.NoteObject(obj, source);
				}
				string title = source.ReadString();
				if (title != null)
				{
					obj.Title = title;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ChoiceScreenInfo();
					ProtoReader.NoteObject(obj, source);
				}
				// obj.Colour returns a copy, so the copy is filled by Read and assigned back;
				// filling it in place would leave obj unchanged. Passing the current value means
				// channels missing from the stream keep their old values.
				DataSerialization.Color colour = obj.Colour;
				SubItemToken subItemToken = ProtoReader.StartSubItem(source);
				DataSerialization.Color colour2 = Read(colour, source);
				ProtoReader.EndSubItem(subItemToken, source);
				obj.Colour = colour2;
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.ChoiceScreenInfo();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.ChoiceScreenInfo();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// A struct needs no subtype check or null test; all four channels are written even when zero,
	/// as fields 1–4 of 5 bytes each.
	/// </summary>
	private static void Write(DataSerialization.Color obj, ProtoWriter dest)
	{
		float r = obj.r;
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(r, dest);
		float g = obj.g;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(g, dest);
		float b = obj.b;
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(b, dest);
		float a = obj.a;
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(a, dest);
	}

	/// <summary>
	/// Works on the copy passed in and returns it. No lazy creation or NoteObject is needed because
	/// a struct always exists, and channels absent from the stream keep the passed-in values.
	/// </summary>
	private static DataSerialization.Color Read(DataSerialization.Color obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				float r = source.ReadSingle();
				obj.r = r;
				break;
			}
			case 2:
			{
				float g = source.ReadSingle();
				obj.g = g;
				break;
			}
			case 3:
			{
				float b = source.ReadSingle();
				obj.b = b;
				break;
			}
			case 4:
			{
				float a = source.ReadSingle();
				obj.a = a;
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return obj;
	}

	/// <summary>
	/// Both members are nested messages written only when non-null; the requirements go through
	/// their own Write overload.
	/// </summary>
	private static void Write(DataSerialization.ConditionallyModifiedString obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.ConditionallyModifiedString))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ConditionallyModifiedString), type);
		}
		DataSerialization.StringModification stringModification = obj.StringModification;
		if (stringModification != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// Each StartSubItem token is closed by EndSubItem in the same nesting order, while the
			// nested Write opens and closes its own pairs in between.
			SubItemToken subItemToken = ProtoWriter.StartSubItem(stringModification, dest);
			Write(stringModification, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
		DataSerialization.EligibilityRequirements requirements = obj.Requirements;
		if (requirements != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(requirements, dest);
			Write(requirements, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	private static DataSerialization.ConditionallyModifiedString Read(DataSerialization.ConditionallyModifiedString obj, ProtoReader source)
	{
		// Init runs on an existing object before reading and right after each lazy creation below.
		// So Requirements is an empty object before field 2 arrives, and field 2 hands that
		// object, not null, to the requirements reader.
		if (obj != null)
		{
			obj.Init();
		}
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallyModifiedString();
					ProtoReader.NoteObject(obj, source);
					obj.Init();
				}
				// The current value, null on a fresh object, is handed to the StringModification
				// reader; its result is stored only when not null.
				DataSerialization.StringModification stringModification = obj.StringModification;
				SubItemToken subItemToken = ProtoReader.StartSubItem(source);
				DataSerialization.StringModification stringModification2 = Read(stringModification, source);
				ProtoReader.EndSubItem(subItemToken, source);
				if (stringModification2 != null)
				{
					obj.StringModification = stringModification2;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallyModifiedString();
					ProtoReader.NoteObject(obj, source);
					obj.Init();
				}
				DataSerialization.EligibilityRequirements requirements = obj.Requirements;
				SubItemToken subItemToken = ProtoReader.StartSubItem(source);
				DataSerialization.EligibilityRequirements requirements2 = Read(requirements, source);
				ProtoReader.EndSubItem(subItemToken, source);
				if (requirements2 != null)
				{
					obj.Requirements = requirements2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallyModifiedString();
					ProtoReader.NoteObject(obj, source);
					obj.Init();
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.ConditionallyModifiedString();
			ProtoReader.NoteObject(obj, source);
			obj.Init();
		}
		return obj;
	}

	private static void Write(DataSerialization.ConditionallySelectedSnapshotList obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.ConditionallySelectedSnapshotList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ConditionallySelectedSnapshotList), type);
		}
		// Each item is its own field-1 entry with its own header. An empty or null list writes
		// nothing, so on a fresh read Lists stays null.
		List<DataSerialization.ConditionallySelectedSnapshots> lists = obj.Lists;
		if (lists != null)
		{
			foreach (DataSerialization.ConditionallySelectedSnapshots ob in lists)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(ob, dest);
				Write(ob, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
	}

	private static DataSerialization.ConditionallySelectedSnapshotList Read(DataSerialization.ConditionallySelectedSnapshotList obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallySelectedSnapshotList();
					ProtoReader.NoteObject(obj, source);
				}
				// list4 keeps the original reference, and a missing list is replaced by a new one.
				// The do-while reads the first item, whose header was already consumed, then
				// continues while TryReadFieldHeader finds another field 1. Three consecutive
				// entries are therefore read in one pass.
				List<DataSerialization.ConditionallySelectedSnapshots> list4;
				List<DataSerialization.ConditionallySelectedSnapshots> list = (list4 = obj.Lists);
				if (list == null)
				{
					list = new List<DataSerialization.ConditionallySelectedSnapshots>();
				}
				// FieldNumber is the field just read, 1 here, so only further entries of the same
				// field continue the loop.
				int fieldNumber2 = source.FieldNumber;
				do
				{
					SubItemToken subItemToken = ProtoReader.StartSubItem(source);
					// The cast selects the CarOverride-free snapshot Read overload for a null
					// argument, and null makes each item a new instance.
					DataSerialization.ConditionallySelectedSnapshots item = Read((DataSerialization.ConditionallySelectedSnapshots)null, source);
					ProtoReader.EndSubItem(subItemToken, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				// Assigns back only when a new list was made; when the existing list was used, the
				// items were appended in place. If field-1 entries are interleaved with other
				// fields, later passes append to the same list.
				list4 = ((list4 == list) ? null : list);
				if (list4 != null)
				{
					obj.Lists = list4;
				}
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallySelectedSnapshotList();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.ConditionallySelectedSnapshotList();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Cars goes out as repeated field 1 and Requirements as field 2, each as a nested message.
	/// </summary>
	private static void Write(DataSerialization.ConditionallySelectedSnapshots obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.ConditionallySelectedSnapshots))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ConditionallySelectedSnapshots), type);
		}
		List<DataSerialization.CarOverride> cars = obj.Cars;
		if (cars != null)
		{
			foreach (DataSerialization.CarOverride ob in cars)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(ob, dest);
				Write(ob, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		DataSerialization.EligibilityRequirements requirements = obj.Requirements;
		if (requirements != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(requirements, dest);
			Write(requirements, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	private static DataSerialization.ConditionallySelectedSnapshots Read(DataSerialization.ConditionallySelectedSnapshots obj, ProtoReader source)
	{
		// Init creates an empty Cars list, so in case 1 list4 is already non-null: items are
		// appended to that list and the assignment back is skipped. An object with no Cars entries
		// therefore reads back with an empty list, not null.
		if (obj != null)
		{
			obj.Init();
		}
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallySelectedSnapshots();
					ProtoReader.NoteObject(obj, source);
					obj.Init();
				}
				List<DataSerialization.CarOverride> list4;
				List<DataSerialization.CarOverride> list = (list4 = obj.Cars);
				if (list == null)
				{
					list = new List<DataSerialization.CarOverride>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					SubItemToken subItemToken = ProtoReader.StartSubItem(source);
					DataSerialization.CarOverride item = Read((DataSerialization.CarOverride)null, source);
					ProtoReader.EndSubItem(subItemToken, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				list4 = ((list4 == list) ? null : list);
				if (list4 != null)
				{
					obj.Cars = list4;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallySelectedSnapshots();
					ProtoReader.NoteObject(obj, source);
					obj.Init();
				}
				DataSerialization.EligibilityRequirements requirements = obj.Requirements;
				SubItemToken subItemToken = ProtoReader.StartSubItem(source);
				DataSerialization.EligibilityRequirements requirements2 = Read(requirements, source);
				ProtoReader.EndSubItem(subItemToken, source);
				if (requirements2 != null)
				{
					obj.Requirements = requirements2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallySelectedSnapshots();
					ProtoReader.NoteObject(obj, source);
					obj.Init();
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.ConditionallySelectedSnapshots();
			ProtoReader.NoteObject(obj, source);
			obj.Init();
		}
		return obj;
	}

	/// <summary>
	/// Each entry is a separate field-1 sub-message; an empty list writes nothing.
	/// </summary>
	private static void Write(DataSerialization.ConditionallySelectedString obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.ConditionallySelectedString))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.ConditionallySelectedString), type);
		}
		List<DataSerialization.ConditionallyModifiedString> strings = obj.Strings;
		if (strings != null)
		{
			foreach (DataSerialization.ConditionallyModifiedString ob in strings)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(ob, dest);
				Write(ob, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
	}

	/// <summary>
	/// Same list pattern as the snapshot list. With no Init, Strings stays null when no entries are
	/// read, and each entry's Read runs Init on that entry.
	/// </summary>
	private static DataSerialization.ConditionallySelectedString Read(DataSerialization.ConditionallySelectedString obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallySelectedString();
					ProtoReader.NoteObject(obj, source);
				}
				List<DataSerialization.ConditionallyModifiedString> list4;
				List<DataSerialization.ConditionallyModifiedString> list = (list4 = obj.Strings);
				if (list == null)
				{
					list = new List<DataSerialization.ConditionallyModifiedString>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					SubItemToken subItemToken = ProtoReader.StartSubItem(source);
					DataSerialization.ConditionallyModifiedString item = Read((DataSerialization.ConditionallyModifiedString)null, source);
					ProtoReader.EndSubItem(subItemToken, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				list4 = ((list4 == list) ? null : list);
				if (list4 != null)
				{
					obj.Strings = list4;
				}
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.ConditionallySelectedString();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.ConditionallySelectedString();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Fields 1–4 in declaration order, each written only when non-null.
	/// </summary>
	private static void Write(DataSerialization.CrewMemberLayout obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.CrewMemberLayout))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.CrewMemberLayout), type);
		}
		string texture = obj.Texture;
		if (texture != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(texture, dest);
		}
		string name = obj.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		string event2 = obj.Event;
		if (event2 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(event2, dest);
		}
		string scheduleID = obj.ScheduleID;
		if (scheduleID != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(scheduleID, dest);
		}
	}

	/// <summary>
	/// Any of the four fields may be missing; those properties keep their current values.
	/// </summary>
	private static DataSerialization.CrewMemberLayout Read(DataSerialization.CrewMemberLayout obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CrewMemberLayout();
					ProtoReader.NoteObject(obj, source);
				}
				string texture = source.ReadString();
				if (texture != null)
				{
					obj.Texture = texture;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CrewMemberLayout();
					ProtoReader.NoteObject(obj, source);
				}
				string name = source.ReadString();
				if (name != null)
				{
					obj.Name = name;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CrewMemberLayout();
					ProtoReader.NoteObject(obj, source);
				}
				string event2 = source.ReadString();
				if (event2 != null)
				{
					obj.Event = event2;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					obj = new DataSerialization.CrewMemberLayout();
					ProtoReader.NoteObject(obj, source);
				}
				string scheduleID = source.ReadString();
				if (scheduleID != null)
				{
					obj.ScheduleID = scheduleID;
				}
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.CrewMemberLayout();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.CrewMemberLayout();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Zero values are skipped, relying on the reader leaving absent fields at zero. Easy = 3
	/// writes 08 03, while a negative value such as -1 is sign-extended to a 10-byte varint, 11
	/// bytes with the header.
	/// </summary>
	private static void Write(DataSerialization.DifficultyDeltas obj, ProtoWriter dest)
	{
		Type type = obj.GetType();
		if (type != typeof(DataSerialization.DifficultyDeltas))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DataSerialization.DifficultyDeltas), type);
		}
		int easy = obj.Easy;
		if (easy != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(easy, dest);
		}
		int challenging = obj.Challenging;
		if (challenging != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(challenging, dest);
		}
		int difficult = obj.Difficult;
		if (difficult != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(difficult, dest);
		}
	}

	/// <summary>
	/// ReadInt32 reads the varints written above; an all-zero object arrives as an empty message
	/// and reads back as a new instance with all three fields at 0.
	/// </summary>
	private static DataSerialization.DifficultyDeltas Read(DataSerialization.DifficultyDeltas obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new DataSerialization.DifficultyDeltas();
					ProtoReader.NoteObject(obj, source);
				}
				int easy = source.ReadInt32();
				obj.Easy = easy;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new DataSerialization.DifficultyDeltas();
					ProtoReader.NoteObject(obj, source);
				}
				int challenging = source.ReadInt32();
				obj.Challenging = challenging;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					obj = new DataSerialization.DifficultyDeltas();
					ProtoReader.NoteObject(obj, source);
				}
				int difficult = source.ReadInt32();
				obj.Difficult = difficult;
				break;
			}
			default:
				if (obj == null)
				{
					obj = new DataSerialization.DifficultyDeltas();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			obj = new DataSerialization.DifficultyDeltas();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
