using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using WelleVo.Converter;
using Google.Protobuf.Collections;
using System.Runtime.CompilerServices;

namespace FenvaLio.ApiConnectors.GrpcApiContract
{
    /// <summary>
    /// Данный класс осуществляет преобразование doman.object -> Google.Protobuf.Object
    /// и Google.Protobuf.Object -> domain.object
    /// </summary>
    public class MQRawConvertor : IRawConvertor<WelleVo.Object>
    {
        private const bool UseX = true;
        private const bool UseXforStorage = false;
        private static readonly int MAX_FIELD_ID = 16000;

        private sealed class ParsedObjectInfo
        {
            public int[] FieldIndexes = new int[MQRawConvertor.MAX_FIELD_ID + 1];
            public WeakReference<WelleVo.Object> ParsedObject;

            public void Parse(WelleVo.Object raw)
            {
                var i = 0;
                foreach(var f in raw.Scalar.Fields)
                {
                    if(f.FieldId < (uint)FieldIndexes.Length)
                        FieldIndexes[(int)f.FieldId] = i;
                    i++;
                }

                ParsedObject = new WeakReference<WelleVo.Object>(raw);
            }
        }
        readonly static DateTime startDateForDates = new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Local);
        const DateTimeKind DateTimeKindUsed = DateTimeKind.Local;
        static Pool<MQXRawConvertor> _xpool = new Pool<MQXRawConvertor>(100,
            () => new MQXRawConvertor(null, null), _ => { });

        #region Writing Ref Objects
        private HashSet<DomainObjectId> _writtenObjectIds;
        private Dictionary<IRawConvertible, UInt64> _writtenObjects;
        private ulong _lastGeneratedId;
        const ulong LocalRefIdBase = 0xFFFF_FFFF_0000_0000;
        #endregion

        #region Reading Cross Refs
        private List<(IRef, UInt64)> _crossRefs;
        private Dictionary<UInt64, IDomainObject> _crossRefsValues;
        #endregion

        #region CacheSupport
        private ParsedObjectInfo _currentParsedObjectInfo;
        private Stack<ParsedObjectInfo> _cacheParsedObjectInfo = new Stack<ParsedObjectInfo>();
        #endregion


        public MQRawConvertor(DomainTypeRepository domainTypeRepository, bool isFlatRaw,
            Func<IRef> refCreator, bool isCrossRefSupported = false)
        {
            DomainTypeRepository = domainTypeRepository;
            IsFlatRaw = isFlatRaw;
            RefCreator = refCreator;
            IsCrossRefSupported = isCrossRefSupported;
        }

        public DomainTypeRepository DomainTypeRepository { get; }
        public bool IsFlatRaw { get; }
        public bool IsCrossRefSupported { get; private set; }

        private MQXRawConvertor GetXConverter()
        {
            var x = _xpool.Get();
            x.Reset(DomainTypeRepository, RefCreator);
            return x;
        }

        private void Release(MQXRawConvertor xCvt)
        {
            _xpool.Release(xCvt);
        }


        public Func<IRef> RefCreator { get; }

        public DomainObjectId GetId(WelleVo.Object raw)
        {
            return raw.ObjectId > LocalRefIdBase ? 0 : (DomainObjectId)raw.ObjectId;
        }

        public void SetId(WelleVo.Object raw, DomainObjectId value)
        {
            raw.ObjectId = (uint)value;
        }

        public DomainType GetType(WelleVo.Object raw)
        {
            var t = raw.TypeCase == WelleVo.Object.TypeOneofCase.TypeId
                ? DomainTypeRepository.GetTypeById((int)raw.TypeId)
                : DomainTypeRepository[raw.TypeName];
            if(t == null && raw.TypeId != 0)
            {
                throw new TypeNotFoundException((int)raw.TypeId);
            }
            return t;
        }

        public void SetType(WelleVo.Object raw, DomainType value)
        {
            raw.TypeId = (uint)value.DbTypeId;
        }

