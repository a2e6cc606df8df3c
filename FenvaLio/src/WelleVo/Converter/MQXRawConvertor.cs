/*
 * Converts graphs of IRawConvertible objects to and from an XObject message. The message holds a
 * root id and type, packed lists of further types and ids, a string table, and one protobuf-coded
 * byte stream with each object's record. Reading first creates every object empty from its type
 * id, then walks the stream in object order and lets each object pull its fields back through the
 * Get methods, so references to later objects resolve to instances that already exist. Writing
 * hands each object to its own ToRaw, which calls InitScalar, Set, SetCollection, SetMap or
 * SetCalendar; objects it references are appended to the same list and written in turn until none
 * are left. A status flag allows only one read or write at a time, and CleanUp resets the shared
 * buffers after each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Google.Protobuf;
using System.Collections;
using System.IO;
using System.Globalization;

namespace WelleVo.Converter
{
    public partial class MQXRawConvertor : IRawConvertor<XObject>
    {
        /// <summary>
        /// Selects the conversion branch in Encode, Decode, EncodeCollection and DecodeCollection;
        /// GetDomainValueTypeCode maps a CLR type to one of these codes.
        /// </summary>
        private enum DomainValueTypeCode
        {
            String,
            Int,
            Double,
            /// <summary>
            /// IRef is the exact interface type; RefT covers concrete types that implement it,
            /// which Encode accepts but Decode refuses.
            /// </summary>
            IRef,
            IRawConvertible,
            DateTime,
            Long,
            RangeDateTime,
            RangeInt,
            Bool,
            Decimal,
            Float,
            Byte,
            Enum,
            /// <summary>
            /// Never returned by GetDomainValueTypeCode; WriteMap and ParseMap choose it explicitly
            /// for calendar day keys.
            /// </summary>
            CalendarDate,
            RefT
        }

        /// <summary>
        /// One slot per field id for the scalar object being parsed. Check holds the stamp of the
        /// object that wrote Value, so a slot counts as present only when Check equals
        /// _pObjectCheck, and slots left by earlier objects or parses need no clearing.
        /// </summary>
        private struct ParsedField
        {
            public long Check;
            public long Value;
        }

        /// <summary>
        /// Object ids in object order. While parsing, entry 0 is the root's XObject.Id and the rest
        /// come from the packed Ids list; while writing in transaction mode SetId appends to it and
        /// ComposeRaw packs it.
        /// </summary>
        private List<long> _objectIds = new List<long>();
        /// <summary>
        /// Object table shared by both directions: index i holds the object whose wire reference is
        /// i + 1, and reference 0 stands for null.
        /// </summary>
        private List<IRawConvertible> _objects = new List<IRawConvertible>();

        /// <summary>
        /// Scratch buffer reused for packing collections, for packed type and id lists, and for the
        /// keys and values of maps and calendar days.
        /// </summary>
        private List<long> _tempBuffer = new List<long>(1024 * 64);
        /// <summary>
        /// Separate scratch for a calendar's week map, sized for seven day keys plus seven values,
        /// so it does not overwrite the days ParseMap has left in _tempBuffer.
        /// </summary>
        private List<long> _tempWeekBuffer = new List<long>(7 * 2);

        /// <summary>
        /// Indexed directly by field id, hence MAX_FIELD_ID + 1 slots; ParseScalarTo rejects any id
        /// above that.
        /// </summary>
        private ParsedField[] _pFields = new ParsedField[MAX_FIELD_ID + 1];

        /// <summary>
        /// Factory for the IRef instances returned by GetParsedRef.
        /// </summary>
        private Func<IRef> _refCreator;

        /// <summary>
        /// Kind given to every decoded DateTime; only Ticks are stored, so the Kind a value had
        /// when written is not carried over.
        /// </summary>
        private const DateTimeKind DateTimeKindUsed = DateTimeKind.Local;
        
        private const ulong LocalRefIdBase = 0xffffffff00000000;

        /// <summary>
        /// 0 when idle, 1 during a parse, 2 during a write; ParseImpl and InitWrite refuse to start
        /// unless it is 0, and CleanUp sets it back to 0.
        /// </summary>
        private int _status;

        /// <summary>
        /// String table of the message being parsed; GetParsedString maps string codes onto it.
        /// </summary>
        private IList<string> _pStrings;
        /// <summary>
        /// Index of the object whose record is being parsed; it forms the low half of _pObjectCheck
        /// and picks the id returned by GetId.
        /// </summary>
        private int _pObjectIdx;
        private CodedInputStream _pStream;
        /// <summary>
        /// Parse counter that forms the high half of each field stamp; UpdateParseSession keeps it
        /// above 0.
        /// </summary>
        private int _pSession;
        private long _pObjectCheck;
        /// <summary>
        /// Tag of the record being parsed, checked by GetCollection, GetMap and GetCalendar before
        /// they read anything.
        /// </summary>
        private int _pObjectTag;
        /// <summary>
        /// Byte length of raw.Objects, used by RemainingObjectBytes to cap counts read from the
        /// stream.
        /// </summary>
        private int _pObjectsLength;
        /// <summary>
        /// Record tags that open each object's entry in the Objects stream and tell ParseObjectTo
        /// how to read it.
        /// </summary>
        private const int SCALAR_TAG = 77;
        
        private const int LIST_TAG = 78;
        
        private const int MAP_TAG = 79;
        
        private const int CALENDAR_TAG = 80;

        /// <summary>
        /// Type ids collected by SetType in write order; entry 0 becomes XObject.Type and the rest
        /// are packed into Types_.
        /// </summary>
        private List<int> _wTypes = new List<int>();
        /// <summary>
        /// Strings written so far; Add(string) returns Count + 1 after appending, so the first
        /// string gets code 2.
        /// </summary>
        private List<string> _wStrings = new List<string>();
        /// <summary>
        /// Maps each object already queued for writing to its 1-based wire reference, so an object
        /// reached twice is written only once.
        /// </summary>
        private Dictionary<IRawConvertible,int> _wObjectMap = new Dictionary<IRawConvertible,int>();
        /// <summary>
        /// Reused backing store for the Objects stream; GetWrittenObjects copies out only the bytes
        /// up to Position.
        /// </summary>
        private MemoryStream _wObjectsMStream = new MemoryStream(4194304);//4MB
        private CodedOutputStream _wObjectsStream;
        /// <summary>
        /// Tag of the most recent record started; Write uses it to decide whether a scalar
        /// terminator is due.
        /// </summary>
        private int _wLastObjectTag;
        /// <summary>
        /// Index into _objects of the next object to write; WriteAllRefs loops until it reaches the
        /// end of the list.
        /// </summary>
        private int _wObjectIdx;

        /// <summary>
        /// Switches references between object-table indexes and DomainObjectId values, in both
        /// reading and writing.
        /// </summary>
        private bool _isTransaction;

        /// <summary>
        /// Scratch bytes for WriteToByteString and WriteUIntsToByteString, grown to 10 bytes per
        /// value, the longest a varint can take.
        /// </summary>
        private byte[] _tempByteBuffer;

        /// <summary>
        /// Highest accepted field id; static fields are initialized before instance field
        /// initializers run, so _pFields is sized from this value.
        /// </summary>
        private static readonly int MAX_FIELD_ID = 16000;
        
        /// <summary>
        /// The repository resolves type ids in both directions; the factory supplies refs when
        /// reading.
        /// </summary>
        public MQXRawConvertor(DomainTypeRepository domainTypeRepository, Func<IRef> refCreator)
        {
            DomainTypeRepository = domainTypeRepository;
            _refCreator = refCreator;
        }

        /// <summary>
        /// Rebinds the repository and ref factory so one instance, with its preallocated buffers,
        /// can be reused; other state stays as CleanUp last left it.
        /// </summary>
        public void Reset(DomainTypeRepository domainTypeRepository, Func<IRef> refCreator)
        {
            DomainTypeRepository = domainTypeRepository;
            _refCreator = refCreator;
        }
        
        #region IRawConvertor

        public bool IsFlatRaw => false;

        /// <summary>
        /// _objects[0] is read before CleanUp in the finally block clears the list; clearing the
        /// list does not affect the returned object.
        /// </summary>
        public IRawConvertible ParseObject(XObject raw)
        {
            try
            {
                ParseImpl(raw);
                return _objects[0];
            }
            finally
            {
                CleanUp();
            }
        }

        /// <summary>
        /// Returns every object in the message, root first. The list is swapped for a fresh one
        /// before CleanUp runs, because CleanUp clears _objects in place and would otherwise empty
        /// the returned list.
        /// </summary>
        public List<IRawConvertible> ParseObjects(XObject raw)
        {
            try
            {
                ParseImpl(raw);
                var result = _objects;
                _objects = new List<IRawConvertible>();
                return result;
            }
            finally
            {
                CleanUp();
            }
        }

        public IRawConvertible CreateObject(XObject raw)
        {
            return ParseObject(raw);
        }

        /// <summary>
        /// Meaningful only while an object's FillFromRaw is running: it compares the field's stamp
        /// with the current object's stamp, and raw is not consulted.
        /// </summary>
        public bool HasField(XObject raw, int fieldId)
        {
            return _pFields[fieldId].Check == _pObjectCheck;
        }

        /// <summary>
        /// The steps must run in this order: status guard, a new session so old field stamps go
        /// stale, all objects created empty, ids loaded, then each record parsed. Creating every
        /// object before parsing any lets GetParsedObject return objects whose records come later.
        /// </summary>
        private void ParseImpl(XObject raw)
        {
            if(_status != 0)
                throw new InvalidOperationException("Convertor already in use");
            // Set before anything else, so a parse or write started on this instance from inside
            // FillFromRaw fails at once.
            _status = 1;
            UpdateParseSession();
            _pObjectsLength = raw.Objects.Length;
            CreateEmptyObjects(raw);
            ParseObjectIds(raw);
            _pStrings = raw.Strings;
            // One coded stream over all records; each object continues exactly where the previous
            // one stopped.
            _pStream = raw.Objects.CreateCodedInput();
            _pObjectIdx = 0;
            foreach (var obj in _objects)
            {
                // Records are read strictly in _objects order, so the stream must list them in the
                // same order as the root followed by the Types_ list.
                ParseObjectTo(obj);
                _pObjectIdx++;
            }
        }

        /// <summary>
        /// The root's type comes from raw.Type and the others from the packed Types_ list, read as
        /// uint32 varints.
        /// </summary>
        private void CreateEmptyObjects(XObject raw)
        {
            _objects = new List<IRawConvertible> { GetType((int)raw.Type).CreateObject() };
            if (raw.HasTypes_)
            {
                var typesReader = raw.Types_.CreateCodedInput();
                // Unpack reads the total count at once; the type ids themselves are read lazily,
                // when AddRange below enumerates them.
                var types = Unpack(() => (int)typesReader.ReadUInt32(), out var size);
                // Each object record starts with a one-byte tag, so the length of Objects bounds
                // how many objects there can be; a larger declared count is rejected before
                // anything is allocated.
                if (size < 0 || size > raw.Objects.Length - 1)
                    throw new InvalidDataException("Invalid object count: " + size);
                _objects.EnsureCapacity(size);
                _objects.AddRange(types.Select(t => GetType(t).CreateObject()));
            }
        }

        /// <summary>
        /// Entry 0 is the root id. The packed Ids list, made of zigzag sint64 values, supplies ids
        /// for the following objects in object order; objects beyond the end of the list get None
        /// from GetId.
        /// </summary>
        private void ParseObjectIds(XObject raw)
        {
            _objectIds.Clear();
            _objectIds.Add((long)raw.Id);
            if (raw.HasIds)
            {
                var idsReader = raw.Ids.CreateCodedInput();
                var ids = Unpack(() => idsReader.ReadSInt64(), out var size);
                if (size < 0)
                    throw new InvalidDataException("Invalid id count: " + size);
                // Capacity is capped by the object count, so a large declared size cannot force a
                // large allocation.
                _objectIds.EnsureCapacity(Math.Min(size, _objects.Count)+1);
                _objectIds.AddRange(ids);
            }
        }

        /// <summary>
        /// When the session reaches int.MaxValue it restarts at 1 and all slots are zeroed. The
        /// session is never 0 during a parse, so a stamp is never 0 and a zeroed slot never looks
        /// present.
        /// </summary>
        private void UpdateParseSession()
        {
            ++_pSession;
            if (_pSession == int.MaxValue)
            {
                _pSession = 1;
                Array.Clear(_pFields, 0, _pFields.Length);
            }
        }

        /// <summary>
        /// Turns a missing type into TypeNotFoundException instead of returning null.
        /// </summary>
        private DomainType GetType(int typeId)
        {
            var result = DomainTypeRepository.GetTypeById(typeId);
            if (result == null)
                throw new TypeNotFoundException(typeId);
            return result;
        }

        /// <summary>
        /// Stores the tag in _pObjectTag, which the collection Get methods check later; an unknown
        /// tag throws.
        /// </summary>
        private void ParseObjectTo(IRawConvertible obj)
        {
            _pObjectTag = _pStream.ReadInt32();
            switch (_pObjectTag)
            {
                case SCALAR_TAG:
                    ParseScalarTo(obj);
                    break;
                case LIST_TAG:
                    ParseListTo(obj);
                    break;
                case MAP_TAG:
                    ParseMapTo(obj);
                    break;
                case CALENDAR_TAG:
                    ParseCalendarTo(obj);
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        private void ParseScalarTo(IRawConvertible obj)
        {
            // Session in the high 32 bits and object index in the low 32: session 3, object 2
            // gives (3 << 32) | 2.
            _pObjectCheck = ((long) _pSession << 32) | (uint) _pObjectIdx;
            uint fieldId;
            // Fields come as (field id, zigzag value) varint pairs until a field id of 0, the
            // terminator that Write adds after each scalar object; field id 0 therefore cannot be
            // used.
            while ((fieldId = _pStream.ReadUInt32()) != 0)
            {
                if (fieldId > MAX_FIELD_ID)
                    throw new InvalidDataException("Invalid field id: " + fieldId);
                // A field id that repeats within one object overwrites its earlier value.
                _pFields[fieldId].Check = _pObjectCheck;
                _pFields[fieldId].Value = _pStream.ReadSInt64();
            }

            // The object pulls its values through the Get methods, which see only slots stamped
            // with _pObjectCheck.
            obj.FillFromRaw(this, null);
        }

        /// <summary>
        /// List, map and calendar records carry no field pairs; the object reads its contents from
        /// the stream through GetCollection, GetMap or GetCalendar and must consume exactly its own
        /// bytes for the next record to line up.
        /// </summary>
        private void ParseListTo(IRawConvertible obj)
        {
            obj.FillFromRaw(this, null);
        }
        
        private void ParseMapTo(IRawConvertible obj)
        {
            obj.FillFromRaw(this, null);
        }

        private void ParseCalendarTo(IRawConvertible obj)
        {
            obj.FillFromRaw(this, null);
        }

        #endregion

        #region Global

        public DomainTypeRepository DomainTypeRepository { get; private set; }

        #endregion

        #region IRawConvertor - Out

        /// <summary>
        /// Field id as an int32 varint, which matches the parser's uint32 read for non-negative
        /// ids, followed by the zigzag-encoded value.
        /// </summary>
        private void Write(int fieldId, long value)
        {
            _wObjectsStream.WriteInt32(fieldId);
            _wObjectsStream.WriteSInt64(value);
        }

        /// <summary>
        /// Encoding chosen by runtime type, used by SetAny and SetCalendar. Cases are tried in
        /// order, so a value that is both an IRef and an IRawConvertible takes the ref path; null
        /// encodes as 0.
        /// </summary>
        private long Encode<T>(T value)
        {
            if (value == null)
                return 0;
            switch(value)
            {
                case string x:
                    return Add(x);
                case int x:
                    return x;
                case double x:
                    return BitConverter.DoubleToInt64Bits(x);
                case IRef x:
                    return Add(x);
                case IDomainObject x:
                    return Add(x);
                case DomainObjectId x:
                    return Add(x);
                case IRawConvertible x:
                    return Add(x);
                // These calls bind to the non-generic static overloads below, not back into this
                // method.
                case DateTime x:
                    return Encode(x);
                case Range<DateTime> x:
                    return Encode(x);
                case Range<int> x:
                    return Encode(x);
                case bool x:
                    return x ? 1 : 0;
                case long x:
                    return x;
                case decimal x:
                    // Decimals travel as their string form; zero is written as 0 so it needs no
                    // string entry. ToString uses the invariant culture, and Decode parses with it
                    // too.
                    return x == decimal.Zero ? 0 : Add(x.ToString(CultureInfo.InvariantCulture));
                case float x:
                    return SingleToInt32Bits(x);
                case byte x:
                    return x;
                // Enums are stored as their int value.
                case Enum _:
                    return Convert.ToInt32(value);
                default:
                    throw new InvalidCastException();
            }
        }

        /// <summary>
        /// Starts a scalar record; Write later appends the 0 terminator because SCALAR_TAG is the
        /// last tag seen.
        /// </summary>
        public void InitScalar(XObject raw)
        {
            _wObjectsStream.WriteInt32(_wLastObjectTag = SCALAR_TAG);
        }

        /// <summary>
        /// Null encodes as 0 and the empty string as 1, neither using a table entry.
        /// </summary>
        public void Set(XObject raw, int fieldId, string value)
        {
            Write(fieldId, Add(value));
        }
        
        public void Set(XObject raw, int fieldId, int value)
        {
            Write(fieldId, value);
        }
        
        public void Set(XObject raw, int fieldId, long value)
        {
            Write(fieldId, value);
        }

        /// <summary>
        /// Zero becomes a null string, code 0, and other values become invariant-culture text;
        /// Get(out decimal) reads code 0 back as zero.
        /// </summary>
        public void Set(XObject raw, int fieldId, decimal value)
        {
            Set(raw, fieldId, value == decimal.Zero ? null : value.ToString(CultureInfo.InvariantCulture));
        }
        
        /// <summary>
        /// The double's 64-bit pattern is stored, so values, negative zero included, come back bit
        /// for bit.
        /// </summary>
        public void Set(XObject raw, int fieldId, double value)
        {
            Write(fieldId, BitConverter.DoubleToInt64Bits(value));
        }
        
        public void Set(XObject raw, int fieldId, float value)
        {
            Write(fieldId, SingleToInt32Bits(value));
        }
        
        public void Set(XObject raw, int fieldId, Range<int> value)
        {
            Write(fieldId, Encode(value));
        }
        
        public void Set(XObject raw, int fieldId, Range<DateTime> value)
        {
            Write(fieldId, Encode(value));
        }
        
        /// <summary>
        /// Stored as Ticks, which are never negative; DecodeDateOrDateTime uses the sign to tell
        /// them apart from EncodeDate's day numbers.
        /// </summary>
        public void Set(XObject raw, int fieldId, DateTime value)
        {
            Write(fieldId, Encode(value));
        }
        
        public void Set(XObject raw, int fieldId, bool value)
        {
            Write(fieldId, value ? 1 : 0);
        }
        
        public void Set(XObject raw, int fieldId, byte value)
        {
            Write(fieldId, value);
        }
        
        /// <summary>
        /// Writes the id's unsigned value directly; unlike Add(DomainObjectId) this does not depend
        /// on _isTransaction.
        /// </summary>
        public void Set(XObject raw, int fieldId, DomainObjectId value)
        {
            Write(fieldId, (uint) value);
        }
        
        /// <summary>
        /// Queues the object for writing if it is new and stores its 1-based reference.
        /// </summary>
        public void Set(XObject raw, int fieldId, IRawConvertible value)
        {
            Write(fieldId, Add(value));
        }
        
        public void Set(XObject raw, int fieldId, IRef value)
        {
            Write(fieldId, Add(value));
        }

        public void SetAny<T>(XObject raw, int fieldId, T value)
        {
            Write(fieldId, Encode(value));
        }

        /// <summary>
        /// Calendar record: a property mask, then the day map with keys encoded as CalendarDate,
        /// then the week map, default value, scope and out-of-scope value, each only when its mask
        /// bit is set. GetCalendar reads them back in the same order.
        /// </summary>
        public void SetCalendar<T>(XObject raw, int count, IEnumerable<KeyValuePair<DateTime, T>> days, IEnumerable<KeyValuePair<DayOfWeek, T>> week, T defaultValue, Range<DateTime> scope, T outOfScope)
        {
            _wObjectsStream.WriteInt32(_wLastObjectTag = CALENDAR_TAG);
            // Bit 1 is week, 2 default, 4 scope, 8 out-of-scope. Default and out-of-scope values
            // are also left out when they are empty refs, so the reader sees them as absent and
            // gets default(T).
            uint propertiesMask =(week != null ? (uint)1 : 0) | ((defaultValue != null && !(defaultValue is IRef x && x.IsEmpty()) ? (uint)2 : 0)) | (scope != null ? (uint)4 : 0) | ((outOfScope != null && !(outOfScope is IRef y && y.IsEmpty()) ? (uint)8 : 0)) ;
            _wObjectsStream.WriteUInt32(propertiesMask);
            // The day map is always written, with a count of 0 when there are no days.
            WriteMap(days, count, true);
            if ((propertiesMask & 1) != 0)
                WriteWeek(week, _tempBuffer);
            if ((propertiesMask & 2) != 0)
                _wObjectsStream.WriteSInt64(Encode(defaultValue));
            if ((propertiesMask & 4) != 0)
                _wObjectsStream.WriteSInt64(Encode(scope));
            if ((propertiesMask & 8) != 0)
                _wObjectsStream.WriteSInt64(Encode(outOfScope));
        }

        /// <summary>
        /// List record: the values are run-length packed into _tempBuffer, and every long, header
        /// counts included, is written as a zigzag varint for GetCollection to unpack.
        /// </summary>
        public void SetCollection<T>(XObject raw, int count, IEnumerable<T> value)
        {
            _wObjectsStream.WriteInt32(_wLastObjectTag = LIST_TAG);
            switch (value)
            {
                // Lists of double use the Pack overload that takes bit patterns on the fly;
                // GetCollection has the matching List<double> path.
                case List<double> list:
                    Pack(list, _tempBuffer);
                    break;
                default:
                    // EncodeCollection is lazy, so strings and objects receive their codes while
                    // Pack walks the elements, in element order.
                    Pack(EncodeCollection(value), _tempBuffer);
                    break;
            }
            _tempBuffer.ForEach(x => _wObjectsStream.WriteSInt64(x));
        }

        /// <summary>
        /// Ids are recorded only in transaction mode; otherwise references go by object index and
        /// ComposeRaw writes Id 0.
        /// </summary>
        public void SetId(XObject raw, DomainObjectId value)
        {
            if(_isTransaction)
                _objectIds.Add((uint)value);
        }

        public void SetMap<TK,TV>(XObject raw, int count, IEnumerable<KeyValuePair<TK,TV>> value)
        {
            _wObjectsStream.WriteInt32(_wLastObjectTag = MAP_TAG);
            WriteMap(value, count, false);
        }

        /// <summary>
        /// ComposeRaw takes position 0 as the root type and packs the rest as Types_, which the
        /// reader uses to create objects in order, so types must be added in the order objects are
        /// written.
        /// </summary>
        public void SetType(XObject raw, DomainType value)
        {
            _wTypes.Add(value.DbTypeId);
        }

        /// <summary>
        /// CleanUp in the finally block makes the convertor usable again even when a step throws.
        /// </summary>
        public XObject ToRaw(IRawConvertible obj)
        {
            try
            {
                InitWrite(obj);
                Write(obj);
                WriteAllRefs();
                return ComposeRaw();
            }
            finally
            {
                CleanUp();
            }
        }
        
        /// <summary>
        /// The root takes reference 1 in _wObjectMap, so a reference back to it from a nested
        /// object resolves to the root and not to a second copy.
        /// </summary>
        private void InitWrite(IRawConvertible obj)
        {
            if(_status != 0)
                throw new InvalidOperationException("Convertor is already in use");
            _status = 2;
            _wObjectIdx = 0;
            // The MemoryStream is rewound and wrapped in a new CodedOutputStream; bytes left from
            // a longer earlier write are ignored, because only the first Position bytes are copied
            // out.
            _wObjectsMStream.Position = 0;
            _wObjectsStream = new CodedOutputStream(_wObjectsMStream);
            
            _objects.Clear();
            _objects.Add(obj);
            _wObjectMap.Clear();
            _wObjectMap.Add(obj,1);
        }

        private void Write(IRawConvertible obj)
        {
            // ToRaw calls back into InitScalar or one of the collection setters; any object it
            // references through Add is appended to _objects.
            obj.ToRaw(this, null);
            // Only scalar records need the 0 terminator; list, map and calendar records carry
            // their own counts.
            if (_wLastObjectTag == SCALAR_TAG)
                _wObjectsStream.WriteUInt32(0);
            _wObjectIdx++;
        }

        /// <summary>
        /// Breadth-first: objects found while writing are appended, and the loop ends only once an
        /// object adds nothing new. The resulting write order matches the references handed out by
        /// Add.
        /// </summary>
        private void WriteAllRefs()
        {
            while(_wObjectIdx<_objects.Count)
            {
                Write(_objects[_wObjectIdx]);
            }
        }

        /// <summary>
        /// Without transaction mode the root Id is 0 and no ids list is written, because SetId
        /// recorded nothing.
        /// </summary>
        private XObject ComposeRaw()
        {
            var result = new XObject();
            result.Id = (ulong)(_isTransaction? _objectIds[0]:0);
            result.Type = (uint)_wTypes[0];
            // Types and ids after the first are packed, types as uint32 varints and ids as zigzag
            // sint64 values, the forms CreateEmptyObjects and ParseObjectIds read back.
            if(_wTypes.Count>1)
                result.Types_ = WriteToByteStringPacked(_wTypes.Skip(1));
            if(_objectIds.Count>1)
                result.Ids = WriteToByteStringPacked(_objectIds.Skip(1));
            result.Objects = GetWrittenObjects();
            if (_wStrings.Count > 0)
            {
                result.Strings.AddRange(_wStrings);
            }

            return result;
        }

        /// <summary>
        /// Flush pushes buffered bytes into the MemoryStream; GetBuffer returns the whole backing
        /// array, so only the first Position bytes are copied.
        /// </summary>
        private ByteString GetWrittenObjects()
        {
            _wObjectsStream.Flush();
            var length = Convert.ToInt32(_wObjectsMStream.Position);
            _wObjectsMStream.Position = 0;
            return ByteString.CopyFrom(_wObjectsMStream.GetBuffer(), 0, length);
        }

        /// <summary>
        /// Packs into _tempBuffer, overwriting its earlier contents, then encodes each long as a
        /// zigzag varint.
        /// </summary>
        private ByteString WriteToByteStringPacked(IEnumerable<long> list)
        {
            _tempBuffer.Clear();
            Pack(list, _tempBuffer);
            return WriteToByteString(_tempBuffer);
        }
        
        /// <summary>
        /// Int lists such as type ids are written as uint32 varints to match the reader's
        /// ReadUInt32. Negative run headers still come back, because the reader casts each uint32
        /// back to int: -2 is written as 4294967294 and read back as -2.
        /// </summary>
        private ByteString WriteToByteStringPacked(IEnumerable<int> list)
        {
            _tempBuffer.Clear();
            Pack(list.Select(x=>(long)x), _tempBuffer);
            return WriteUIntsToByteString(_tempBuffer);
        }

        private ByteString WriteToByteString(List<long> list)
        {
            // A varint takes at most 10 bytes, so Count * 10 always fits; a large enough buffer is
            // kept and reused.
            if (_tempByteBuffer == null || _tempByteBuffer.Length < list.Count * 10)
                _tempByteBuffer = new byte[list.Count * 10];
            var stream = new CodedOutputStream(_tempByteBuffer);
            foreach (var item in list)
                stream.WriteSInt64(item);
            stream.Flush();
            return ByteString.CopyFrom(_tempByteBuffer, 0, (int)stream.Position);
        }
        
        private ByteString WriteUIntsToByteString(List<long> list)
        {
            if (_tempByteBuffer == null || _tempByteBuffer.Length < list.Count * 10)
                _tempByteBuffer = new byte[list.Count * 10];
            var stream = new CodedOutputStream(_tempByteBuffer);
            foreach (var item in list)
                stream.WriteUInt32((uint)item);
            stream.Flush();
            return ByteString.CopyFrom(_tempByteBuffer, 0, (int)stream.Position);
        }

        /// <summary>
        /// Keeps the scratch buffer only when it is strictly larger than 10 bytes per value.
        /// </summary>
        private void EnsureTempWriteBufferCapacity(int count)
        {
            if (_tempByteBuffer != null && _tempByteBuffer.Length > count * 10)
                return;

            _tempByteBuffer = new byte[count * 10];
        }

        /// <summary>
        /// Writes the pair count, then each key and value as zigzag varints, interleaved, which
        /// ParseMap reads back in the same order. Keys and values are encoded by their static
        /// types; calendar keys instead use day offsets from the calendar start date.
        /// </summary>
        private void WriteMap<TK,TV>(IEnumerable<KeyValuePair<TK,TV>> pairs, int size, bool isCalendar)
        {
            _wObjectsStream.WriteInt32(size);
            if (size == 0) return;
            var kt = isCalendar ? DomainValueTypeCode.CalendarDate : GetDomainValueTypeCode(typeof(TK));
            var vt = GetDomainValueTypeCode(typeof(TV));
            foreach (var p in pairs)
            {
                _wObjectsStream.WriteSInt64(this.Encode(p.Key, kt));
                _wObjectsStream.WriteSInt64(this.Encode(p.Value, vt));
            }
        }

        /// <summary>
        /// The pairs are encoded into tempBuffer first because their count must be written before
        /// them and the sequence is walked only once. Day keys are enums and become their int
        /// values.
        /// </summary>
        private void WriteWeek<T>(IEnumerable<KeyValuePair<DayOfWeek, T>> pairs, List<long> tempBuffer)
        {
            tempBuffer.Clear();
            var size = 0;
            foreach (var p in pairs)
            {
                tempBuffer.Add(this.Encode(p.Key));
                tempBuffer.Add(this.Encode(p.Value));
                size++;
            }

            _wObjectsStream.WriteInt32(size);
            if (size == 0) return;
            for (int i = 0; i < size; i++)
            {
                _wObjectsStream.WriteSInt64(tempBuffer[i*2]);
                _wObjectsStream.WriteSInt64(tempBuffer[i*2+1]);
            }
        }

        /// <summary>
        /// Only a string equal to the most recently added one is reused: writing "a", "b", "a"
        /// stores three entries with codes 2, 3 and 4, while "a", "a" stores one entry and returns
        /// 2 twice.
        /// </summary>
        private long Add(string value)
        {
            if (value == null) return 0;
            if (value.Length == 0) return 1;
            if (!_wStrings.Any() || _wStrings.Last() != value)
                _wStrings.Add(value);
            return _wStrings.Count + 1;
        }

        /// <summary>
        /// A new object is appended and gets its 1-based position; an object already seen keeps its
        /// first reference, so shared objects and cycles are written once.
        /// </summary>
        private long Add(IRawConvertible value)
        {
            if (value == null) return 0;
            if (!_wObjectMap.TryGetValue(value, out var result))
            {
                _objects.Add(value);
                _wObjectMap.Add(value, _objects.Count);
                return _objects.Count;
            }
            return result;
        }
        
        /// <summary>
        /// Empty refs encode as 0. In transaction mode the referenced id is written and the target
        /// object is not queued; otherwise the target is queued like any other object.
        /// </summary>
        private long Add(IRef value)
        {
            if (value == null || value.IsEmpty()) return 0;
            if (_isTransaction)
            {
                if (value.RefId == DomainObjectId.None) throw new InvalidOperationException("For transaction all objects must have id");
                return (uint)value.RefId;
            }

            return Add(value.GetValue());
        }
        
        /// <summary>
        /// None encodes as 0 in either mode; any other id is accepted only in transaction mode,
        /// where references are ids.
        /// </summary>
        private long Add(DomainObjectId value)
        {
            if (value == DomainObjectId.None) return 0;

            if (!_isTransaction)
            {
                throw new InvalidOperationException("Supported for transaction only");
            }

            return (uint)value;
        }
        
        #endregion

        #region Internal

        /// <summary>
        /// Exact types are looked up first, then enums, then anything implementing IRawConvertible,
        /// then anything implementing IRef, as RefT. A type that implements both interfaces
        /// therefore counts as IRawConvertible.
        /// </summary>
        private DomainValueTypeCode GetDomainValueTypeCode(Type t)
        {
            if (_domainTypes.TryGetValue(t, out var code))
                return code;
            if (t.IsEnum)
                return DomainValueTypeCode.Enum;
            if (typeof(IRawConvertible).IsAssignableFrom(t))
                return DomainValueTypeCode.IRawConvertible;
            if (typeof(IRef).IsAssignableFrom(t))
                return DomainValueTypeCode.RefT;
            throw new InvalidCastException();
        }

        /// <summary>
        /// The type code comes from T, so the same long decodes differently depending on the type
        /// requested.
        /// </summary>
        private T Decode<T>(long value)
        {
            return Decode<T>(value, GetDomainValueTypeCode(typeof(T)));
        }
        
        /// <summary>
        /// Inverse of Encode(value, type) for every code except RefT, which only encoding supports.
        /// </summary>
        private T Decode<T>(long value, DomainValueTypeCode type)
        {
            switch (type)
            {
                case DomainValueTypeCode.String :
                    return (T)(object)GetParsedString(value);
                case DomainValueTypeCode.Int :
                    return (T)(object)(int)value;
                case DomainValueTypeCode.Double :
                    return (T)(object)BitConverter.Int64BitsToDouble(value);
                case DomainValueTypeCode.Long:
                    return (T) (object) value;
                case DomainValueTypeCode.IRef :
                    return (T)(object)GetParsedRef(value);
                case DomainValueTypeCode.IRawConvertible :
                    return (T)(object)GetParsedObject(value);
                case DomainValueTypeCode.DateTime :
                    // Negative values are day numbers from EncodeDate; the others are ticks.
                    return (T)(object)DecodeDateOrDateTime(value);
                case DomainValueTypeCode.RangeDateTime :
                    return (T)(object)DecodeDateRange(value);
                case DomainValueTypeCode.RangeInt :
                    return (T)(object)DecodeIntRange(value);
                case DomainValueTypeCode.Bool :
                    return (T)(object)(value!=0);
                case DomainValueTypeCode.Decimal :
                    // Code 0 means zero; any other value is a string-table code holding
                    // invariant-culture text.
                    return (T)(object)(value==0? decimal.Zero : decimal.Parse(GetParsedString(value), CultureInfo.InvariantCulture));
                case DomainValueTypeCode.Float :
                    return (T)(object)Int32BitsToSingle((int)value);
                case DomainValueTypeCode.Byte :
                    return (T)(object)(byte)value;
                case DomainValueTypeCode.Enum :
                    return (T)(object)(int)value;
                case DomainValueTypeCode.CalendarDate :
                    // Negative values are dates before the calendar start date.
                    return (T)(object)DecodeCalendarDate((int)value);
                case DomainValueTypeCode.RefT:
                    throw new NotImplementedException("Cannot decode to Ref<T>");
                default:
                    throw new InvalidCastException();
            }
        }

        /// <summary>
        /// Encoding chosen by a given type code, used by WriteMap so that keys and values follow
        /// their static types rather than their runtime types.
        /// </summary>
        private long Encode<T>(T value, DomainValueTypeCode type)
        {
            switch (type)
            {
                case DomainValueTypeCode.String :
                    return Add(value as string);
                case DomainValueTypeCode.Int :
                    return (int)(object)value;
                case DomainValueTypeCode.Double :
                    return BitConverter.DoubleToInt64Bits((double)(object)value);
                case DomainValueTypeCode.Long:
                    return (long) (object) value;
                case DomainValueTypeCode.IRef :
                    return Add((IRef)(object)value);
                case DomainValueTypeCode.IRawConvertible :
                    return Add((IRawConvertible)(object)value);
                case DomainValueTypeCode.DateTime :
                    return Encode((DateTime)(object)value);
                case DomainValueTypeCode.RangeDateTime :
                    return Encode(value as Range<DateTime>);
                case DomainValueTypeCode.RangeInt :
                    return Encode(value as Range<int>);
                case DomainValueTypeCode.Bool :
                    return (bool)(object)value ? 1 : 0;
                case DomainValueTypeCode.Decimal :
                    var d = (decimal)(object)value;
                    return d == decimal.Zero ? 0 : Add(d.ToString(CultureInfo.InvariantCulture));
                case DomainValueTypeCode.Float :
                    return SingleToInt32Bits((float)(object)value);
                case DomainValueTypeCode.Byte :
                    return (byte)(object)value;
                case DomainValueTypeCode.Enum:
                    return Convert.ToInt32(value);
                case DomainValueTypeCode.CalendarDate:
                    return EncodeCalendarDate((DateTime)(object)value);
                case DomainValueTypeCode.RefT:
                    return Add((IRef)(object)value);
                default:
                    throw new InvalidCastException();
            }
        }

        /// <summary>
        /// Lazy: each conversion runs when the caller enumerates, so the source and the tables it
        /// reads from (_pStrings, _objects) must still be in place then.
        /// </summary>
        private IEnumerable<T> DecodeCollection<T>(IEnumerable<long> e)
        {
            switch (GetDomainValueTypeCode(typeof(T)))
            {
                case DomainValueTypeCode.String :
                    return e.Select(GetParsedString).Cast<T>();
                case DomainValueTypeCode.Int :
                    return e.Select(x=>(int)x).Cast<T>();
                case DomainValueTypeCode.Double :
                    return e.Select(BitConverter.Int64BitsToDouble).Cast<T>();
                case DomainValueTypeCode.Long:
                    return e.Cast<T>();
                case DomainValueTypeCode.IRef :
                    return e.Select(GetParsedRef).Cast<T>();
                case DomainValueTypeCode.IRawConvertible :
                    return e.Select(x=>(T)(object)GetParsedObject(x));
                case DomainValueTypeCode.DateTime :
                    return e.Select(DecodeDateOrDateTime).Cast<T>();
                case DomainValueTypeCode.RangeDateTime :
                    return e.Select(DecodeDateRange).Cast<T>();
                case DomainValueTypeCode.RangeInt :
                    return e.Select(DecodeIntRange).Cast<T>();
                case DomainValueTypeCode.Bool :
                    return e.Select(x => x != 0).Cast<T>();
                case DomainValueTypeCode.Decimal :
                    return e.Select(x => x == 0 ? decimal.Zero : decimal.Parse(GetParsedString(x), CultureInfo.InvariantCulture)).Cast<T>();
                case DomainValueTypeCode.Float :
                    return e.Select(x => Int32BitsToSingle((int)x)).Cast<T>();
                case DomainValueTypeCode.Byte :
                    return e.Select(x=>(byte)x).Cast<T>();
                case DomainValueTypeCode.Enum :
                    return e.Select(x => (T)(object)(int)x);
                case DomainValueTypeCode.CalendarDate :
                    return e.Select(x => (T)(object)DecodeCalendarDate((int)x));
                case DomainValueTypeCode.RefT:
                    throw new NotImplementedException("Cannot decode to Ref<T>");
                default:
                    throw new InvalidCastException();
            }
        }

        /// <summary>
        /// Calendar day keys are stored as day offsets, so they skip the tick-or-date decoding a
        /// DateTime would otherwise get.
        /// </summary>
        private IEnumerable<T> DecodeCalendarDaysCollection<T>(IEnumerable<long> e)
        {
            return e.Select(x => (T) (object) DecodeCalendarDate((int) x));
        }

        /// <summary>
        /// Lazy like DecodeCollection; the string and object cases call Add for each element as it
        /// is enumerated.
        /// </summary>
        private IEnumerable<long> EncodeCollection<T>(IEnumerable<T> e)
        {
            switch (GetDomainValueTypeCode(typeof(T)))
            {
                case DomainValueTypeCode.String :
                    return e.Cast<string>().Select(Add);
                case DomainValueTypeCode.Int :
                    return e.Cast<int>().Select(x=>(long)x);
                case DomainValueTypeCode.Double :
                    return e.Cast<double>().Select(BitConverter.DoubleToInt64Bits);
                case DomainValueTypeCode.Long:
                    return e.Cast<long>();
                case DomainValueTypeCode.IRef :
                    return e.Cast<IRef>().Select(Add);
                case DomainValueTypeCode.IRawConvertible :
                    return e.Cast<IRawConvertible>().Select(Add);
                case DomainValueTypeCode.DateTime :
                    return e.Cast<DateTime>().Select(Encode);
                case DomainValueTypeCode.RangeDateTime :
                    return e.Cast<Range<DateTime>>().Select(Encode);
                case DomainValueTypeCode.RangeInt :
                    return e.Cast<Range<int>>().Select(Encode);
                case DomainValueTypeCode.Bool :
                    return e.Cast<bool>().Select(x=>x?1L:0L);
                case DomainValueTypeCode.Decimal :
                    return e.Cast<decimal>().Select(x => x == decimal.Zero ? 0 : Add(x.ToString(CultureInfo.InvariantCulture)));
                case DomainValueTypeCode.Float :
                    return e.Cast<float>().Select(x=>(long)SingleToInt32Bits(x));
                case DomainValueTypeCode.Byte :
                    return e.Cast<byte>().Select(x=>(long)x);
                case DomainValueTypeCode.Enum :
                    return e.Select(x=>(long)Convert.ToInt32(x));
                case DomainValueTypeCode.CalendarDate :
                    return e.Cast<DateTime>().Select(x => (long)EncodeCalendarDate(x));
                case DomainValueTypeCode.RefT:
                    return e.Cast<IRef>().Select(Add);
                default:
                    throw new InvalidCastException();
            }
        }

        /// <summary>
        /// Reference date for the day numbers of EncodeDate and of date ranges: the first day a
        /// DateTime can represent.
        /// </summary>
        private static readonly DateTime startDateForDates = new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Local);
        /// <summary>
        /// Reference date for calendar day keys; day 0 is this date and negative numbers lie before
        /// it.
        /// </summary>
        private static readonly DateTime startDateForCalendarDates = new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Local);

        /// <summary>
        /// Ticks count 100-nanosecond units from 0001-01-01 and are never negative.
        /// </summary>
        private static long Encode(DateTime value)
        {
            return value.Ticks;
        }
        
        /// <summary>
        /// Day numbers are negated and shifted by one, so day 0 becomes -1 and no date collides
        /// with the non-negative ticks: 0001-01-03 is day 2 and encodes as -3, and DecodeDate turns
        /// -3 back into AddDays(2).
        /// </summary>
        private static int EncodeDate(DateTime value)
        {
            return -(int)value.Subtract(startDateForDates).TotalDays-1;
        }
        
        /// <summary>
        /// Days since the calendar start date, with any fraction truncated toward zero: 2025-01-03
        /// gives 2.
        /// </summary>
        private static int EncodeCalendarDate(DateTime value)
        {
            return (int) value.Subtract(startDateForCalendarDates).TotalDays;
        }

        /// <summary>
        /// Start in the high 32 bits and end in the low 32: the range 3 to 7 becomes (3 &lt;&lt;
        /// 32) | 7. The uint cast stops a negative end from sign-extending over the start bits.
        /// Null becomes 0, which DecodeIntRange reads as the range 0 to 0.
        /// </summary>
        private static long Encode(Range<int> value)
        {
            return value == null ? 0 : ((long)value.Start << 32) | (uint)value.End;
        }

        /// <summary>
        /// The low 32 bits hold the start's day number counted from 0001-01-01, and the high 32
        /// bits hold the length in days plus 1000. A range from day 10 to day 12 gives length field
        /// 2 + 1000 = 1002, so the value is (1002 &lt;&lt; 32) | 10. Only whole days are kept.
        /// </summary>
        private static long Encode(Range<DateTime> value)
        {
            if (value == null) return 0;
            var startDay = (int)value.Start.Subtract(startDateForDates).TotalDays;
            var endDay = (int) value.End.Subtract(startDateForDates).TotalDays;
            var lengthField = endDay - startDay + 1000;
            return ((long) lengthField << 32) | (uint) startDay;
        }

        private static DateTime DecodeDateOrDateTime(long value) => value<0? DecodeDate((int)value):DecodeDateTime(value);
        
        /// <summary>
        /// The Kind is always Local, whatever it was when the value was written.
        /// </summary>
        private static DateTime DecodeDateTime(long value)
        {
            return new DateTime(value, DateTimeKindUsed);
        }
        
        private static DateTime DecodeDate(int value)
        {
            return startDateForDates.AddDays(-1 - value);
        }
        
        private static DateTime DecodeCalendarDate(int value)
        {
            return startDateForCalendarDates.AddDays(value);
        }

        /// <summary>
        /// Splits the two halves back out; the int casts restore negative bounds.
        /// </summary>
        private static Range<int> DecodeIntRange(long value)
        {
            var s = (int)(((ulong)value >> 32) & 0xffffffff);
            var e = (int)((ulong)value & 0xffffffff);
            return RangeExtension.To(s, e);
        }
        
        /// <summary>
        /// 0 means null. Otherwise, for (1002 &lt;&lt; 32) | 10 the start is 10 days after
        /// 0001-01-01 and the end is 1002 - 1000 = 2 days after the start.
        /// </summary>
        private static Range<DateTime> DecodeDateRange(long value)
        {
            if (value == 0) return null;
            var lengthField = (int)(((ulong)value >> 32) & 0xffffffff);
            var s = startDateForDates.AddDays((uint)value & 0xffffffff);
            return RangeExtension.To(s, s.AddDays(lengthField-1000));
        }

        /// <summary>
        /// Grows the list to at least size entries by appending defaults, so ParseMap can assign by
        /// index; existing entries are kept.
        /// </summary>
        private static void Reserve<T>(List<T> list, int size)
        {
            if (list.Count >= size)
                return;
            list.EnsureCapacity(size);
            list.AddRange(Enumerable.Repeat(default(T), size - list.Count));
        }

        /// <summary>
        /// Run-length packs values into result: the total element count, then segments. A positive
        /// header n is followed by n literal values, and a negative header -k repeats the previous
        /// value k times. The previous value starts as 0, matching default(T) in UnpackImpl.
        /// Example: 1,2,2,2,3 packs to 5, 2,1,2, -2, 1,3. Empty input packs to just 0.
        /// </summary>
        private static void Pack(IEnumerable<long> values, List<long> result)
        {
            if(values is ICollection<long> a)
            {
                result.EnsureCapacity(a.Count + 2);
            }
            result.Clear();
            // Slot 0 will hold the total count and slot 1 is the header of the first segment,
            // filled in once the segment's length is known.
            result.Add(0);
            result.Add(0);
            long lastValue = 0;
            int unpackedSize= 0;
            int countRepeat = 0;
            int totalSize = 0;
            foreach (var v in values)
            {
                totalSize++;
                // Repeats are only counted here; they are emitted when a different value arrives
                // or when the input ends.
                if (lastValue == v)
                {
                    countRepeat++;
                    continue;
                }

                // With no pending repeats the value simply extends the open literal segment.
                if (countRepeat == 0)
                {
                    unpackedSize++;
                    result.Add(v);
                    lastValue = v;
                    continue;
                }

                // Two or more repeats become a run. The open literal segment's header,
                // unpackedSize values back from the end, receives the segment length, and then
                // -countRepeat is appended. With no open literal values the empty header slot
                // itself becomes the run header, as when the input starts with 0,0.
                if (countRepeat > 1)
                {
                    if (unpackedSize != 0)
                    {
                        result[result.Count - 1-unpackedSize] = unpackedSize;
                        result.Add(-countRepeat);
                    }
                    else
                    {
                        result[result.Count - 1] = -countRepeat;
                    }

                    // A new literal segment starts with a placeholder header and already counts
                    // the current value.
                    unpackedSize = 1;
                    result.Add(0);
                }
                else
                {
                    // A single repeat costs the same as a header, so it joins the open segment as
                    // a literal together with the new value: 1,1,2 packs to 3, 3,1,1,2.
                    for(int i=0;i<countRepeat;i++)
                        result.Add(lastValue);
                    unpackedSize+= countRepeat +1;
                }
                result.Add(v);
                countRepeat = 0;
                lastValue = v;
            }

            // Nothing was read: the unused header slot is dropped so the output is just the count
            // 0, which Unpack reads as an empty sequence.
            if (totalSize == 0)
            {
                result.RemoveAt(1);
                return;
            }

            result[0] = totalSize;

            // Trailing repeats always end in a run header, even a single one: 1,2,2 packs to 3,
            // 2,1,2, -1.
            if (countRepeat > 0)
            {
                if (unpackedSize != 0)
                {
                    result[result.Count - 1-unpackedSize] = unpackedSize;
                    result.Add(-countRepeat);
                }
                else
                {
                    result[result.Count - 1] = -countRepeat;
                }
            }
            else
            {
                // Closes the open literal segment by writing its length into its header slot;
                // countRepeat is 0 on this path, so nothing is appended first.
                for(int i=0;i<countRepeat;i++)
                    result.Add(lastValue);
                unpackedSize+=countRepeat;
                result[result.Count - 1-unpackedSize] = unpackedSize;
            }
        }
        
        /// <summary>
        /// Same format as the long overload, applied to each double's bit pattern; 0.0 has bit
        /// pattern 0, so the implicit starting value still matches the reader's default of 0L.
        /// </summary>
        static void Pack(List<double> values, List<long> result)
        {
            if(values is ICollection<double> a)
            {
                result.EnsureCapacity(a.Count + 2);
            }
            result.Clear();
            result.Add(0);
            result.Add(0);
            long lastValue = 0;
            int unpackedSize= 0;
            int countRepeat = 0;
            int totalSize = 0;
            foreach (var v0 in values)
            {
                totalSize++;
                long v = BitConverter.DoubleToInt64Bits(v0);
                if (lastValue == v)
                {
                    countRepeat++;
                    continue;
                }

                if (countRepeat == 0)
                {
                    unpackedSize++;
                    result.Add(v);
                    lastValue = v;
                    continue;
                }

                if (countRepeat > 1)
                {
                    if (unpackedSize != 0)
                    {
                        result[result.Count - 1-unpackedSize] = unpackedSize;
                        result.Add(-countRepeat);
                    }
                    else
                    {
                        result[result.Count - 1] = -countRepeat;
                    }

                    unpackedSize = 1;
                    result.Add(0);
                }
                else
                {
                    for(int i=0;i<countRepeat;i++)
                        result.Add(lastValue);
                    unpackedSize+= countRepeat +1;
                }
                result.Add(v);
                countRepeat = 0;
                lastValue = v;
            }

            if (totalSize == 0)
            {
                result.RemoveAt(1);
                return;
            }

            result[0] = totalSize;

            if (countRepeat > 0)
            {
                if (unpackedSize != 0)
                {
                    result[result.Count - 1-unpackedSize] = unpackedSize;
                    result.Add(-countRepeat);
                }
                else
                {
                    result[result.Count - 1] = -countRepeat;
                }
            }
            else
            {
                for(int i=0;i<countRepeat;i++)
                    result.Add(lastValue);
                unpackedSize+=countRepeat;
                result[result.Count - 1-unpackedSize] = unpackedSize;
            }
        }
        
        /// <summary>
        /// The total count is read at once so callers can check it; the elements are produced
        /// lazily, so nothing else may read from the same stream until the sequence has been fully
        /// enumerated.
        /// </summary>
        private static IEnumerable<long> Unpack(Func<long> reader, out int size)
        {
            var s = (int)reader();
            size = s;
            return UnpackImpl(reader, x=>(int)x, s);
        }
        
        /// <summary>
        /// Int variant used for type ids; the caller's reader casts each uint32 to int, which turns
        /// a stored header such as 4294967294 back into -2.
        /// </summary>
        private static IEnumerable<int> Unpack(Func<int> reader, out int size)
        {
            var s = reader();
            size = s;
            return UnpackImpl(reader, x=>x, s);
        }
        /// <summary>
        /// A positive header n yields the next n values from reader and remembers the last; any
        /// other header yields the remembered value -n times. Starting from default(T) lets a
        /// leading run of zeros decode: 2, -2 yields 0, 0.
        /// </summary>
        private static IEnumerable<T> UnpackImpl<T>(Func<T> reader, Func<T,int> toCount, int size)
        {
            int remaining = size;
            var lastValue = default(T);
            while (remaining > 0)
            {
                var n = toCount(reader());
                if (n > 0)
                {
                    for(int i=1;i<n;i++)
                        yield return reader();
                    yield return lastValue = reader();
                    remaining -= n;
                }
                else
                {
                    for(int i=0;i>n;i--)
                        yield return lastValue;
                    remaining += n;
                }
            }
        }

        #endregion

        #region GetSetIface

        /// <summary>
        /// Raw value of a field of the current object, or 0 when the object did not write it.
        /// </summary>
        private long Get(int fieldId)
        {
            return _pFields[fieldId].Check == _pObjectCheck ? _pFields[fieldId].Value : 0;
        }

        // ReSharper disable once InconsistentNaming
        public bool Get(XObject raw, int fieldId, out string value)
        {
            // Each typed Get returns false with a default when the current object did not write
            // the field, and none consults raw. A present string field can still yield null when
            // it holds code 0.
            if (_pFields[fieldId].Check != _pObjectCheck)
            {
                value = null;
                return false;
            }

            value = GetParsedString(_pFields[fieldId].Value);
            return true;
        }

        public bool Get(XObject raw, int fieldId, out int value)
        {
            if (_pFields[fieldId].Check != _pObjectCheck)
            {
                value = 0;
                return false;
            }
            value = (int) _pFields[fieldId].Value;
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
        /// A present field with code 0, written for zero, reads back as zero.
        /// </summary>
        public bool Get(XObject raw, int fieldId, out decimal value)
        {
            if (!Get(raw, fieldId, out string v))
            {
                value = decimal.Zero;
                return false;
            }

            value = v == null ? decimal.Zero : decimal.Parse(v, CultureInfo.InvariantCulture);
            return true;
        }

        public bool Get(XObject raw, int fieldId, out double value)
        {
            if (_pFields[fieldId].Check != _pObjectCheck)
            {
                value = 0.0;
                return false;
            }
            value = BitConverter.Int64BitsToDouble(_pFields[fieldId].Value);
            return true;
        }
        
        public bool Get(XObject raw, int fieldId, out float value)
        {
            if (_pFields[fieldId].Check != _pObjectCheck)
            {
                value = 0f;
                return false;
            }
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
            value = DecodeIntRange(_pFields[fieldId].Value);
            return true;
        }
        
        /// <summary>
        /// Returns null when the field is absent, and also when it is present with value 0, since
        /// DecodeDateRange treats 0 as null.
        /// </summary>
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
                value = new DateTime();
                return false;
            }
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
        
        /// <summary>
        /// The target can be an object whose own record has not been parsed yet.
        /// </summary>
        public bool Get(XObject raw, int fieldId, out IRawConvertible value)
        {
            if (_pFields[fieldId].Check != _pObjectCheck)
            {
                value = null;
                return false;
            }
            value = GetParsedObject(_pFields[fieldId].Value);
            return true;
        }
        
        /// <summary>
        /// Fills the caller's ref in place; when the field is absent it returns false and leaves
        /// the caller's ref object unchanged.
        /// </summary>
        public bool Get(XObject raw, int fieldId, IRef value)
        {
            if (_pFields[fieldId].Check != _pObjectCheck)
            {
                value = null;
                return false;
            }
            GetParsedRef(_pFields[fieldId].Value, value);
            return true;
        }

        /// <summary>
        /// Decodes by the type code of T; ref types other than IRef itself throw here.
        /// </summary>
        public bool GetAny<T>(XObject raw, int fieldId, out T value)
        {
            if (_pFields[fieldId].Check != _pObjectCheck)
            {
                value = default(T);
                return false;
            }
            value = Decode<T>(_pFields[fieldId].Value);
            return true;
        }

        /// <summary>
        /// Mirrors Add(string): codes 0 and 1 need no table entry.
        /// </summary>
        private string GetParsedString(long value)
        {
            if (value == 0) return null;
            if (value == 1) return "";

            return _pStrings[(int)value-2];
        }

        /// <summary>
        /// 1-based reference into _objects, with 0 meaning null.
        /// </summary>
        private IRawConvertible GetParsedObject(long value)
        {
            if (value == 0) return null;

            return _objects[((int) value) - 1];
        }
        
        /// <summary>
        /// Always returns a fresh ref from the factory, left empty for code 0. In transaction mode
        /// the value is an id; otherwise it is a 1-based object reference whose target must be an
        /// IDomainObject.
        /// </summary>
        private IRef GetParsedRef(long value)
        {
            var result = _refCreator();
            if (value == 0) return result;

            if (_isTransaction)
                result.Reset((DomainObjectId)(uint)value);
            else
                result.SetValue((IDomainObject) _objects[((int) value) - 1]);

            return result;
        }

        /// <summary>
        /// Same decoding applied to an existing ref; code 0 resets it to empty.
        /// </summary>
        private void GetParsedRef(long value, IRef r)
        {
            if (value == 0)
            {
                r.Reset();
                return;
            }

            if(_isTransaction)
                r.Reset((DomainObjectId)(uint)value);
            else
                r.SetValue((IDomainObject) _objects[((int) value) - 1]);
        }

        /// <summary>
        /// Requires the current record to be a list. The count is validated, then capacity is
        /// capped by the remaining bytes so a false count cannot force a large allocation; AddRange
        /// grows the list as the runs are read.
        /// </summary>
        public void GetCollection<T>(XObject raw, List<T> target, Func<T, T> valueConvertor = null)
        {
            if(_pObjectTag!= LIST_TAG)
                throw new InvalidDataException("Incorrect object tag: "+_pObjectTag);
            var c = Unpack(() => _pStream.ReadSInt64(), out var size);
            if (size < 0)
                throw new InvalidDataException("Invalid collection size: " + size);
            target.Clear();
            if (size == 0) return;
            target.Capacity = (int)Math.Min(size, RemainingObjectBytes());
            switch (target)
            {
                case List<double> data:
                    // Bit patterns go straight to doubles, matching SetCollection's List<double>
                    // path; valueConvertor is not applied on this path.
                    data.AddRange(c.Select(BitConverter.Int64BitsToDouble));
                    break;
                default:
                    var d = DecodeCollection<T>(c);
                    target.AddRange(valueConvertor == null ? d : d.Select(valueConvertor));
                    break;
            }
        }

        /// <summary>
        /// The id keeps only its low 32 bits and is cast through int; objects past the end of the
        /// id list get None.
        /// </summary>
        public DomainObjectId GetId(XObject raw)
        {
            return _objectIds.Count>_pObjectIdx? (DomainObjectId) (int) (uint) _objectIds[_pObjectIdx] : DomainObjectId.None;
        }

        /// <summary>
        /// The returned sequence is lazy and reads from _tempBuffer, so it must be consumed before
        /// anything else parses into that buffer.
        /// </summary>
        public void GetMap<TK, TV>(XObject raw, out IEnumerable<KeyValuePair<TK, TV>> value, Func<TV, TV> valueConvertor = null, Func<TK, TK> keyConvertor = null)
        {
            if(_pObjectTag!= MAP_TAG)
                throw new InvalidDataException("Incorrect object tag: "+_pObjectTag);

            ParseMap(out value, _tempBuffer, false, valueConvertor, keyConvertor);
        }

        /// <summary>
        /// Pairs arrive interleaved; keys go into the first size slots of the buffer and values
        /// into the next size slots, so each half decodes as its own collection before the two are
        /// zipped. A size above half the remaining bytes is rejected, since each pair takes at
        /// least two bytes.
        /// </summary>
        private void ParseMap<TK, TV>(out IEnumerable<KeyValuePair<TK, TV>> value, List<long> tempLongBuffer, bool isCalendar, Func<TV, TV> valueConvertor = null, Func<TK, TK> keyConvertor = null)
        {
            var size = _pStream.ReadInt32();
            if (size < 0 || size > RemainingObjectBytes() / 2)
                throw new InvalidDataException("Invalid map size: " + size);
            if (size == 0)
            {
                value = Enumerable.Empty<KeyValuePair<TK, TV>>();
                return;
            }

            Reserve(tempLongBuffer, size * 2);
            for (int j = 0; j < size; j++)
            {
                tempLongBuffer[j] = _pStream.ReadSInt64();
                tempLongBuffer[j + size] = _pStream.ReadSInt64();
            }
            // Calendar keys are day offsets from the calendar start date; ordinary keys decode by
            // TK.
            var enumK = isCalendar? DecodeCalendarDaysCollection<TK>(tempLongBuffer.Take(size)) : DecodeCollection<TK>(tempLongBuffer.Take(size));
            var enumV = DecodeCollection<TV>(Enumerable.Range(size,size).Select(i=>tempLongBuffer[i]));
            if (keyConvertor != null)
                enumK = enumK.Select(keyConvertor);
            if(valueConvertor!=null)
                enumV  = enumV.Select(valueConvertor);

            // Nothing is decoded until the result is enumerated.
            value = enumK.Zip(enumV, (x,y)=>new KeyValuePair<TK,TV>(x,y));
        }

        /// <summary>
        /// Reads the parts in the order SetCalendar wrote them. Days and week use different scratch
        /// buffers, so both lazy maps stay valid at the same time; absent parts come back as null
        /// or default(T).
        /// </summary>
        public void GetCalendar<T>(XObject raw, out IEnumerable<KeyValuePair<DateTime, T>> days, out IEnumerable<KeyValuePair<DayOfWeek, T>> week, out T defaultValue, out Range<DateTime> scope, out T outOfScope, Func<T, T> valueConvertor = null)
        {
            if(_pObjectTag!= CALENDAR_TAG)
                throw new InvalidDataException("Incorrect object tag: "+_pObjectTag);
            var propertyMask = _pStream.ReadUInt32();
            ParseMap(out days, _tempBuffer, true, valueConvertor);
            if ((propertyMask & 1) != 0)
                ParseMap(out week, _tempWeekBuffer, false, valueConvertor);
            else
                week = null;
            // Optional values are read only when their mask bit is set, because later reads depend
            // on the stream position.
            defaultValue = (propertyMask & 2) == 0 ? default : (valueConvertor == null ? Decode<T>(_pStream.ReadSInt64()) : valueConvertor(Decode<T>(_pStream.ReadSInt64())));
            scope = (propertyMask & 4) == 0 ? null : Decode<Range<DateTime>>(_pStream.ReadSInt64());
            outOfScope = (propertyMask & 8) == 0 ? default : (valueConvertor == null ? Decode<T>(_pStream.ReadSInt64()) : valueConvertor(Decode<T>(_pStream.ReadSInt64())));
        }

        /// <summary>
        /// Bytes left in the Objects stream, used as an upper bound for counts, since each encoded
        /// item takes at least one byte.
        /// </summary>
        private long RemainingObjectBytes()
        {
            return Math.Max(0L, _pObjectsLength - _pStream.Position);
        }

        /// <summary>
        /// Reads one varint that must be 0; the reported position steps back one byte, onto that
        /// varint when it is one byte long.
        /// </summary>
        private void CheckObjectEnd()
        {
            if (_pStream.ReadUInt32() != 0)
                throw new InvalidDataException("Invalid XObject, position: "+(_pStream.Position-1));
        }

        public DomainType GetType(XObject raw)
        {
            return GetType((int)raw.Type);
        }

        /// <summary>
        /// Runs after every read and write, failed ones included. It clears the shared lists, drops
        /// the stream and string table, rewinds the memory stream for reuse and marks the convertor
        /// idle. _pFields is not cleared; the next parse's new session stamp hides its old values.
        /// </summary>
        private void CleanUp()
        {
            if (_objects != null)
                _objects.Clear();
            if (_wStrings != null)
                _wStrings.Clear();
            if (_wObjectMap != null)
                _wObjectMap.Clear();
            if (_objectIds != null)
                _objectIds.Clear();
            if (_wTypes != null)
                _wTypes.Clear();
            _pStrings = null;
            _wObjectsStream = null;
            _wObjectsMStream.Position = 0;
            _status = 0;
        }

        #endregion

        /// <summary>
        /// Exact-type lookups for GetDomainValueTypeCode; types not listed here fall back to its
        /// enum and interface checks.
        /// </summary>
        private static Dictionary<Type, DomainValueTypeCode> _domainTypes = new Dictionary<Type, DomainValueTypeCode>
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
            { typeof(byte), DomainValueTypeCode.Byte }
        };
    }
}
