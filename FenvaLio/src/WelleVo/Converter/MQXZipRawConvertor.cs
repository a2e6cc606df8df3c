/*
 * Converts a graph of IRawConvertible objects to and from a compact XObject message. Everything is
 * flattened into one stream of 64-bit values, with strings, type ids and optional object ids held
 * in side lists. ToRaw writes the root and lets each object describe itself through the Set*,
 * InitScalar, SetCollection, SetMap and SetCalendar callbacks. Every newly referenced object is
 * queued and written in order, then the stream is packed and gzipped when large. ParseObject and
 * ParseObjects create every object up front from the type list, then read each object's tagged
 * block and let the object pull its values through the Get* callbacks; references resolve by
 * 1-based index into that list, or by object id in transaction messages. One instance handles one
 * conversion at a time: _status guards this, and CleanUp resets all per-call state and returns
 * pooled lists and field arrays.
 */
namespace WelleVo.Converter
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.IO.Compression;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;

	using Evsalin.Domain;
	using Evsalin.Domain.Object;
	using Evsalin.Domain.Storage;

	using Google.Protobuf;

	public partial class MQXZipRawConvertor : IRawConvertor<XObject>
	{
		/// <summary>
		/// Highest field id a scalar block may use; each parsed-field array has MAX_FIELD_ID + 1
		/// slots so a field id indexes it directly, and ParseScalarTo rejects ids above this.
		/// </summary>
		private static readonly int MAX_FIELD_ID = 16000;

		/// <summary>
		/// Kind given to every DateTime decoded from ticks; only Ticks is written, never the kind.
		/// </summary>
		private const DateTimeKind DateTimeKindUsed = DateTimeKind.Local;
		/// <summary>
		/// Base day for date-only values and for date ranges, which are stored as whole-day offsets
		/// from it.
		/// </summary>
		private static readonly DateTime startDateForDates = new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Local);
		/// <summary>
		/// Base day for calendar day keys, stored as signed day offsets from it, so days before it
		/// encode as negative numbers.
		/// </summary>
		private static readonly DateTime startDateForCalendarDates = new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Local);

		/// <summary>
		/// First value of each object block in the stream, telling the reader which layout follows:
		/// field/value pairs, a packed list, a map, or a calendar.
		/// </summary>
		private const int SCALAR_TAG = 77;
		private const int LIST_TAG = 78;
		private const int MAP_TAG = 79;
		private const int CALENDAR_TAG = 80;

		/// <summary>
		/// Static pools shared by all instances; lists are cleared when released so the next Get
		/// hands out an empty one.
		/// </summary>
		private static readonly Pool<List<long>> _objectIdsPool = new Pool<List<long>>(100, () => new List<long>(10), l => l.Clear());
		private static readonly Pool<List<IRawConvertible>> _objectsPool = new Pool<List<IRawConvertible>>(100, () => new List<IRawConvertible>(10), l => l.Clear());
		/// <summary>
		/// Field arrays are not cleared on release: stale slots are told apart by the
		/// ParsedField.Check stamp instead, so 16001 entries need not be wiped per parse.
		/// </summary>
		private static Pool<ParsedField[]> _parsedFieldsPool = new Pool<ParsedField[]>(100, () => new ParsedField[MAX_FIELD_ID + 1], l => { });
		private static object _globalLock = new object();
		/// <summary>
		/// Global counter, guarded by _globalLock, that gives each parse its own session number for
		/// the field stamps.
		/// </summary>
		private static uint _parserUniqueSession;

		private Func<IRef> _refCreator;
		/// <summary>
		/// 0 idle, 1 parsing, 2 writing; set at the start of a conversion and reset only by
		/// CleanUp, so a second conversion started on the same instance before CleanUp throws.
		/// </summary>
		private volatile int _status;
		private List<long> _objectIds;
		private List<IRawConvertible> _objects;
		private Int64Buffer _buffer;
		private IList<string> _pStrings;
		private int _pObjectIdx;
		private uint _pSession;
		/// <summary>
		/// Stamp of the scalar object being read: session in the high 32 bits, object index in the
		/// low 32; a field slot counts as present only if its Check equals it.
		/// </summary>
		private ulong _pObjectCheck;
		private ParsedField[] _pFields;
		private int _pObjectTag;
		/// <summary>
		/// Tag of the last block started by the object being written; Write(IRawConvertible) uses
		/// it to decide whether a scalar terminator is needed.
		/// </summary>
		private int _wLastObjectTag;
		/// <summary>
		/// Index of the next object in _objects to write; objects added by Add while writing are
		/// appended behind it, so WriteAllRefs drains them in order.
		/// </summary>
		private int _wObjectIdx;
		private bool _isTransaction;
		/// <summary>
		/// Reused scratch array for varint output, grown to 10 bytes per value, the most one varint
		/// can take.
		/// </summary>
		private byte[] _tempByteBuffer;

		public bool IsFlatRaw => false;

		public MQXZipRawConvertor(DomainTypeRepository domainTypeRepository, Func<IRef> refCreator)
		{
			this.DomainTypeRepository = domainTypeRepository;
			_refCreator = refCreator;
		}

		/// <summary>
		/// Parses the whole message and returns only the root, the first object; the list holding
		/// the rest goes back to the pool in CleanUp.
		/// </summary>
		public IRawConvertible ParseObject(XObject raw)
		{
			try
			{
				this.ParseImpl(raw);
				return this._objects[0];
			}
			finally
			{
				this.CleanUp();
			}
		}

		public List<IRawConvertible> ParseObjects(XObject raw)
		{
			try
			{
				this.ParseImpl(raw);
				List<IRawConvertible> r =  this._objects;
				// Detaching the list keeps CleanUp from releasing it to the pool, where it would
				// be cleared while the caller still holds it.
				this._objects = null;
				return r;
			}
			finally
			{
				this.CleanUp();
			}
		}

		public IRawConvertible CreateObject(XObject raw)
		{
			return this.ParseObject(raw);
		}

		/// <summary>
		/// Only meaningful during FillFromRaw of a scalar object, when _pFields and _pObjectCheck
		/// belong to the object being read; raw is not consulted.
		/// </summary>
		public bool HasField(XObject raw, int fieldId)
		{
			return _pFields[fieldId].Check == _pObjectCheck;
		}

		/// <summary>
		/// Exact-type lookup tried first by GetDomainValueTypeCode; enums and subtypes of
		/// IRawConvertible or IRef fall through to its later checks.
		/// </summary>
		private static readonly Dictionary<Type, DomainValueTypeCode> _domainTypes = new Dictionary<Type, DomainValueTypeCode>
		{
			{ typeof(string), DomainValueTypeCode.String },
			{ typeof(int), DomainValueTypeCode.Int },
			{ typeof(double), DomainValueTypeCode.Double },
			{ typeof(long), DomainValueTypeCode.Long },
			{ typeof(IRef), DomainValueTypeCode.IRef },
			{ typeof(IRawConvertible), DomainValueTypeCode.IRawConvertible },
			{ typeof(DateTime), DomainValueTypeCode.DateTime },
			{ typeof(Range<DateTime>), DomainValueTypeCode.RangeDateTime },
			{ typeof(Range<int>), DomainValueTypeCode.RangeInt },
			{ typeof(bool), DomainValueTypeCode.Bool },
			{ typeof(decimal), DomainValueTypeCode.Decimal },
			{ typeof(float), DomainValueTypeCode.Float },
			{ typeof(byte), DomainValueTypeCode.Byte },
		};

		/// <summary>
		/// Order matters: the buffer must exist before objects are parsed, and every object is
		/// created before any is filled, so a field can reference an object with a higher index
		/// that has not been read yet.
		/// </summary>
		private void ParseImpl(XObject raw)
		{
			if (_status != 0) throw new InvalidOperationException("Convertor already in use");

			_status = 1;

			// Flag bit 1 marks a transaction message, where references carry object ids instead of
			// indexes; bit 2 marks a gzip-compressed object stream. ComposeRaw sets the same bits.
			_isTransaction = (raw.Flags & 1) != 0;
			bool isCompressed = (raw.Flags & 2) != 0;
			_buffer = isCompressed ? this.UnpackObjects(raw.Objects) : this.UnpackUncompressedObjects(raw.Objects);
			this.AcquireParsedFields();
			this.CreateEmptyObjects(raw);
			this.ParseObjectIds(raw);
			_pStrings = raw.Strings;
			_pObjectIdx = 0;
			// Objects are read in list order, the same order WriteAllRefs wrote them; _pObjectIdx
			// tracks the position for GetId and the field stamp.
			foreach (var o in this._objects)
			{
				this.ParseObjectTo(o);
				_pObjectIdx++;
			}
		}

		private Int64Buffer UnpackObjects(ByteString objects)
		{
			using (var compression = new GZipStream(new ByteStringInputStream(objects), CompressionMode.Decompress))
			{
				return new Int64Buffer(compression);
			}
		}
		private Int64Buffer UnpackUncompressedObjects(ByteString objects)
		{
			return new Int64Buffer(new ByteStringInputStream(objects));
		}

		/// <summary>
		/// Object 0 gets raw.Type; the rest come from the packed type list in Types_, one new empty
		/// object per entry, so the number of type entries fixes the object count.
		/// </summary>
		private void CreateEmptyObjects(XObject raw)
		{
			this._objects = new List<IRawConvertible>();
			this._objects.Add(this.GetType((int)raw.Type).CreateObject());
			if (raw.HasTypes_)
			{
				var typesReader = raw.Types_.CreateCodedInput();
				int typeCount;
				// Types are stored as uint32 varints; casting back to int restores negative run
				// markers written by Pack, e.g. -2 stored as 4294967294 reads back as -2.
				var types = Unpack(() => (int)typesReader.ReadUInt32(), out typeCount);
				this._objects.AddRange(types.Select(typeId => this.GetType(typeId).CreateObject()));
			}
		}

		/// <summary>
		/// Ids exist only for transaction messages: raw.Id is the root's id and Ids holds the rest
		/// in object order, packed and zigzag-encoded.
		/// </summary>
		private void ParseObjectIds(XObject raw)
		{
			if (!this._isTransaction)
				return;

			this._objectIds = _objectIdsPool.Get();
			this._objectIds.Add((long)raw.Id);
			if (raw.HasIds)
			{
				var idsReader = raw.Ids.CreateCodedInput();
				int idCount;
				var ids = Unpack(() => idsReader.ReadSInt64(), out idCount);
				this._objectIds.AddRange(ids);
			}
		}

		/// <summary>
		/// Each parse gets a fresh session number so stamps left in a reused array by earlier
		/// parses do not match. When the counter wraps to 0 the pool is emptied, so arrays stamped
		/// under the previous round of numbers are not handed out again.
		/// </summary>
		private void AcquireParsedFields()
		{
			lock (_globalLock)
			{
				_pSession = ++_parserUniqueSession;
				if (_pSession == 0)
				{
					_parsedFieldsPool.Clear();
				}
				_pFields = _parsedFieldsPool.Get();
			}
		}

		private void ReleaseParsedFields()
		{
			var fields = _pFields;
			_pFields = null;
			lock (_globalLock)
			{
				// A counter lower than this session means it wrapped after this array was
				// acquired; such an array is dropped instead of pooled.
				if (_pSession > _parserUniqueSession)
					return;
			}
			_parsedFieldsPool.Release(fields);
		}

		private DomainType GetType(int typeId)
		{
			DomainType r = this.DomainTypeRepository.GetTypeById(typeId);
			if (r == null)
			{
				throw new TypeNotFoundException(typeId);
			}
			return r;
		}

		/// <summary>
		/// Pads the list with default values until it holds size items; a list already that long is
		/// left as is.
		/// </summary>
		private static void Reserve<T>(List<T> list, int size)
		{
			if (list.Count >= size)
				return;
			list.EnsureCapacity(size);
			list.AddRange(Enumerable.Repeat(default(T), size - list.Count));
		}


		/// <summary>
		/// Reads the block tag, then hands control to the object through FillFromRaw; the object
		/// must call the reader matching the tag, since GetCollection, GetMap and GetCalendar check
		/// it and throw otherwise.
		/// </summary>
		private void ParseObjectTo(IRawConvertible obj)
		{
			this._pObjectTag = (int)this._buffer.Read();
			switch (_pObjectTag)
			{
				case SCALAR_TAG:
					this.ParseScalarTo(obj);
					break;
				case LIST_TAG:
					this.ParseListTo(obj);
					break;
				case MAP_TAG:
					this.ParseMapTo(obj);
					break;
				case CALENDAR_TAG:
					this.ParseCalendarTo(obj);
					break;
				default:
					throw new InvalidOperationException();
			}
		}

		private void ParseScalarTo(IRawConvertible obj)
		{
			// Example: session 3, object index 2 gives 0x0000000300000002, so the next object or
			// parse gets a different stamp without touching the array.
			this._pObjectCheck = ((ulong)this._pSession << 32) | (uint)this._pObjectIdx;

			int fieldId;
			// Field id 0 ends the block, matching the 0 written by Write(IRawConvertible), so 0
			// cannot be a field id. A repeated id overwrites the earlier value.
			while ((fieldId = (int)this._buffer.Read()) != 0)
			{
				if (fieldId < 0 || fieldId > MAX_FIELD_ID)
					throw new InvalidDataException("Invalid field id: " + fieldId);
				this._pFields[fieldId].Check = _pObjectCheck;
				_pFields[fieldId].Value = _buffer.Read();
			}

			// The values now sit in _pFields; the object pulls them through the typed Get
			// overloads.
			obj.FillFromRaw(this, raw: null);
		}

		/// <summary>
		/// List, map and calendar blocks are read by the object itself via GetCollection, GetMap or
		/// GetCalendar, which consume the stream from the current position.
		/// </summary>
		private void ParseListTo(IRawConvertible obj)
		{
			obj.FillFromRaw(this, raw: null);
		}

		private void ParseMapTo(IRawConvertible obj)
		{
			obj.FillFromRaw(this, raw: null);
		}

		private void ParseCalendarTo(IRawConvertible obj)
		{
			obj.FillFromRaw(this, raw: null);
		}

		/// <summary>
		/// Returns 0 for a field absent from the current object.
		/// </summary>
		private long Get(int fieldId)
		{
			return _pFields[fieldId].Check == _pObjectCheck ? _pFields[fieldId].Value : 0;
		}

		/// <summary>
		/// Strings are stored as indexes into raw.Strings shifted by two: 0 is null, 1 is empty, 2
		/// is Strings[0]. Example: stored 5 reads Strings[3]; an index past the list throws
		/// InvalidDataException.
		/// </summary>
		public bool Get(XObject raw, int fieldId, out string value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = null;
				return false;
			}

			int strIdx = (int)_pFields[fieldId].Value;
			value = strIdx switch
			{
				0 => null,
				1 => "",
				_ => _pStrings[CheckIndex((long)strIdx - 2, _pStrings.Count)]
			};
			return true;
		}

		public bool Get(XObject raw, int fieldId, out int value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = 0;
				return false;
			}

			value = (int)_pFields[fieldId].Value;
			return true;
		}

		public bool Get(XObject raw, int fieldId, out long value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = 0;
				return false;
			}

			value = _pFields[fieldId].Value;
			return true;
		}

		/// <summary>
		/// Decimals travel as invariant-culture strings; a null string (stored 0) reads as 0,
		/// matching Set writing null for zero.
		/// </summary>
		public bool Get(XObject raw, int fieldId, out decimal value)
		{
			if (!this.Get(raw, fieldId, out string svalue))
			{
				value = 0;
				return false;
			}

			value = svalue == null ? 0M : decimal.Parse(svalue, CultureInfo.InvariantCulture);
			return true;
		}
		public bool Get(XObject raw, int fieldId, out double value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = 0;
				return false;
			}

			// The slot holds the raw IEEE 754 bits of the double.
			value = BitConverter.Int64BitsToDouble(_pFields[fieldId].Value);
			return true;
		}
		public bool Get(XObject raw, int fieldId, out float value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = 0;
				return false;
			}

			// Floats are stored as their 32-bit pattern widened into the slot.
			value = Int32BitsToSingle((int)_pFields[fieldId].Value);
			return true;
		}

		public bool Get(XObject raw, int fieldId, out Range<int> value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = null;
				return false;
			}

			value = MQXZipRawConvertor.DecodeIntRange(_pFields[fieldId].Value);
			return true;
		}
		public bool Get(XObject raw, int fieldId, out Range<DateTime> value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = null;
				return false;
			}

			value = DecodeDateRange(_pFields[fieldId].Value);
			return true;
		}
		public bool Get(XObject raw, int fieldId, out DateTime value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = default(DateTime);
				return false;
			}

			// Negative values are day offsets and non-negative ones are ticks; see
			// DecodeDateOrDateTime.
			value = DecodeDateOrDateTime(_pFields[fieldId].Value);
			return true;
		}
		public bool Get(XObject raw, int fieldId, out bool value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = false;
				return false;
			}

			value = _pFields[fieldId].Value != 0;
			return true;
		}
		public bool Get(XObject raw, int fieldId, out byte value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = 0;
				return false;
			}

			value = (byte)_pFields[fieldId].Value;
			return true;
		}
		public bool Get(XObject raw, int fieldId, out IRawConvertible value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = null;
				return false;
			}

			// Stored 0 means null; otherwise a 1-based index into the objects of this message.
			value = GetParsedObject(_pFields[fieldId].Value);
			return true;
		}
		/// <summary>
		/// Fills the ref the caller passes in rather than creating one; the parameter is not by
		/// reference, so a missing field leaves the caller's ref untouched.
		/// </summary>
		public bool Get(XObject raw, int fieldId, IRef value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = null;
				return false;
			}

			this.GetParsedRef(_pFields[fieldId].Value, value);
			return true;
		}

		/// <summary>
		/// Decodes by the type code of T, so enums and object subtypes work too; a T that maps to
		/// RefT throws NotImplementedException.
		/// </summary>
		public bool GetAny<T>(XObject raw, int fieldId, out T value)
		{
			if (_pFields[fieldId].Check != _pObjectCheck)
			{
				value = default(T);
				return false;
			}

			value = this.Decode<T>(_pFields[fieldId].Value);
			return true;
		}

		/// <summary>
		/// Same index shift as Get(string): 0 null, 1 empty, n is Strings[n - 2].
		/// </summary>
		private string GetParsedString(long value)
		{
			if (value == 0)
				return null;
			return value == 1 ? "" : _pStrings[CheckIndex(value - 2, _pStrings.Count)];
		}

		private static int CheckIndex(long index, int count)
		{
			if (index < 0 || index >= count)
				throw new InvalidDataException("Index out of range: " + index);
			return (int)index;
		}

		/// <summary>
		/// Example: stored 1 returns the root; the index is checked against the object count.
		/// </summary>
		private IRawConvertible GetParsedObject(long value)
		{
			if (value == 0)
				return null;
			return _objects[CheckIndex(value - 1, _objects.Count)];
		}

		/// <summary>
		/// Always returns a new ref from _refCreator, empty for stored 0. In a transaction the
		/// value is the target's id as unsigned 32-bit, cast back so ids round-trip, e.g. -5 stored
		/// as 4294967291 returns -5; otherwise it is a 1-based object index.
		/// </summary>
		private IRef GetParsedRef(long value)
		{
			var result = this._refCreator();
			if (value == 0)
				return result;

			if (_isTransaction)
				result.Reset((DomainObjectId)(int)(uint)value);
			else
				result.SetValue((IDomainObject)_objects[CheckIndex(value - 1, _objects.Count)]);
			return result;
		}

		/// <summary>
		/// Same decoding as GetParsedRef(long) but into an existing ref; 0 resets it.
		/// </summary>
		private void GetParsedRef(long value, IRef r)
		{
			if (value == 0)
			{
				r.Reset();
				return;
			}

			if (_isTransaction)
				r.Reset((DomainObjectId)(int)(uint)value);
			else
				r.SetValue((IDomainObject)_objects[CheckIndex(value - 1, _objects.Count)]);
		}

		/// <summary>
		/// Example: -1 decodes to the base day itself and -31 to thirty days later; 0 or more is
		/// read as DateTime ticks.
		/// </summary>
		private static DateTime DecodeDateOrDateTime(long value)
		{
			return value < 0 ? DecodeDate((int)value) : DecodeDateTime(value);
		}

		private static DateTime DecodeDateTime(long value)
		{
			return new DateTime(value, DateTimeKindUsed);
		}

		/// <summary>
		/// Inverse of EncodeDate: value -1 - n gives base + n days.
		/// </summary>
		private static DateTime DecodeDate(int value)
		{
			return startDateForDates.AddDays(-1 - value);
		}

		/// <summary>
		/// Example: 3 gives three days after the calendar base; -1 the day before it.
		/// </summary>
		private static DateTime DecodeCalendarDate(int value)
		{
			return startDateForCalendarDates.AddDays(value);
		}

		/// <summary>
		/// Reads a packed list (see Pack) at the current stream position and replaces target's
		/// contents. Decoding is lazy, so AddRange is what actually pulls the values and advances
		/// the stream; valueConvertor is applied to each decoded item.
		/// </summary>
		public void GetCollection<T>(XObject raw, List<T> target, Func<T, T> valueConvertor = null)
		{
			if (this._pObjectTag != LIST_TAG)
				throw new InvalidDataException("Incorrect object tag: " + this._pObjectTag);

			int size;
			var items = Unpack(() => this._buffer.Read(), out size);

			target.Clear();
			// With size 0 only the size was written, so there is nothing more to read.
			if (size == 0)
				return;
			var decoded = this.DecodeCollection<T>(items);
			target.AddRange(valueConvertor == null ? decoded : decoded.Select(valueConvertor));
		}

		/// <summary>
		/// Id of the object being parsed; 0 when no ids were read (not a transaction) or the list
		/// is shorter than the object index.
		/// </summary>
		public DomainObjectId GetId(XObject raw)
		{
			return (DomainObjectId)(this._objectIds != null && this._objectIds.Count > this._pObjectIdx ? (int)(uint)this._objectIds[this._pObjectIdx] : 0);
		}

		public void GetMap<TK, TV>(XObject raw, out IEnumerable<KeyValuePair<TK, TV>> value, Func<TV, TV> valueConvertor = null, Func<TK, TK> keyConvertor = null)
		{
			if (this._pObjectTag != MAP_TAG)
				throw new InvalidDataException("Incorrect object tag: " + this._pObjectTag);

			ParseMap(out value, false, valueConvertor, keyConvertor);
		}

		/// <summary>
		/// Maps are a size followed by size key/value pairs interleaved. The position jumps past
		/// all pairs first and the pairs are read later by absolute index, so the returned sequence
		/// is lazy and must be enumerated before the parse call returns, because CleanUp disposes
		/// and nulls the buffer.
		/// </summary>
		private void ParseMap<TK, TV>(out IEnumerable<KeyValuePair<TK, TV>> value, bool isCalendar, Func<TV, TV> valueConvertor = null, Func<TK, TK> keyConvertor = null)
		{
			int size = (int)this._buffer.Read();

			if (size == 0)
			{
				value = Enumerable.Empty<KeyValuePair<TK, TV>>();
				return;
			}

			int startPos = this._buffer.Position;
			// Each pair takes two slots, so a size above half the remaining buffer cannot be
			// valid.
			if (size < 0 || size > (this._buffer.Length - startPos) / 2)
				throw new InvalidDataException("Invalid map size: " + size);
			this._buffer.Position = startPos + size * 2;
			IEnumerable<TK> keys;
			IEnumerable<TV> values;
			if (isCalendar)
			{
				// Calendar day keys are day offsets from the calendar base, not regular encoded
				// values.
				keys = this.DecodeCalendarDaysCollection<TK>(Enumerable.Range(0, size).Select(i => _buffer[startPos + i * 2]));
				values = this.DecodeCollection<TV>(Enumerable.Range(0, size).Select(i => _buffer[startPos + i * 2 + 1]));
			}
			else
			{
				keys = this.DecodeCollection<TK>(Enumerable.Range(0, size).Select(i => _buffer[startPos + i * 2]));
				values = this.DecodeCollection<TV>(Enumerable.Range(0, size).Select(i => _buffer[startPos + i * 2 + 1]));
			}
			if (keyConvertor != null)
				keys = keys.Select(keyConvertor);

			if (valueConvertor != null)
				values = values.Select(valueConvertor);

			value = keys.Zip(values, (x, y) => new KeyValuePair<TK, TV>(x, y));
		}

		/// <summary>
		/// Calendar block layout: flags, the day map, then, each only if its bit is set, the week
		/// map (1), default value (2), scope range (4) and out-of-scope value (8). Reads must
		/// follow the order SetCalendar wrote them.
		/// </summary>
		public void GetCalendar<T>(
			XObject raw,
			out IEnumerable<KeyValuePair<DateTime, T>> days,
			out IEnumerable<KeyValuePair<DayOfWeek, T>> week,
			out T defaultValue,
			out Range<DateTime> scope,
			out T outOfScope,
			Func<T, T> valueConvertor = null
		)
		{
			if (this._pObjectTag != CALENDAR_TAG)
				throw new InvalidDataException("Incorrect object tag: " + this._pObjectTag);

			uint flags = (uint)this._buffer.Read();
			ParseMap(out days, isCalendar: true, valueConvertor: valueConvertor);
			if ((flags & 1) != 0)
				ParseMap(out week, false, valueConvertor);
			else
				week = null;
			// A missing value yields default(T) and the convertor is not applied to it.
			defaultValue = (flags & 2) == 0 ? default(T) : valueConvertor == null ? this.Decode<T>(this._buffer.Read()) : valueConvertor(this.Decode<T>(this._buffer.Read()));
			scope = (flags & 4) != 0 ? this.Decode<Range<DateTime>>(this._buffer.Read()) : null;
			outOfScope = (flags & 8) == 0 ? default(T) : valueConvertor == null ? this.Decode<T>(this._buffer.Read()) : valueConvertor(this.Decode<T>(this._buffer.Read()));
		}

		public DomainType GetType(XObject raw)
		{
			return this.GetType((int)raw.Type);
		}

		/// <summary>
		/// Ends any conversion, successful or not: returns pooled lists, clears write-side tables,
		/// releases the field array, disposes the buffer and sets _status back to 0 so the instance
		/// can be used again.
		/// </summary>
		private void CleanUp()
		{
			if (this._objects != null)
				_objectsPool.Release(this._objects);
			if (this._wStrings != null)
				this._wStrings.Clear();
			if (this._wObjectMap != null)
				this._wObjectMap.Clear();
			if (this._objectIds != null)
				_objectIdsPool.Release(this._objectIds);
			if (this._wTypes != null)
				this._wTypes.Clear();
			this._objects = null;
			this._objectIds = null;

			if (_pFields != null)
				ReleaseParsedFields();
			_pStrings = null;
			_buffer?.Dispose();
			_buffer = null;
			_isTransaction = false;
			_status = 0;
		}

		public DomainTypeRepository DomainTypeRepository { get; }

		/// <summary>
		/// Write-side tables: type ids in object order, the string table, and each queued object's
		/// 1-based index, so repeated or cyclic references are written once.
		/// </summary>
		private List<int> _wTypes = new List<int>();
		private List<string> _wStrings = new List<string>();
		private Dictionary<IRawConvertible, int> _wObjectMap = new Dictionary<IRawConvertible, int>();

		/// <summary>
		/// A scalar field takes two slots, id then value.
		/// </summary>
		private void Write(int fieldId, long value)
		{
			this._buffer.Write(fieldId);
			this._buffer.Write(value);
		}

		/// <summary>
		/// Dates encode as -1 - days since the base, so they are negative and cannot be confused
		/// with tick values. Example: base + 30 days gives -31.
		/// </summary>
		private static int EncodeDate(DateTime value)
		{
			return -1 - (int)value.Subtract(startDateForDates).TotalDays;
		}
		/// <summary>
		/// Whole days since the calendar base; negative for earlier days.
		/// </summary>
		private static int EncodeCalendarDate(DateTime value)
		{
			return (int)value.Subtract(startDateForCalendarDates).TotalDays;
		}

		/// <summary>
		/// Start in the high 32 bits, end as unsigned in the low 32. Example: 5..9 gives (5
		/// &lt;&lt; 32) | 9; null gives 0.
		/// </summary>
		private static long Encode(Range<int> value)
		{
			if (value == null)
				return 0;
			return ((long)value.Start << 32) | (uint)value.End;
		}

		/// <summary>
		/// Low 32 bits: start day since the base; high 32 bits: length in days plus 1000. Example:
		/// start day 10, end day 13 gives (1003 &lt;&lt; 32) | 10. With the +1000, a one-day range
		/// on the base day does not encode to 0, the null value.
		/// </summary>
		private static long Encode(Range<DateTime> value)
		{
			if (value == null)
				return 0;

			var startDay = (int)value.Start.Subtract(MQXZipRawConvertor.startDateForDates).TotalDays;
			var endDay = (int)value.End.Subtract(MQXZipRawConvertor.startDateForDates).TotalDays;
			int lengthField = endDay - startDay + 1000;
			return ((long)lengthField << 32) | (uint)startDay;
		}

		/// <summary>
		/// Encodes by the runtime type of value, testing in order; IRef is tested before
		/// IRawConvertible, so a value implementing both is stored as a ref. Unknown types throw
		/// InvalidCastException.
		/// </summary>
		private long Encode<T>(T value)
		{
			if (value == null)
				return 0;

			if (value is string s)
				return this.Add(s);

			if (value is int i)
				return i;

			if (value is double d)
				return BitConverter.DoubleToInt64Bits(d);

			if (value is IRef iRef)
				return this.Add(iRef);

			if (value is IDomainObject iDom)
				return this.Add(iDom);

			if (value is DomainObjectId id)
				return this.Add(id);

			if (value is IRawConvertible iRaw)
				return this.Add(iRaw);

			if (value is DateTime dt)
				return MQXZipRawConvertor.Encode(dt);

			if (value is Range<DateTime> dr)
				return MQXZipRawConvertor.Encode(dr);

			if (value is Range<int> ir)
				return MQXZipRawConvertor.Encode(ir);

			if (value is bool b)
				return b ? 1 : 0;

			if (value is long l)
				return l;

			// A zero decimal is stored as 0, the null string, which reads back as 0.
			if (value is decimal m)
				return m == 0 ? 0 : this.Add(m.ToString(CultureInfo.InvariantCulture));

			if (value is float f)
				return MQXZipRawConvertor.SingleToInt32Bits(f);

			if (value is byte y)
				return y;

			if (value is Enum e)
				return Convert.ToInt32(e);

			throw new InvalidCastException();
		}

		/// <summary>
		/// Starts a scalar block; the Set calls that follow append field/value pairs and
		/// Write(IRawConvertible) closes it with 0.
		/// </summary>
		public void InitScalar(XObject raw)
		{
			this._buffer.Write(this._wLastObjectTag = SCALAR_TAG);
		}
		public void Set(XObject raw, int fieldId, string value)
		{
			this.Write(fieldId, this.Add(value));
		}
		public void Set(XObject raw, int fieldId, int value)
		{
			this.Write(fieldId, value);
		}
		public void Set(XObject raw, int fieldId, long value)
		{
			this.Write(fieldId, value);
		}
		public void Set(XObject raw, int fieldId, decimal value)
		{
			this.Set(raw, fieldId, value == 0 ? null : value.ToString(CultureInfo.InvariantCulture));
		}
		public void Set(XObject raw, int fieldId, double value)
		{
			this.Write(fieldId, BitConverter.DoubleToInt64Bits(value));
		}
		public void Set(XObject raw, int fieldId, float value)
		{
			this.Write(fieldId, SingleToInt32Bits(value));
		}
		public void Set(XObject raw, int fieldId, Range<int> value)
		{
			this.Write(fieldId, MQXZipRawConvertor.Encode(value));
		}
		public void Set(XObject raw, int fieldId, Range<DateTime> value)
		{
			this.Write(fieldId, MQXZipRawConvertor.Encode(value));
		}
		public void Set(XObject raw, int fieldId, DateTime value)
		{
			this.Write(fieldId, MQXZipRawConvertor.Encode(value));
		}
		public void Set(XObject raw, int fieldId, bool value)
		{
			this.Write(fieldId, value ? 1 : 0);
		}
		public void Set(XObject raw, int fieldId, byte value)
		{
			this.Write(fieldId, value);
		}
		/// <summary>
		/// Stored as unsigned 32-bit so a negative id is non-negative in the slot; GetParsedRef
		/// undoes this.
		/// </summary>
		public void Set(XObject raw, int fieldId, DomainObjectId value)
		{
			this.Write(fieldId, (uint)(int)value);
		}
		public void Set(XObject raw, int fieldId, IRawConvertible value)
		{
			this.Write(fieldId, this.Add(value));
		}
		public void Set(XObject raw, int fieldId, IRef value)
		{
			this.Write(fieldId, this.Add(value));
		}

		/// <summary>
		/// Encodes by runtime type, as GetAny decodes by declared type.
		/// </summary>
		public void SetAny<T>(XObject raw, int fieldId, T value)
		{
			this.Write(fieldId, this.Encode(value));
		}

		/// <summary>
		/// count must equal the number of entries in days: it is written as the map size and the
		/// reader trusts it. A default or out-of-scope value that is null or an empty IRef is left
		/// out and its flag bit cleared.
		/// </summary>
		public void SetCalendar<T>(XObject raw, int count, IEnumerable<KeyValuePair<DateTime, T>> days, IEnumerable<KeyValuePair<DayOfWeek, T>> week, T defaultValue, Range<DateTime> scope, T outOfScope)
		{
			this._buffer.Write(this._wLastObjectTag = CALENDAR_TAG);

			uint flags = (uint)((week == null ? 0 : 1) + ((defaultValue == null || (defaultValue as IRef)?.IsEmpty() == true) ? 0 : 2) + (scope != null ? 4 : 0) +
			                    ((outOfScope == null || (outOfScope as IRef)?.IsEmpty() == true ? 0 : 8)));
			this._buffer.Write(flags);
			this.WriteMap(days, count, isCalendar: true);
			if ((flags & 1) != 0)
				this.WriteWeek(week);
			if ((flags & 2) != 0)
				this._buffer.Write(this.Encode(defaultValue));
			if ((flags & 4) != 0)
				this._buffer.Write(MQXZipRawConvertor.Encode(scope));
			if ((flags & 8) != 0)
				this._buffer.Write(this.Encode(outOfScope));
		}

		/// <summary>
		/// Writes a list block: tag, then the encoded values run-length packed by Pack; count is
		/// not used.
		/// </summary>
		public void SetCollection<T>(XObject raw, int count, IEnumerable<T> value)
		{
			this._buffer.Write(this._wLastObjectTag = LIST_TAG);
			MQXZipRawConvertor.Pack(this.EncodeCollection(value), this._buffer);
		}

		/// <summary>
		/// Only transaction messages carry ids; the reader matches ids to objects by position, so
		/// calls must follow object write order.
		/// </summary>
		public void SetId(XObject raw, DomainObjectId value)
		{
			if (this._isTransaction)
				this._objectIds.Add((uint)(int)value);
		}

		/// <summary>
		/// count is written as the map size and must equal the number of pairs.
		/// </summary>
		public void SetMap<TK, TV>(XObject raw, int count, IEnumerable<KeyValuePair<TK, TV>> value)
		{
			this._buffer.Write(this._wLastObjectTag = MAP_TAG);
			this.WriteMap(value, count, false);
		}

		/// <summary>
		/// The reader creates one object per entry, entry 0 becoming raw.Type, so entries must
		/// follow object write order.
		/// </summary>
		public void SetType(XObject raw, DomainType value)
		{
			this._wTypes.Add(value.DbTypeId);
		}

		/// <summary>
		/// The root gets index 1, each referenced object is written after it, and CleanUp runs even
		/// when writing throws.
		/// </summary>
		public XObject ToRaw(IRawConvertible obj)
		{
			try
			{
				this.InitWrite(obj);
				this.Write(obj);
				this.WriteAllRefs();
				return this.ComposeRaw();
			}
			finally
			{
				this.CleanUp();
			}
		}

		private void InitWrite(IRawConvertible obj)
		{
			if (_status != 0) throw new InvalidOperationException("Convertor is already in use");

			this._status = 2;
			this._wObjectIdx = 0;
			this._buffer = new Int64Buffer();

			this._objects = _objectsPool.Get();
			this._objectIds = _objectIdsPool.Get();
			this._objects.Add(obj);
			_wObjectMap.Clear();
			// Registering the root as index 1 makes a reference back to it resolve to the root
			// instead of queueing it again.
			_wObjectMap.Add(obj, 1);
		}

		/// <summary>
		/// Scalar blocks carry no length, so a 0 field id marks their end; the other block kinds
		/// carry their own sizes.
		/// </summary>
		private void Write(IRawConvertible obj)
		{
			obj.ToRaw(this, raw: null);
			if (this._wLastObjectTag == SCALAR_TAG) this._buffer.Write(0); // end of fields
			this._wObjectIdx++;
		}

		/// <summary>
		/// Writing an object can queue more objects through Add, which grows _objects; the loop
		/// ends once no new ones are added.
		/// </summary>
		private void WriteAllRefs()
		{
			while (this._wObjectIdx < this._objects.Count)
			{
				this.Write(this._objects[this._wObjectIdx]);
			}
		}

		/// <summary>
		/// The object stream and its size are taken before the ids are packed, because that packing
		/// reuses _buffer.
		/// </summary>
		private XObject ComposeRaw()
		{
			XObject raw = new XObject();
			raw.Id = (ulong)(this._isTransaction ? this._objectIds[0] : 0);
			raw.Type = (uint)this._wTypes[0];
			raw.SizeObjects = (uint)this._buffer.Length;

			// A buffer longer than 2048 is gzipped and flagged with bit 2; shorter ones are stored
			// uncompressed.
			if (this._buffer.Length > 2048)
			{
				raw.Objects = this.GetWrittenObjects();
				raw.Flags = 2;
			}
			else
			{
				raw.Objects = this.GetWrittenObjectsUncompressed();
			}

			if (this._isTransaction)
				raw.Flags |= 1;
			// The root's type and id have their own fields; only the rest are packed.
			if (this._wTypes.Count > 1)
				raw.Types_ = WriteToByteStringPacked(this._wTypes.Skip(1));
			if (this._isTransaction && this._objectIds.Count > 1)
				raw.Ids = WriteToByteStringPacked(this._objectIds.Skip(1));
			if (this._wStrings.Count > 0)
				raw.Strings.AddRange(this._wStrings);
			return raw;
		}

		private ByteString GetWrittenObjects()
		{
			using (var ms = new MemoryStream(this._buffer.Length))
			{
				using (var gz = new GZipStream(ms, CompressionLevel.Fastest, true))
				{
					this._buffer.CopyTo(gz);
					// Closing writes the gzip trailer; the memory stream is left open to be read back.
					gz.Close();
					ms.Position = 0;
					return ByteString.FromStream(ms);
				}
			}
		}

		/// <summary>
		/// Copies the entries without compression, starting with a capacity of eight bytes per
		/// entry.
		/// </summary>
		private ByteString GetWrittenObjectsUncompressed()
		{
			using (var ms = new MemoryStream(this._buffer.Length * 8))
			{
				this._buffer.CopyTo(ms);
				ms.Position = 0;
				return ByteString.FromStream(ms);
			}
		}

		/// <summary>
		/// Clears _buffer and reuses it for packing, then writes each packed entry as a zigzag
		/// sint64, the form ParseObjectIds reads with ReadSInt64.
		/// </summary>
		private ByteString WriteToByteStringPacked(IEnumerable<long> list)
		{
			_buffer.Length = 0;
			Pack(list, _buffer);
			return WriteToByteString(_buffer.GetItems(), _buffer.Length);
		}

		private ByteString WriteToByteStringPacked(IEnumerable<int> list, uint t)
		{
			_buffer.Length = 0;
			Pack(list.Select(x => (long)x), _buffer);
			return WriteUIntsToByteString(_buffer.GetItems(), _buffer.Length);
		}

		/// <summary>
		/// Packs into a separate list and writes each entry as a uint32 varint; negative run
		/// markers survive because the reader casts back to int.
		/// </summary>
		private ByteString WriteToByteStringPacked(IEnumerable<int> list)
		{
			var buffer = new List<long>();
			Pack(list.Select(x => (long)x), buffer);
			return WriteUIntsToByteString(buffer, buffer.Count);
		}

		/// <summary>
		/// Sizes the scratch array for the worst case of 10 bytes per varint; only the written
		/// prefix is copied out.
		/// </summary>
		private ByteString WriteToByteString(IEnumerable<long> list, int length)
		{
			if (_tempByteBuffer == null || _tempByteBuffer.Length < length * 10)
				_tempByteBuffer = new byte[length * 10];
			var os = new CodedOutputStream(_tempByteBuffer);
			foreach (var value in list)
				os.WriteSInt64(value);
			os.Flush();
			return ByteString.CopyFrom(_tempByteBuffer, 0, (int)os.Position);
		}

		private ByteString WriteUIntsToByteString(IEnumerable<long> list, int length)
		{
			if (_tempByteBuffer == null || _tempByteBuffer.Length < length * 10)
				_tempByteBuffer = new byte[length * 10];
			var os = new CodedOutputStream(_tempByteBuffer);
			foreach (var value in list)
			{
				os.WriteUInt32((uint)value);
			}

			os.Flush();
			return ByteString.CopyFrom(_tempByteBuffer, 0, (int)os.Position);
		}

		/// <summary>
		/// Writes size, then key, value pairs encoded by the static type codes of TK and TV;
		/// calendar keys use day offsets. With size 0 the pairs are not enumerated.
		/// </summary>
		private void WriteMap<TK, TV>(IEnumerable<KeyValuePair<TK, TV>> pairs, int size, bool isCalendar)
		{
			this._buffer.Write(size);
			if (size == 0) return;

			var keyType = isCalendar ? DomainValueTypeCode.CalendarDate : GetDomainValueTypeCode(typeof(TK));
			var valueType = GetDomainValueTypeCode(typeof(TV));
			foreach (var pair in pairs)
			{
				this._buffer.Write(this.Encode(pair.Key, keyType));
				this._buffer.Write(this.Encode(pair.Value, valueType));
			}
		}

		/// <summary>
		/// Writes a size placeholder and the pairs encoded by runtime type, then patches in the
		/// real count, so no count needs to be passed.
		/// </summary>
		private void WriteWeek<T>(IEnumerable<KeyValuePair<DayOfWeek, T>> pairs)
		{
			int size = 0;
			var posSize = this._buffer.Position;
			this._buffer.Write(0);
			foreach (var pair in pairs)
			{
				this._buffer.Write(this.Encode(pair.Key));
				this._buffer.Write(this.Encode(pair.Value));
				size++;
			}

			this._buffer[posSize] = size;
		}

		/// <summary>
		/// Run-length packs values after a size slot as blocks: a positive n followed by n
		/// literals, or a negative -r meaning repeat the previous value r times. Headers start as
		/// placeholders and are patched once a block's length is known. Trace of 5,5,5,7: 5 opens a
		/// block, the next two 5s count as repetition, 7 patches the header to 1 and writes -2, a
		/// new placeholder and 7; the end sets size 4 and that header to 1, giving 4,1,5,-2,1,7.
		/// </summary>
		private static void Pack(IEnumerable<long> values, Int64Buffer result)
		{
			int start = result.Position;
			result.Write(0);
			result.Write(0);

			// last starts at 0, the same default UnpackImpl starts from, so a leading run of zeros
			// can become a repeat marker with no literal before it. Example: 0,0,3 packs as
			// 3,-2,1,3.
			long last = 0;
			int wPos = 0;
			int repetition = 0;
			int size = 0;
			foreach (var value in values)
			{
				size++;
				if (last == value)
				{
					repetition++;
					continue;
				}

				if (repetition == 0)
				{
					wPos++;
					result.Write(value);
					last = value;
					continue;
				}

				// A run of one costs one slot as a literal but two as marker plus new header, so
				// only runs of two or more get a marker here.
				if (repetition > 1)
				{
					if (wPos != 0)
					{
						result[result.Position - 1 - wPos] = wPos;
						result.Write(-repetition);
					}
					else
					{
						// No open literal block (leading zeros): the placeholder header itself
						// becomes the repeat marker.
						result[result.Position - 1] = -repetition;
					}

					wPos = 1;
					result.Write(0);
				}
				else
				{
					// Example: 4,4,6 packs as 3,3,4,4,6, one literal block of three.
					for (int i = 0; i < repetition; i++) result.Write(last);
					wPos += repetition + 1;
				}

				result.Write(value);
				repetition = 0;
				last = value;
			}

			// Empty input leaves only the size 0; the unused header placeholder is dropped.
			if (size == 0)
			{
				result.Position = start + 1;
				if (result.Length == (start + 2))
					result.Length = start + 1;
				return;
			}

			result[start] = size;
			// A run at the very end becomes a marker even when it is one long: 1,2,2 packs as
			// 3,2,1,2,-1.
			if (repetition > 0)
			{
				if (wPos != 0)
				{
					result[result.Position - 1 - wPos] = wPos;
					result.Write(-repetition);
				}
				else
				{
					result[result.Position - 1] = -repetition;
				}
			}
			else
			{
				for (int i = 0; i < repetition; i++) result.Write(last);
				wPos += repetition;
				result[result.Position - 1 - wPos] = wPos;
			}
		}

		/// <summary>
		/// Reads the total count eagerly but returns a lazy sequence: the remaining entries are
		/// read only as it is enumerated, so it must be enumerated fully and in order before
		/// anything after it is read.
		/// </summary>
		private static IEnumerable<long> Unpack(Func<long> reader, out int size)
		{
			size = (int)reader();
			if (size < 0)
				throw new InvalidDataException("Invalid collection size: " + size);
			return MQXZipRawConvertor.UnpackImpl(reader, x => (int)x, size);
		}

		private static IEnumerable<int> Unpack(Func<int> reader, out int size)
		{
			size = reader();
			if (size < 0)
				throw new InvalidDataException("Invalid collection size: " + size);
			return MQXZipRawConvertor.UnpackImpl(reader, x => x, size);
		}

		/// <summary>
		/// Yields exactly size values. Each header must be nonzero and no larger in magnitude than
		/// what remains, else InvalidDataException. A negative header repeats the last literal, or
		/// default(T) before any literal.
		/// </summary>
		private static IEnumerable<T> UnpackImpl<T>(Func<T> reader, Func<T, int> toCount, int size)
		{
			int remaining = size;
			T lastValue = default(T);
			while (remaining > 0)
			{
				int n = toCount(reader());
				if (n == 0 || n > remaining || n < -remaining)
					throw new InvalidDataException("Invalid packed run length: " + n);
				if (n > 0)
				{
					for (int i = 1; i < n; i++)
					{
						yield return reader();
					}

					lastValue = reader();
					yield return lastValue;
					remaining -= n;
				}
				else
				{
					for (int i = 0; i < -n; i++)
					{
						yield return lastValue;
					}

					remaining += n;
				}
			}
		}

		/// <summary>
		/// Returns the 1-based table position plus one, so 2 is Strings[0]. Only a string equal to
		/// the last one added is reused; earlier duplicates are appended again. Example:
		/// "a","a","b" returns 2,2,3.
		/// </summary>
		private long Add(string value)
		{
			if (value == null) return 0;
			if (value.Length == 0) return 1;

			if (_wStrings.Count == 0 || _wStrings[_wStrings.Count - 1] != value)
				_wStrings.Add(value);

			return _wStrings.Count + 1;
		}

		/// <summary>
		/// Returns the object's 1-based index, queueing it for WriteAllRefs the first time it is
		/// seen; null is 0.
		/// </summary>
		private long Add(IRawConvertible value)
		{
			if (value == null) return 0;

			if (_wObjectMap.TryGetValue(value, out var idx))
				return idx;

			this._objects.Add(value);
			this._wObjectMap.Add(value, this._objects.Count);
			return this._objects.Count;
		}

		/// <summary>
		/// Null or empty refs are 0. In a transaction the ref's id is stored and an id of None
		/// throws; otherwise the target object is queued and its index stored.
		/// </summary>
		private long Add(IRef value)
		{
			if (value == null || value.IsEmpty())
				return 0;

			if (_isTransaction)
			{
				if (value.RefId == DomainObjectId.None) throw new InvalidOperationException("For transaction all objects must have id");

				return (uint)(int)value.RefId;
			}

			return this.Add(value.GetValue(null));
		}

		/// <summary>
		/// Ids as values are accepted only in transactions; 0 maps to 0.
		/// </summary>
		private long Add(DomainObjectId value)
		{
			if (value == 0) return 0;
			if (!this._isTransaction)
			{
				throw new InvalidOperationException("Supported for transaction only");
			}

			return (uint)(int)value;
		}

		/// <summary>
		/// Same packing as the Int64Buffer overload, into a List it clears first; empty input
		/// leaves just [0].
		/// </summary>
		private static void Pack(IEnumerable<long> values, List<long> result)
		{
			if (values is ICollection<long> c)
			{
				result.EnsureCapacity(c.Count + 2);
			}
			result.Clear();
			result.Add(0); // size
			result.Add(0);
			long last = 0;
			int wPos = 0;
			int repetition = 0;
			int size = 0;
			foreach (var value in values)
			{
				size++;
				if (last == value)
				{
					repetition++;
					continue;
				}

				if (repetition == 0)
				{
					wPos++;
					result.Add(value);
					last = value;
					continue;
				}

				if (repetition > 1)
				{
					if (wPos != 0)
					{
						result[result.Count - 1 - wPos] = wPos;
						result.Add(-repetition);
					}
					else
					{
						result[result.Count - 1] = -repetition;
					}

					wPos = 1;
					result.Add(0);
				}
				else
				{
					for (int i = 0; i < repetition; i++) result.Add(last);
					wPos += repetition + 1;
				}

				result.Add(value);
				repetition = 0;
				last = value;
			}

			if (size == 0)
			{
				result.RemoveAt(1);
				return;
			}

			result[0] = size;
			if (repetition > 0)
			{
				if (wPos != 0)
				{
					result[result.Count - 1 - wPos] = wPos;
					result.Add(-repetition);
				}
				else
				{
					result[result.Count - 1] = -repetition;
				}
			}
			else
			{
				for (int i = 0; i < repetition; i++) result.Add(last);
				wPos += repetition;
				result[result.Count - 1 - wPos] = wPos;
			}
		}

		#region SERIALIZE

		/// <summary>
		/// Dispatch codes for the typed encode and decode switches; CalendarDate is chosen only by
		/// WriteMap and ParseMap for calendar keys, never by type lookup.
		/// </summary>
		private enum DomainValueTypeCode
		{
			String = 0,
			Int = 1,
			Double = 2,
			IRef = 3,
			IRawConvertible = 4,
			DateTime = 5,
			Long = 6,
			RangeDateTime = 7,
			RangeInt = 8,
			Bool = 9,
			Decimal = 10,
			Float = 11,
			Byte = 12,
			Enum = 13,
			CalendarDate = 14,
			RefT = 15,
		}

		/// <summary>
		/// One slot per field id: Value is the stored 64-bit value, Check the stamp of the object
		/// that wrote it.
		/// </summary>
		private struct ParsedField
		{
			public ulong Check;
			public long Value;
		}

		/// <summary>
		/// Exact matches first, then enums, then any IRawConvertible subtype, then any other IRef
		/// type as RefT; anything else throws InvalidCastException.
		/// </summary>
		private DomainValueTypeCode GetDomainValueTypeCode(Type t)
		{
			if (_domainTypes.TryGetValue(t, out var r)) return r;

			if (t.IsEnum)
				return DomainValueTypeCode.Enum;

			if (typeof(IRawConvertible).IsAssignableFrom(t))
				return DomainValueTypeCode.IRawConvertible;

			if (typeof(IRef).IsAssignableFrom(t))
				return DomainValueTypeCode.RefT;

			throw new InvalidCastException();
		}

		private T Decode<T>(long value)
		{
			return this.Decode<T>(value, this.GetDomainValueTypeCode(typeof(T)));
		}

		/// <summary>
		/// Decoding counterpart of Encode(value, type); enums come back as a boxed int unboxed to
		/// T, and RefT cannot be decoded.
		/// </summary>
		private T Decode<T>(long value, DomainValueTypeCode type)
		{
			switch (type)
			{
				case DomainValueTypeCode.String: return (T)(object)this.GetParsedString(value);
				case DomainValueTypeCode.Int: return (T)(object)(int)value;
				case DomainValueTypeCode.Double: return (T)(object)BitConverter.Int64BitsToDouble(value);
				case DomainValueTypeCode.Long: return (T)(object)value;
				case DomainValueTypeCode.IRef: return (T)(object)this.GetParsedRef(value);
				case DomainValueTypeCode.IRawConvertible: return (T)(object)this.GetParsedObject(value);
				case DomainValueTypeCode.DateTime: return (T)(object)DecodeDateOrDateTime(value);
				case DomainValueTypeCode.RangeDateTime: return (T)(object)DecodeDateRange(value);
				case DomainValueTypeCode.RangeInt: return (T)(object)DecodeIntRange(value);
				case DomainValueTypeCode.Bool: return (T)(object)(value != 0);
				case DomainValueTypeCode.Decimal: return (T)(object)(value == 0 ? 0M : decimal.Parse(this.GetParsedString(value), CultureInfo.InvariantCulture));
				case DomainValueTypeCode.Float: return (T)(object)MQXZipRawConvertor.Int32BitsToSingle((int)value);
				case DomainValueTypeCode.Byte: return (T)(object)(byte)value;
				case DomainValueTypeCode.Enum: return (T)(object)(int)value;
				case DomainValueTypeCode.CalendarDate: return (T)(object)DecodeCalendarDate((int)value);

				case DomainValueTypeCode.RefT: throw new NotImplementedException("Cannot decode to Ref<T>");
			}

			throw new InvalidCastException();
		}

		/// <summary>
		/// Encodes by the given code rather than the runtime type, as WriteMap does with the static
		/// key and value types.
		/// </summary>
		private long Encode<T>(T value, DomainValueTypeCode type)
		{
			switch (type)
			{
				case DomainValueTypeCode.String: return this.Add(value as string);
				case DomainValueTypeCode.Int: return (int)(object)value;
				case DomainValueTypeCode.Double: return BitConverter.DoubleToInt64Bits((double)(object)value);
				case DomainValueTypeCode.Long: return (long)(object)value;
				case DomainValueTypeCode.IRef: return this.Add((IRef)(object)value);
				case DomainValueTypeCode.IRawConvertible: return this.Add((IRawConvertible)(object)value);
				case DomainValueTypeCode.DateTime: return MQXZipRawConvertor.Encode((DateTime)(object)value);
				case DomainValueTypeCode.RangeDateTime: return MQXZipRawConvertor.Encode(value as Range<DateTime>);
				case DomainValueTypeCode.RangeInt: return MQXZipRawConvertor.Encode(value as Range<int>);
				case DomainValueTypeCode.Bool:
					return (bool)(object)value ? 1 : 0;
				case DomainValueTypeCode.Decimal:
					var d = (decimal)(object)value;
					return d == 0 ? 0 : this.Add(d.ToString(CultureInfo.InvariantCulture));
				case DomainValueTypeCode.Float:
					return MQXZipRawConvertor.SingleToInt32Bits((float)(object)value);
				case DomainValueTypeCode.Byte:
					return (byte)(object)value;
				case DomainValueTypeCode.Enum:
					return Convert.ToInt32(value);
				case DomainValueTypeCode.CalendarDate:
					return MQXZipRawConvertor.EncodeCalendarDate((DateTime)(object)value);

				case DomainValueTypeCode.RefT: return this.Add((IRef)(object)value);
			}

			throw new InvalidCastException();
		}

		/// <summary>
		/// Lazy projection: decoding happens when the result is enumerated, and the string, object
		/// and ref cases read this instance's state at that time.
		/// </summary>
		private IEnumerable<T> DecodeCollection<T>(IEnumerable<long> e)
		{
			switch (GetDomainValueTypeCode(typeof(T)))
			{
				case DomainValueTypeCode.String: return e.Select(this.GetParsedString).Cast<T>();
				case DomainValueTypeCode.Int: return e.Select(x => (int)x).Cast<T>();
				case DomainValueTypeCode.Double: return e.Select(BitConverter.Int64BitsToDouble).Cast<T>();
				case DomainValueTypeCode.Long: return e.Cast<T>();
				case DomainValueTypeCode.IRef: return e.Select(this.GetParsedRef).Cast<T>();
				case DomainValueTypeCode.IRawConvertible: return e.Select(x => (T)(object)this.GetParsedObject(x));
				case DomainValueTypeCode.DateTime: return e.Select(DecodeDateOrDateTime).Cast<T>();
				case DomainValueTypeCode.RangeDateTime: return e.Select(DecodeDateRange).Cast<T>();
				case DomainValueTypeCode.RangeInt: return e.Select(DecodeIntRange).Cast<T>();
				case DomainValueTypeCode.Bool: return e.Select(x => x != 0).Cast<T>();
				case DomainValueTypeCode.Decimal: return e.Select(x => x == 0 ? 0M : decimal.Parse(this.GetParsedString(x), CultureInfo.InvariantCulture)).Cast<T>();
				case DomainValueTypeCode.Float: return e.Select(x => MQXZipRawConvertor.Int32BitsToSingle((int)x)).Cast<T>();
				case DomainValueTypeCode.Byte: return e.Select(x => (byte)x).Cast<T>();
				case DomainValueTypeCode.Enum: return e.Select(x => (T)(object)(int)x);
				case DomainValueTypeCode.CalendarDate: return e.Select(x => DecodeCalendarDate((int)x)).Cast<T>();

				case DomainValueTypeCode.RefT: throw new NotImplementedException("Cannot decode to Ref<T>");
			}

			throw new InvalidCastException();
		}

		private IEnumerable<T> DecodeCalendarDaysCollection<T>(IEnumerable<long> e)
		{
			return e.Select(x => DecodeCalendarDate((int)x)).Cast<T>();
		}
		/// <summary>
		/// Lazy too: strings, objects and refs enter the write tables only when Pack enumerates the
		/// sequence.
		/// </summary>
		private IEnumerable<long> EncodeCollection<T>(IEnumerable<T> e)
		{
			switch (GetDomainValueTypeCode(typeof(T)))
			{
				case DomainValueTypeCode.String: return e.Cast<string>().Select(this.Add);
				case DomainValueTypeCode.Int: return e.Cast<int>().Select(x => (long)x);
				case DomainValueTypeCode.Double: return e.Cast<double>().Select(BitConverter.DoubleToInt64Bits);
				case DomainValueTypeCode.Long: return e.Cast<long>();
				case DomainValueTypeCode.IRef: return e.Cast<IRef>().Select(this.Add);
				case DomainValueTypeCode.IRawConvertible: return e.Cast<IRawConvertible>().Select(this.Add);
				case DomainValueTypeCode.DateTime: return e.Cast<DateTime>().Select(MQXZipRawConvertor.Encode);
				case DomainValueTypeCode.RangeDateTime: return e.Cast<Range<DateTime>>().Select(MQXZipRawConvertor.Encode);
				case DomainValueTypeCode.RangeInt: return e.Cast<Range<int>>().Select(MQXZipRawConvertor.Encode);
				case DomainValueTypeCode.Bool: return e.Cast<bool>().Select(x => x ? 1L : 0L);
				case DomainValueTypeCode.Decimal: return e.Cast<decimal>().Select(x => x == 0 ? 0L : this.Add(x.ToString(CultureInfo.InvariantCulture)));
				case DomainValueTypeCode.Float: return e.Cast<float>().Select(x => (long)MQXZipRawConvertor.SingleToInt32Bits(x));
				case DomainValueTypeCode.Byte: return e.Cast<byte>().Select(x => (long)x);
				case DomainValueTypeCode.Enum: return e.Select(x => (long)Convert.ToInt32(x));
				case DomainValueTypeCode.CalendarDate: return e.Cast<DateTime>().Select(x => (long)MQXZipRawConvertor.EncodeCalendarDate(x));

				case DomainValueTypeCode.RefT: return e.Cast<IRef>().Select(this.Add);
			}

			throw new InvalidCastException();
		}

		/// <summary>
		/// Only Ticks is kept; decoding assigns DateTimeKindUsed.
		/// </summary>
		private static long Encode(DateTime value)
		{
			return value.Ticks;
		}

		/// <summary>
		/// Example: (5 &lt;&lt; 32) | 9 decodes to 5..9.
		/// </summary>
		private static Range<int> DecodeIntRange(long value)
		{
			var start = (int)(value >> 32);
			var end = (int)(value & 0xFFFFFFFF);
			return start.To(end);
		}

		/// <summary>
		/// Example: (1003 &lt;&lt; 32) | 10 gives base + 10 days through base + 13 days; 0 is null.
		/// </summary>
		private static Range<DateTime> DecodeDateRange(long value)
		{
			if (value == 0) return null;
			var days = (int)(value >> 32);
			var start = MQXZipRawConvertor.startDateForDates.AddDays((int)(value & 0xFFFFFFFF));
			return start.To(start.AddDays(days - 1000));
		}

		#endregion
	}
}