        public IRawConvertible CreateObject(WelleVo.Object raw)
        {
#if !VerboseExceptions
            try
            {
#endif
            if(raw.ContentCase == WelleVo.Object.ContentOneofCase.Xobject) return CreateObject(raw.Xobject);
            var type = GetType(raw);
            var obj = type.CreateObject();
            var id = raw.ObjectId;
            if(_crossRefsValues != null && obj is IDomainObject domainObject && !_crossRefsValues.ContainsKey(id))
                _crossRefsValues.Add(id, domainObject);
            obj.FillFromRaw(this, raw);
            return obj;
#if !VerboseExceptions
            }catch(NullReferenceException nrex)
            {

                throw new NullReferenceException($"NullRef of type:{raw}",nrex);
            }
#endif
        }
        private IRawConvertible CreateObject(WelleVo.XObject xobject)
        {
            var x = GetXConverter();
            try
            {
                return x.CreateObject(xobject);
            }
            finally
            {
                Release(x);
            }
        }

        private IRawConvertible CreateSubObject(WelleVo.Object raw)
        {
#if !VerboseExceptions
            try
            {
#endif
            var type = GetType(raw);
            var obj = type.CreateObject();
            var id = raw.ObjectId;
            if(_crossRefsValues != null && obj is IDomainObject domainObject && !_crossRefsValues.ContainsKey(id))
                _crossRefsValues.Add(id, domainObject);
            obj.FillFromRaw(this, raw);
            return obj;
#if !VerboseExceptions
            }catch(NullReferenceException nrex)
            {
                throw new NullReferenceException($"NullRef of type:{raw}",nrex);
            }
#endif
        }

        public IRawConvertible CreateObject(WelleVo.Object raw, IDomain domain)
        {
            if(raw.ContentCase == WelleVo.Object.ContentOneofCase.Xobject) return CreateObject(raw.Xobject);
            if(!IsFlatRaw && IsCrossRefSupported)
            {
                _crossRefs = new List<(IRef, ulong)>();
                _crossRefsValues = new Dictionary<ulong, IDomainObject>();
                IRawConvertible obj;
                try
                {
                    obj = CreateObject(raw);
                    ResolveCrossRefs(domain);
                }
                finally
                {
                    _crossRefs = null;
                    _crossRefsValues = null;
                }
                return obj;
            }
            else
            {
                return CreateObject(raw);
            }
        }

        public IRawConvertible CreateObject(WelleVo.Object raw, IDomain domain, bool isCrossRefSupported)
        {
            if(raw.ContentCase == WelleVo.Object.ContentOneofCase.Xobject) return CreateObject(raw.Xobject);
            var previousIsCrossRefSupported = IsCrossRefSupported;
            try
            {
                IsCrossRefSupported = isCrossRefSupported;
                return CreateObject(raw,domain);
            }
            finally
            {
                IsCrossRefSupported = previousIsCrossRefSupported;
            }
        }

        public T CreateObject<T>(WelleVo.Object raw)
            where T : class
        {
            return CreateObject(raw) as T;
        }

        private void ResolveCrossRefs(IDomain domain)
        {
            foreach(var r in _crossRefs)
            {
                r.Item1.SetValue(_crossRefsValues[r.Item2]);
            }
        }


        public WelleVo.Object ToRaw(IRawConvertible obj)
        {
            if(UseX && !IsFlatRaw)
            {
                return ToXRaw(obj);
            }
            else if(!IsFlatRaw && IsCrossRefSupported)
            {
                _writtenObjectIds = new HashSet<DomainObjectId>();
                _writtenObjects = new Dictionary<IRawConvertible, ulong>();
                _lastGeneratedId = LocalRefIdBase;
                try
                {
                    return WriteObject(obj).ObjectValue;
                }
                finally
                {
                    _writtenObjectIds = null;
                    _writtenObjects = null;
                }
            }
            else
            {
                return WriteObject(obj).ObjectValue;
            }
        }

        private WelleVo.Object ToXRaw(IRawConvertible obj)
        {
            var x = GetXConverter();
            try
            {
                var xObj = x.ToRaw(obj);
                return new WelleVo.Object{Xobject = xObj, TypeId = xObj.Type, ObjectId = xObj.Id};
            }
            finally
            {
                Release(x);
            }
        }

        public WelleVo.Object ToRaw(IRawConvertible obj, bool isCrossRefSupported)
        {
            var previousIsCrossRefSupported = IsCrossRefSupported;
            try
            {
                IsCrossRefSupported = isCrossRefSupported;
                return ToRaw(obj);
            }
            finally
            {
                IsCrossRefSupported = previousIsCrossRefSupported;
            }
        }
        public void InitScalar(WelleVo.Object raw)
        {
            raw.Scalar = new WelleVo.Scalar();
        }
        public bool Get(WelleVo.Object raw, int fieldId, out string value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = field.Value.StringValue;
                return true;
            }
            value = null;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out int value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = field.Value.IntValue;
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out long value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = field.Value.LongValue;
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out decimal value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = decimal.Parse(field.Value.StringValue, CultureInfo.InvariantCulture);
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out double value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = field.Value.DoubleValue;
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out float value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = (float)field.Value.DoubleValue;
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out Range<int> value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = ReadIntRange(field.Value.IntRangeValue);
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out Range<DateTime> value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = ReadDateRange(field.Value.DateRangeValue);
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out DateTime value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = ReadDateTime(field.Value.DateTimeValue);
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out bool value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = field.Value.BoolValue;
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out byte value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = (byte)field.Value.IntValue;
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, out IRawConvertible value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                if(field.Value.ValueCase == WelleVo.Value.ValueOneofCase.ObjectValue)
                {
                    value = ParseObject(field.Value.ObjectValue);
                    if(IsFlatRaw && !(value is IDomainObject))
                        throw new InvalidOperationException("Flat more is not supported for DTO");
                }
                else
                    throw new NotImplementedException();
                return true;
            }
            value = default;
            return false;
        }
        public bool Get(WelleVo.Object raw, int fieldId, IRef value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                if(field.Value.ValueCase == WelleVo.Value.ValueOneofCase.RefValue)
                {
                    value.Reset(
                        field.Value.RefValue < LocalRefIdBase ? (DomainObjectId)(uint)field.Value.RefValue : default);
                    _crossRefs?.Add((value, field.Value.RefValue));
                }
                else if(field.Value.ValueCase == WelleVo.Value.ValueOneofCase.ObjectValue)
                {
                    var id = field.Value.ObjectValue.ObjectId;
                    var objValue = ParseObject(field.Value.ObjectValue);
                    if(!(objValue is IDomainObject))
                        throw new InvalidOperationException("Flat more is not supported for DTO");
                    value.SetValue((IDomainObject)objValue);
                    if(_crossRefsValues != null && !_crossRefsValues.ContainsKey(id))
                        _crossRefsValues.Add(id, (IDomainObject)objValue);
                }
                return true;
            }
            value = null;
            return false;
        }

        private IRawConvertible ParseObject(WelleVo.Object objectValue)
        {
            var savedParsedObjectInfo = _currentParsedObjectInfo;
            _currentParsedObjectInfo = null;
            try
            {
                return CreateSubObject(objectValue);
            }
            finally
            {
                Release(_currentParsedObjectInfo);
                _currentParsedObjectInfo = savedParsedObjectInfo;
            }
        }

        private IRef CreateRef(DomainObjectId id)
        {
            var r = RefCreator();
            r.Reset(id);
            _crossRefs?.Add((r, (uint)id));
            return r;
        }

        private IRef CreateRef<T>(IRawConvertible obj, Func<T, T> cvt)
        {
            var r = RefCreator();
            if(cvt != null)
                r = (IRef)cvt((T)(object)r);
            r.SetValue((IDomainObject)obj);
            return r;
        }

        public bool GetAny<T>(WelleVo.Object raw, int fieldId, out T value)
        {
            var field = GetField(raw, fieldId);
            if(field != null)
            {
                value = ToDomainValue<T>(field.Value,null);
                return true;
            }
            value = default;
            return false;
        }


        public void GetCalendar<T>(WelleVo.Object raw, out IEnumerable<KeyValuePair<DateTime, T>> days, out IEnumerable<KeyValuePair<DayOfWeek, T>> week, out T defaultValue, out Range<DateTime> scope, out T outOfScope, Func<T, T> valueConvertor = null)
        {
            days = raw.Calendar.Days.Select(x => new KeyValuePair<DateTime, T>(ReadDate(x.Key), ToDomainValue<T>(x.Value, valueConvertor)));
            week = raw.Calendar.Week.Select(x => new KeyValuePair<DayOfWeek, T>((DayOfWeek)x.Key, ToDomainValue<T>(x.Value, valueConvertor)));
            defaultValue = ToDomainValue<T>(raw.Calendar.DefaultValue, valueConvertor);
            scope = raw.Calendar.HasScope ? ReadDateRange(raw.Calendar.Scope) : null;
            outOfScope = ToDomainValue<T>(raw.Calendar.OutOfScope, valueConvertor);
        }

        public void GetCollection<T>(WelleVo.Object raw, List<T> target, Func<T, T> valueConvertor = null)
        {
            target.Clear();
            if(typeof(T) == typeof(double))
                target.AddRange((IEnumerable<T>)UnzipDoubles(raw.List.Items));
            else if(typeof(T) == typeof(int))
                target.AddRange((IEnumerable<T>)UnzipIntegers(raw.List.Items));
            else
                target.AddRange(raw.List.Items.Select(x => ToDomainValue<T>(x, valueConvertor)));
        }

        public void GetMap<TK, TV>(WelleVo.Object raw, out IEnumerable<KeyValuePair<TK, TV>> value, Func<TV, TV> valueConvertor = null, Func<TK, TK> keyConvertor = null)
        {
            value = raw.Map.Entries.Select(x => new KeyValuePair<TK, TV>(ToDomainValue<TK>(x.Key, keyConvertor), ToDomainValue<TV>(x.Value, valueConvertor)));
        }

        public bool HasField(WelleVo.Object raw, int fieldId)
        {
            var field = GetField(raw, fieldId);
            return field != null;
        }

        private void AddField(WelleVo.Object raw, int fieldId, WelleVo.Value value)
        {
            raw.Scalar.Fields.Add(new WelleVo.Field{FieldId = (uint)fieldId, Value = value});
        }

        public void Set(WelleVo.Object raw, int fieldId, string value)
        {
            if(value == null) return;
            AddField(raw, fieldId, new WelleVo.Value {StringValue = value});
        }
        public void Set(WelleVo.Object raw, int fieldId, int value)
        {
            AddField(raw, fieldId, new WelleVo.Value {IntValue = value});
        }
        public void Set(WelleVo.Object raw, int fieldId, long value)
        {
            AddField(raw, fieldId, new WelleVo.Value {LongValue = value});
        }
        public void Set(WelleVo.Object raw, int fieldId, decimal value)
        {
            AddField(raw, fieldId, new WelleVo.Value {StringValue = value.ToString(CultureInfo.InvariantCulture)});
        }
        public void Set(WelleVo.Object raw, int fieldId, double value)
        {
            AddField(raw, fieldId, new WelleVo.Value {DoubleValue = value});
        }
        public void Set(WelleVo.Object raw, int fieldId, float value)
        {
            AddField(raw, fieldId, new WelleVo.Value {DoubleValue = value});
        }
        public void Set(WelleVo.Object raw, int fieldId, Range<int> value)
        {
            if(value == null) return;
            AddField(raw, fieldId, new WelleVo.Value {IntRangeValue = Write(value)});
        }
        public void Set(WelleVo.Object raw, int fieldId, Range<DateTime> value)
        {
            if(value == null) return;
            AddField(raw, fieldId, new WelleVo.Value {DateRangeValue = Write(value)});
        }
        public void Set(WelleVo.Object raw, int fieldId, DateTime value)
        {
            AddField(raw, fieldId, new WelleVo.Value {DateTimeValue = Write(value)});
        }
        public void Set(WelleVo.Object raw, int fieldId, bool value)
        {
            AddField(raw, fieldId, new WelleVo.Value {BoolValue = value});
        }
        public void Set(WelleVo.Object raw, int fieldId, byte value)
        {
            AddField(raw, fieldId, new WelleVo.Value {IntValue = value});
        }
        public void Set(WelleVo.Object raw, int fieldId, DomainObjectId value)
        {
            AddField(raw, fieldId, new WelleVo.Value {RefValue = (uint)value});
        }

        public void Set(WelleVo.Object raw, int fieldId, IRawConvertible value)
        {
            if(value == null) return;
            var valueProto = IsFlatRaw
                ? new WelleVo.Value { RefValue = (uint)(value is IDomainObject dmValue ? dmValue.GetOrGenerateId() : throw new InvalidOperationException("Flat more is not supported for DTO")) }
                : WriteObject(value);

            AddField(raw, fieldId, valueProto);
        }

        public void Set(WelleVo.Object raw, int fieldId, IRef value)
        {
            if(value == null || value.IsEmpty()) return;
            var valueProto = IsFlatRaw
                ? new WelleVo.Value {RefValue = (uint)value.GetOrGenerateId()}
                : WriteObject(value.GetValue());

            AddField(raw, fieldId, valueProto);
        }

        public void SetAny<T>(WelleVo.Object raw, int fieldId, T value)
        {
            if(value == null) return;
            AddField(raw, fieldId, ToMQValue(value));
        }

        public void SetCalendar<T>(WelleVo.Object raw, int count, IEnumerable<KeyValuePair<DateTime, T>> days, IEnumerable<KeyValuePair<DayOfWeek, T>> week, T defaultValue, Range<DateTime> scope, T outOfScope)
        {
            raw.Calendar = new WelleVo.Calendar();
            foreach(var d in days)
                raw.Calendar.Days.Add((uint)d.Key.Subtract(startDateForDates).TotalDays, ToMQValue(d.Value));
            if(week != null)
                foreach(var d in week)
                    raw.Calendar.Week.Add((uint)d.Key, ToMQValue(d.Value));
            if(defaultValue != null && (defaultValue as IRef)?.IsEmpty() != true)
                raw.Calendar.DefaultValue = ToMQValue(defaultValue);
            if(scope != null)
                raw.Calendar.Scope = Write(scope);
            if(outOfScope != null && (outOfScope as IRef)?.IsEmpty() != true)
                raw.Calendar.OutOfScope = ToMQValue(outOfScope);
        }

        public void SetCollection<T>(WelleVo.Object raw, int count, IEnumerable<T> value)
        {
            switch(value)
            {
                case IEnumerable<int> ints:
                    raw.List = new WelleVo.List {Items = {Zip(ints)}};
                    // объединение последовательных компонент
                    break;
                case IEnumerable<string> strings:
                    raw.List = new WelleVo.List {Items = {strings.Select(item => new WelleVo.Value { StringValue = item })}};
                    break;
                case IEnumerable<double> doubles:
                    raw.List = new WelleVo.List {Items = {Zip(doubles)}};
                    break;
                case IEnumerable<IRef> values:
                    if(IsFlatRaw)
                        raw.List = new WelleVo.List { Items = { values
                            .Select(item => new WelleVo.Value { RefValue = (uint)item.GetOrGenerateId() }) } };
                    else
                        raw.List = new WelleVo.List { Items = { values
                            .Select(item => WriteObject(item.GetValue())) } };
                    break;
                default:
                    raw.List = new WelleVo.List {Items = {value.Select(item => ToMQValue(item))}};
                    break;
            }
        }

        private static List<WelleVo.Value> Zip(IEnumerable<double> values)
        {
            var ret = new List<WelleVo.Value>(values is ICollection<double> z ? z.Count : 0);
            var lastValue = 0.0;
            var repeatCount = 0;
            foreach(var i in values)
            {
                if(lastValue == i)
                {
                    repeatCount++;
                    continue;
                }
                lastValue = i;
                if(repeatCount > 0)
                {
                    ret.Add(new WelleVo.Value{RepeatCount = repeatCount});
                    if(i == 0)
                    {
                        repeatCount = 1;
                    }
                    else
                    {
                        repeatCount = 0;
                        ret.Add(new WelleVo.Value{DoubleValue = i});
                    }
                }
                else
                {
                    ret.Add(new WelleVo.Value{DoubleValue = i});
                }
            }
            if(repeatCount > 0)
            {
                ret.Add(new WelleVo.Value{RepeatCount = repeatCount});
            }
            return ret;
        }

        private static IEnumerable<double> UnzipDoubles(IEnumerable<WelleVo.Value> values)
        {
            var lastValue = 0.0;
            foreach(var v in values)
            {
                if(v.ValueCase == WelleVo.Value.ValueOneofCase.RepeatCount)
                {
                    foreach(var i in Enumerable.Range(1, v.RepeatCount))
                    {
                        yield return lastValue;
                    }
                    lastValue = 0;
                }
                else
                    yield return lastValue = v.DoubleValue;
            }
        }

        private static List<WelleVo.Value> Zip(IEnumerable<int> values)
        {
            var ret = new List<WelleVo.Value>(values is ICollection<int> z ? z.Count : 0);
            var lastValue = 0;
            var repeatCount = 0;
            foreach(var i in values)
            {
                if(lastValue == i)
                {
                    repeatCount++;
                    continue;
                }
                lastValue = i;
                if(repeatCount > 0)
                {
                    ret.Add(new WelleVo.Value{RepeatCount = repeatCount});
                    if(i == 0)
                    {
                        repeatCount = 1;
                    }
                    else
                    {
                        repeatCount = 0;
                        ret.Add(new WelleVo.Value{IntValue = i});
                    }
                }
                else
                {
                    ret.Add(new WelleVo.Value{IntValue = i});
                }
            }
            if(repeatCount > 0)
            {
                ret.Add(new WelleVo.Value{RepeatCount = repeatCount});
            }
            return ret;
        }

        private static IEnumerable<int> UnzipIntegers(IEnumerable<WelleVo.Value> values)
        {
            var lastValue = 0;
            foreach(var v in values)
            {
                if(v.ValueCase == WelleVo.Value.ValueOneofCase.RepeatCount)
                {
                    foreach(var i in Enumerable.Range(1, v.RepeatCount))
                    {
                        yield return lastValue;
                    }
                    lastValue = 0;
                }
                else
                    yield return lastValue = v.IntValue;
            }
        }

        public void SetMap<TK, TV>(WelleVo.Object raw, int count, IEnumerable<KeyValuePair<TK, TV>> value)
        {
            raw.Map = new WelleVo.Map {Entries = {value.Select(k => new WelleVo.Map.Types.MapEntry { Key = ToMQValue(k.Key), Value = ToMQValue(k.Value) })}};
        }

        private WelleVo.Value ToMQValue<T>(T value)
        {
            switch(value)
            {
                case null:
                    var type = typeof(T);
                    if(typeof(IRef).IsAssignableFrom(type)) return new WelleVo.Value {RefValue = default};
                    if(typeof(IDomainObject).IsAssignableFrom(type)) return new WelleVo.Value {RefValue = default};
                    if(typeof(string) == type) return new WelleVo.Value { NullValue = true };
                    if(typeof(Range<DateTime>) == type) return new WelleVo.Value { DateRangeValue = default };
                    if(typeof(Range<int>) == type) return new WelleVo.Value { IntRangeValue = default };
                    return new WelleVo.Value { NullValue = false };
                case string s: return new WelleVo.Value {StringValue = s};
                case int i: return new WelleVo.Value {IntValue = i};
                case double d: return new WelleVo.Value {DoubleValue = d};
                case IRef r: return IsFlatRaw
                        ? new WelleVo.Value { RefValue = (uint)r.GetOrGenerateId() }
                        : WriteObject(r.GetValue());
                case IDomainObject o: return IsFlatRaw
                        ? new WelleVo.Value { RefValue = (uint)o.GetOrGenerateId() }
                        : WriteObject(o);
                case DomainObjectId doId: return IsFlatRaw
                        ? new WelleVo.Value { RefValue = (uint)doId }
                        : WriteObject(CreateRef(doId).GetValue());
                case IRawConvertible obj: return IsFlatRaw
                    ? throw new InvalidOperationException("Flat more is not supported for DTO")
                    : WriteObject(obj);
                case DateTime dateTime: return new WelleVo.Value {DateTimeValue = Write(dateTime)};
                case Range<DateTime> dateRange: return new WelleVo.Value {DateRangeValue = Write(dateRange)};
                case Range<int> range: return new WelleVo.Value {IntRangeValue = Write(range)};
                case bool b: return new WelleVo.Value {BoolValue = b};
                case long l: return new WelleVo.Value {LongValue = l};
                case decimal d: return new WelleVo.Value {StringValue = d.ToString(CultureInfo.InvariantCulture)};
                case float f: return new WelleVo.Value {DoubleValue = f};
                case byte b: return new WelleVo.Value {IntValue = b};
                case Enum e: return new WelleVo.Value {IntValue = Convert.ToInt32(e)};
            }
            throw new InvalidCastException();
        }

        private T ToDomainValue<T>(WelleVo.Value value, Func<T, T> cvt = null)
        {
            if(value == null) return default;
            switch(value.ValueCase)
            {
                case WelleVo.Value.ValueOneofCase.None:
                    throw new ArgumentException("value for field is Empty");
                case WelleVo.Value.ValueOneofCase.BoolValue: return (T)(object)value.BoolValue;
                case WelleVo.Value.ValueOneofCase.IntValue: return typeof(T) == typeof(byte) ? (T)(object)(byte)value.IntValue : (T)(object)value.IntValue;
                case WelleVo.Value.ValueOneofCase.UintValue: return (T)(object)value.UintValue;
                case WelleVo.Value.ValueOneofCase.DoubleValue: return typeof(T) == typeof(float) ? (T)(object)(float)value.DoubleValue : (T)(object)value.DoubleValue;
                case WelleVo.Value.ValueOneofCase.LongValue: return (T)(object)value.LongValue;
                case WelleVo.Value.ValueOneofCase.UlongValue: return (T)(object)value.UlongValue;
                case WelleVo.Value.ValueOneofCase.DateTimeValue: return (T)(object)ReadDateTime(value.DateTimeValue);
                case WelleVo.Value.ValueOneofCase.DateValue: return (T)(object)ReadDate(value.DateValue);
                case WelleVo.Value.ValueOneofCase.StringValue: return typeof(T) == typeof(decimal) ? (T)(object)decimal.Parse(value.StringValue, CultureInfo.InvariantCulture) : (T)(object)value.StringValue;
                case WelleVo.Value.ValueOneofCase.NullValue:
                    return typeof(IRef).IsAssignableFrom(typeof(T))
                        ? cvt != null ? cvt(((T)(object)CreateRef(default))) : (T)(object)CreateRef(default)
                        : (T)(object)null;
                case WelleVo.Value.ValueOneofCase.IntRangeValue: return (T)(object)ReadIntRange(value.IntRangeValue);
                case WelleVo.Value.ValueOneofCase.DateRangeValue: return (T)(object)ReadDateRange(value.DateRangeValue);
                case WelleVo.Value.ValueOneofCase.ObjectValue:
                    return (typeof(IRawConvertible).IsAssignableFrom(typeof(T)))
                        ? (T)(object)ParseObject(value.ObjectValue)
                        : (T)(object)CreateRef<T>(ParseObject(value.ObjectValue), cvt);
                case WelleVo.Value.ValueOneofCase.RefValue:
                    var r = RefCreator();
                    if(value.RefValue < LocalRefIdBase) r.Reset((DomainObjectId)(int)(uint)value.RefValue);
                    if(cvt != null) r = (IRef)cvt((T)(object)r);
                    if(_crossRefs != null)
                    {
                        if(_crossRefsValues.TryGetValue(value.RefValue, out var objvalue))
                            r.SetValue(objvalue);
                        else
                            _crossRefs.Add((r, value.RefValue));
                    }
                    return (T)(object)r;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        private WelleVo.Value WriteObject(IRawConvertible value)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack(); // with throw InsufficientExecutionStackException
            return WriteObjectRef(value)?? new WelleVo.Value { ObjectValue = value.ToRaw(this, new WelleVo.Object()) };
        }

        private WelleVo.Value WriteObjectRef(IRawConvertible value)
        {
            if(IsFlatRaw || !IsCrossRefSupported) return null;
            if(value is IDomainObject domainObject)
            {
                var id = domainObject.Id;
                if((uint)id != 0)
                {
                    if(!_writtenObjectIds.Contains(id))
                    {
                        _writtenObjectIds.Add(id);
                        return null;
                    }
                    return new WelleVo.Value { RefValue = (uint)id };
                }
            }
            if(_writtenObjects.TryGetValue(value, out var id2))
            {
                return new WelleVo.Value { RefValue = id2 };
            }
            var newId = ++_lastGeneratedId;
            _writtenObjects.Add(value, newId);
            var val = new WelleVo.Value { ObjectValue = value.ToRaw(this, new WelleVo.Object()) };
            val.ObjectValue.ObjectId = newId;
            return val;
        }
        #region ValuesConvertors
        private static ulong Write(DateTime value)
        {
            return (ulong)value.Ticks;
        }
        private static uint WriteDate(DateTime value)
        {
            return (uint)value.Subtract(startDateForDates).TotalDays;
        }

        private static ulong Write(Range<int> value)
        {
            return ((ulong)value.Start << 32) | ((uint)value.End);
        }

        private static ulong Write(Range<DateTime> value)
        {
            return ((ulong)value.Start.Subtract(startDateForDates).TotalDays << 32) | ((ulong)value.End.Subtract(startDateForDates).TotalDays);
        }

        private static DateTime ReadDateTime(ulong value)
        {
            return new DateTime((long)value, DateTimeKindUsed);
        }
        private static DateTime ReadDate(uint value)
        {
            return startDateForDates.AddDays(value);
        }

        private static Range<int> ReadIntRange(ulong value)
        {
            int s = (int)(value >> 32);
            int e = (int)(value & 0xFFFFFFFF);
            return s.To(e);
        }

        private static Range<DateTime> ReadDateRange(ulong value)
        {
            var s = startDateForDates.AddDays(value >> 32);
            var e = startDateForDates.AddDays(value & 0xFFFFFFFF);
            return s.To(e);
        }
        #endregion
        #region Cache Support
        WelleVo.Field GetField(WelleVo.Object raw, int fieldId)
        {
            var parsedObjectInfo = GetParsedObjectInfo(raw);
            var index = parsedObjectInfo.FieldIndexes[fieldId];
            if(raw.Scalar.Fields.Count <= index)
                return null;
            var field = raw.Scalar.Fields[index];
            return field.FieldId == fieldId ? field : null;
        }

        private ParsedObjectInfo GetParsedObjectInfo(WelleVo.Object raw)
        {
            if(_currentParsedObjectInfo != null && _currentParsedObjectInfo.ParsedObject.TryGetTarget(out var r) && r == raw)
            {
                return _currentParsedObjectInfo;
            }
            if(_currentParsedObjectInfo == null) _currentParsedObjectInfo = CreateNewParsedObjectInfo();
            _currentParsedObjectInfo.Parse(raw);
            return _currentParsedObjectInfo;
        }
        private void Release(ParsedObjectInfo parsedObjectInfo)
        {
            if(parsedObjectInfo != null && _cacheParsedObjectInfo.Count < 10)
            {
                _cacheParsedObjectInfo.Push(parsedObjectInfo);
            }
        }
        private ParsedObjectInfo CreateNewParsedObjectInfo()
        {
            return _cacheParsedObjectInfo.Count > 0 ? _cacheParsedObjectInfo.Pop() : new ParsedObjectInfo();
        }
        #endregion
    }
}
