/*
 * Builds objects of a target domain from objects of a source domain, and serves as the raw
 * convertor the target objects read from while they fill themselves. CreateObject picks the target
 * type whose DbTypeId matches the source object's type and creates it. It then hands this
 * convertor back through FillFromRaw, and each Get call the new object makes reads a source field,
 * converting nested objects recursively. Collections, maps and calendars first write themselves
 * into a private holder through SetCollection, SetMap or SetCalendar, and the Get side then
 * converts the buffered values with GetConvertor. Converted objects are remembered per source
 * object, so shared and cyclic references map to one target instance.
 */
using Evsalin.Domain.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Evsalin.Domain
{
    public class CrossDomainObjectConvertor : Storage.IRawConvertor<IRawConvertible>
    {
        #region to Factory
        /// <summary>
        /// Field accessors of the source repository; every Get overload and HasField reads through
        /// them, so fields are read in source-domain terms.
        /// </summary>
        private readonly DomainObjectFieldAccessorRepository _srcFieldAccessors;
        
        private readonly DomainTypeRepository _srcTypes;
        private readonly DomainTypeRepository _trgTypes;

        /// <summary>
        /// Maps each source object already seen to its target object. CreateObject stores the entry
        /// before filling the new object, so a field that points back to an object still being
        /// filled gets that same instance. Entries are never removed, so one convertor instance
        /// shares its results across all calls made on it.
        /// </summary>
        private Dictionary<IRawConvertible, IRawConvertible> _converted = new Dictionary<IRawConvertible, IRawConvertible>();
        public bool IsFlatRaw { get { return false; } }

        public CrossDomainObjectConvertor(DomainTypeRepository srcTypes, DomainTypeRepository trgTypes, Func<IDomainObject, IRef> refCreator)
        {
            _srcTypes = srcTypes;
            _trgTypes = trgTypes;
            _srcFieldAccessors = srcTypes.Accessors;
            RefCreator = refCreator;
        }
        /// <summary>
        /// Wraps a converted target object into a reference; used wherever the requested element or
        /// value type is an IRef rather than the object itself.
        /// </summary>
        public Func<IDomainObject, IRef> RefCreator { get; }

        /// <summary>
        /// Resolves the target type in two steps: the source repository is indexed by the raw
        /// object's runtime type, and the resulting DbTypeId is looked up in the target repository.
        /// A type missing from either side raises an exception with the same message.
        /// </summary>
        public DomainType GetType(IRawConvertible raw)
        {
            var sourceType = _srcTypes[raw.GetType()];
            if (sourceType == null) throw new Exception("Unknown type " + raw.GetType());
            var type = _trgTypes.GetTypeById(sourceType.DbTypeId);
            if (type == null) throw new Exception("Unknown type " + raw.GetType());
            return type;
        }
        /// <summary>
        /// Null converts to null without touching the cache. For a new source object the order is
        /// create, register in _converted, then FillFromRaw, which calls back into the Get methods
        /// with the source object as raw. Registering only after filling would let a cycle such as
        /// A referencing B referencing A create A again and again.
        /// </summary>
        public IRawConvertible CreateObject(IRawConvertible raw)
        {
            if (raw == null) return null;
            if (_converted.TryGetValue(raw, out var result))
                return result;
            var type = GetType(raw);
            var obj = type.CreateObject();
            _converted[raw] = obj;
            obj.FillFromRaw(this, raw);
            return obj;
        }
        #endregion
        #region IRawConvertor<IRawConvertible> members
        /// <summary>
        /// The scalar Get overloads read straight from the source object through the source
        /// accessors; the return value tells whether the field was found, and the value needs no
        /// cross-domain conversion.
        /// </summary>
        public bool Get(IRawConvertible raw, int fieldId, out string value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        public bool Get(IRawConvertible raw, int fieldId, out int value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        public bool Get(IRawConvertible raw, int fieldId, out long value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }
        public bool Get(IRawConvertible raw, int fieldId, out decimal value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        public bool Get(IRawConvertible raw, int fieldId, out double value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }
        public bool Get(IRawConvertible raw, int fieldId, out float value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }


        public bool Get(IRawConvertible raw, int fieldId, out Range<int> value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        public bool Get(IRawConvertible raw, int fieldId, out Range<DateTime> value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        public bool Get(IRawConvertible raw, int fieldId, out DateTime value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        public bool Get(IRawConvertible raw, int fieldId, out bool value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        public bool Get(IRawConvertible raw, int fieldId, out byte value)
        {
            return _srcFieldAccessors.Get(raw, fieldId, out value);
        }

        /// <summary>
        /// A nested object is converted through CreateObject, so it joins the same cache. If the
        /// field is absent, value is null and false is returned; a present but null field also
        /// yields null, but with true.
        /// </summary>
        public bool Get(IRawConvertible raw, int fieldId, out IRawConvertible value)
        {
            var result = _srcFieldAccessors.Get(raw, fieldId, out IRawConvertible rawValue);
            value = result ? CreateObject(rawValue) : null;
            return result;
        }

        /// <summary>
        /// Fills the caller's existing reference instead of returning a new one. The source field
        /// is read as an IDomainObject and converted; when the field is absent the reference is
        /// left as it was.
        /// </summary>
        public bool Get(IRawConvertible raw, int fieldId, IRef value)
        {
            var result = _srcFieldAccessors.Get(raw, fieldId, out IDomainObject rawValue);
            if (result)
                value.SetValue((IDomainObject)CreateObject(rawValue));
            return result;
        }

        public bool GetAny<T>(IRawConvertible raw, int fieldId, out T value)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// The source value writes itself into a CalendarHolder through SetCalendar, and its
        /// buffered days, week, default and out-of-scope values are then returned either as stored
        /// or converted. Scope is copied unchanged in both cases.
        /// </summary>
        public void GetCalendar<T>(IRawConvertible raw, out IEnumerable<KeyValuePair<DateTime, T>> days, 
            out IEnumerable<KeyValuePair<DayOfWeek, T>> week, out T defaultValue, out Range<DateTime> scope, out T outOfScope, 
            Func<T, T> valueConvertor = null)
        {
            var holder = new CalendarHolder();
            raw.ToRaw<IRawConvertible>(this, holder);
            scope = holder.Scope;
            // The stored sequences are returned by a direct cast only when no per-value convertor
            // is given, T is exactly the stored type, and that type is neither a reference nor a
            // convertible object, since those must be mapped into the target domain.
            if (valueConvertor == null && typeof(T) == holder.Type && !typeof(IRef).IsAssignableFrom(holder.Type) && !typeof(IRawConvertible).IsAssignableFrom(holder.Type))
            {
                days = (IEnumerable<KeyValuePair<DateTime, T>>) holder.Collection;
                week = (IEnumerable<KeyValuePair<DayOfWeek, T>>)holder.Week;
                defaultValue = (T) holder.DefaultValue;
                outOfScope = (T) holder.OutOfScope;
                return;
            }
            
            // Otherwise the object-valued views are converted value by value. These Select calls
            // are deferred, so the conversions and any CreateObject calls run only when the caller
            // enumerates days or week, and run again on each enumeration; the cache keeps repeated
            // runs mapping to the same target objects.
            var valueCvt = GetConvertor(holder.Type, valueConvertor);
            days = holder.DaysObject.Select(x => new KeyValuePair<DateTime, T>(x.Key, valueCvt(x.Value)));
            week = holder.WeekObject.Select(x => new KeyValuePair<DayOfWeek, T>(x.Key, valueCvt(x.Value)));
            defaultValue = valueCvt(holder.DefaultValue );
            outOfScope = valueCvt(holder.OutOfScope);
        }

        /// <summary>
        /// Replaces the contents of target with the converted elements of the collection that raw
        /// writes into a CollectionHolder through SetCollection.
        /// </summary>
        public void GetCollection<T>(IRawConvertible raw, List<T> target, Func<T, T> valueConvertor = null)
        {
            
            var holder = new CollectionHolder();
            raw.ToRaw<IRawConvertible>(this, holder);
            
            IEnumerable<T> enumerable;
            // Fast path: the buffered sequence already has the requested element type and holds
            // plain values, so it is used as it is.
            if (holder.Collection is IEnumerable<T> en && !typeof(IRef).IsAssignableFrom(holder.Type) && !typeof(IRawConvertible).IsAssignableFrom(holder.Type))
            {
                enumerable = en;
            }
            else if (holder.Type.IsEnum)
            {
                // Enum elements are unboxed as int before the cast to T, so the stored enum must
                // have int as its underlying type; for example, a stored member whose number is 3
                // becomes (T)3.
                enumerable = holder.Collection.Cast<object>().Select(x => (T)(object)(int)x);

            }
            else
            {
                // The remaining cases need T to be a reference or a convertible object. Source
                // elements are first reduced to source objects, with a reference dereferenced by
                // GetValue, then converted with CreateObject, and wrapped with RefCreator when T
                // is a reference. Any other pairing raises NotSupportedException.
                var typeT = typeof(T);
                var isRef = typeof(IRef).IsAssignableFrom(typeT);
                var isCustom = typeof(IRawConvertible).IsAssignableFrom(typeT);
                if (isRef || isCustom)
                {
                    IEnumerable<IRawConvertible> sourceObjects;
                    if (typeof(IRef).IsAssignableFrom(holder.Type))
                    {
                        sourceObjects = holder.Collection.Cast<IRef>().Select(x => x.GetValue());
                    }
                    else if (typeof(IRawConvertible).IsAssignableFrom(holder.Type))
                    {
                        sourceObjects = holder.Collection.Cast<IRawConvertible>();
                    }
                    else
                    {
                        throw CannotConvertException(holder.Type, typeT);
                    }

                    if (isRef)
                    {
                        enumerable = sourceObjects.Select(x => (T)(object)RefCreator((IDomainObject)CreateObject(x)));
                    }
                    else
                    {
                        enumerable = sourceObjects.Select(x => CreateObject(x)).Cast<T>();
                    }

                }
                else 
                {
                    throw CannotConvertException(holder.Type, typeT);
                }
            }
            // Clear must come before setting Capacity, because List<T> throws when Capacity is set
            // below the current Count and clearing makes Count zero. Length is the count passed to
            // SetCollection, so a negative count would also throw here.
            target.Clear();
            target.Capacity = holder.Length;


            // The optional valueConvertor runs after the cross-domain conversion, on values
            // already of type T.
            target.AddRange(valueConvertor == null ? enumerable : enumerable.Select(x => valueConvertor(x)));
            

        }

        /// <summary>
        /// Builds a per-value function from a boxed source value of type from to T, choosing the
        /// case once so the type checks are not repeated for each element. Checks run in order:
        /// identical primitive types are cast, enum targets unbox an int, reference and convertible
        /// targets go through CreateObject, and any other identical type is cast. When postCvt is
        /// given, it is applied to the result in every case.
        /// </summary>
        internal Func<object, T> GetConvertor<T>(Type from, Func<T, T> postCvt = null)
        {
            var typeT = typeof(T);
            if (typeT == from && from.IsPrimitive)
            {
                return x => postCvt == null ? (T) x : postCvt((T) x);
            }

            // Enum targets take this branch whatever the source type is, so each boxed value must
            // be an int. A value of any other type makes the unboxing throw when the function is
            // called, not when it is built.
            if (typeT.IsEnum)
            {
                return x => postCvt == null ? (T)(object)(int)x : postCvt((T)(object)(int)x);
            }

            var isRef = typeof(IRef).IsAssignableFrom(typeT);
            var isCustom = typeof(IRawConvertible).IsAssignableFrom(typeT);


            // A reference can be built from a source reference, which is dereferenced first, or
            // directly from a source object; either way the target object comes from CreateObject
            // and is wrapped by RefCreator.
            if (isRef)
            {
                if (typeof (IRef).IsAssignableFrom(from))
                {
                    if (postCvt == null)
                    {
                        return x => (T) (object) RefCreator((IDomainObject) CreateObject(((IRef) x).GetValue()));
                    }

                    return x => postCvt((T) (object) RefCreator((IDomainObject) CreateObject(((IRef) x).GetValue())));
                }

                if (typeof (IRawConvertible).IsAssignableFrom(from))
                {
                    if (postCvt == null)
                    {
                        return x => (T) (object) RefCreator((IDomainObject) CreateObject((IRawConvertible) x));
                    }

                    return x => postCvt((T) (object) RefCreator((IDomainObject) CreateObject((IRawConvertible) x)));
                }
                throw CannotConvertException(from, typeT);
            }
            // A convertible target uses the same mapping without the wrapping and returns the
            // object CreateObject produced.
            if (isCustom)
            {
                if (typeof(IRef).IsAssignableFrom(from))
                {
                    if (postCvt == null)
                    {
                        return x => (T) (object) CreateObject(((IRef) x).GetValue());
                    }

                    return x => postCvt((T) (object) CreateObject(((IRef) x).GetValue()));
                }

                if (typeof(IRawConvertible).IsAssignableFrom(from))
                {
                    if (postCvt == null)
                    {
                        return x => (T)(object)CreateObject((IRawConvertible)x);
                    }

                    return x => postCvt((T)(object)CreateObject((IRawConvertible)x));
                }
                throw CannotConvertException(from, typeT);
            }
            // Non-primitive plain types such as string or DateTime pass through only when the
            // source and target types are identical.
            if (typeT == from) return x => postCvt == null ? (T) x : postCvt((T) x);
            throw CannotConvertException(from, typeT);
        }
        

        /// <summary>
        /// Converted objects report no identity; the result is DomainObjectId.None for any input.
        /// </summary>
        public DomainObjectId GetId(IRawConvertible raw)
        {
            return DomainObjectId.None;
        }

        /// <summary>
        /// Returned rather than thrown, so callers write throw CannotConvertException(...) and the
        /// compiler sees that the branch ends there.
        /// </summary>
        private static Exception CannotConvertException(Type from, Type to)
        {
            return new NotSupportedException("Conversion from " + @from.FullName + " to " + to.FullName +
                                             " is not supported");
        }

        /// <summary>
        /// Converts the map that raw writes into a MapHolder through SetMap, deciding for keys and
        /// values separately whether they can be kept or must be converted.
        /// </summary>
        public void GetMap<TK, TV>(IRawConvertible raw, out IEnumerable<KeyValuePair<TK, TV>> value, Func<TV, TV> valueConvertor = null, Func<TK, TK> keyConvertor = null)
        {

            var holder = new MapHolder();
            raw.ToRaw<IRawConvertible>(this, holder);

            var isRefTk = typeof(IRef).IsAssignableFrom(typeof(TK));
            var isCustomTK = typeof(IRawConvertible).IsAssignableFrom(typeof(TK));

            var isRefTV = typeof(IRef).IsAssignableFrom(typeof(TV));
            var isCustomTV = typeof(IRawConvertible).IsAssignableFrom(typeof(TV));

            // Fast path: the stored pairs already have types TK and TV and neither side is a
            // reference or convertible object, so only the optional convertors are applied. With
            // neither convertor given, the stored sequence itself is returned.
            if (holder.Collection is IEnumerable<KeyValuePair<TK,TV>> en && !(isRefTk || isRefTV || isCustomTK || isCustomTV))
            {
                if (valueConvertor != null)
                {
                    if (keyConvertor != null)
                    {
                        value = en.Select(x => new KeyValuePair<TK, TV>(keyConvertor(x.Key), valueConvertor(x.Value)));

                    }
                    else
                    {
                        value = en.Select(x => new KeyValuePair<TK, TV>(x.Key, valueConvertor(x.Value)));
                    }
                }
                else
                {
                    if (keyConvertor != null)
                    {
                        value = en.Select(x => new KeyValuePair<TK, TV>(keyConvertor(x.Key), x.Value));
                    }
                    else
                    {
                        value = en;
                    }
                }
                return;
            }
            else
            {
                // Values need conversion here. If the keys are plain and the typed-key view
                // matches TK, the keys are kept and only valueCvt runs. Otherwise the fully boxed
                // view is used and the keys get their own convertor built from KeyType. As
                // elsewhere, the Select is deferred until value is enumerated.
                var valueCvt = GetConvertor(holder.Type, valueConvertor);
                if (holder.CollectionTkObject is IEnumerable<KeyValuePair<TK, object>> keyObjCollection &&
                    !(isRefTk || isCustomTK))
                {
                    if (keyConvertor == null)
                    {
                        value =
                            keyObjCollection.Select(
                                x => new KeyValuePair<TK, TV>(x.Key, valueCvt(x.Value)));
                        return;
                    }
                    else
                    {
                        value =
                            keyObjCollection.Select(
                                x => new KeyValuePair<TK, TV>(keyConvertor(x.Key), valueCvt(x.Value)));
                        return;
                    }

                }
                else
                {
                    var keyCvt = GetConvertor(holder.KeyType, keyConvertor);
                    value =
                        holder.CollectionObjectObject.Select(
                            x => new KeyValuePair<TK, TV>(keyCvt(x.Key), valueCvt(x.Value)));
                    return;
                }
            }
        }


        /// <summary>
        /// Answered by the source field accessors, like the Get overloads.
        /// </summary>
        public bool HasField(IRawConvertible raw, int fieldId)
        {
            return _srcFieldAccessors.HasField(raw, fieldId);
        }

        public void InitScalar(IRawConvertible raw)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, string value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, int value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, long value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, decimal value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, double value)
        {
            throw new NotImplementedException();
        }


        public void Set(IRawConvertible raw, int fieldId, float value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, Range<int> value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, Range<DateTime> value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, DateTime value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, bool value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, byte value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, DomainObjectId value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, IRawConvertible value)
        {
            throw new NotImplementedException();
        }

        public void Set(IRawConvertible raw, int fieldId, IRef value)
        {
            throw new NotImplementedException();
        }

        public void SetAny<T>(IRawConvertible raw, int fieldId, T value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Receiving end of GetCalendar: raw must be the CalendarHolder built there, and any other
        /// raw throws. Besides the typed sequences it stores object-valued views of days and week,
        /// which the converting path in GetCalendar reads; the views are deferred Selects over the
        /// given sequences.
        /// </summary>
        public void SetCalendar<T>(IRawConvertible raw, int count, IEnumerable<KeyValuePair<DateTime, T>> days, 
            IEnumerable<KeyValuePair<DayOfWeek, T>> week, T defaultValue, Range<DateTime> scope, T outOfScope)
        {
            var holder = raw as CalendarHolder;
            if (holder==null) throw new NotImplementedException();
            holder.Collection = days;
            holder.Length = count;
            holder.Type = typeof (T);
            holder.Week = week;
            holder.Scope = scope;
            holder.OutOfScope = outOfScope;
            holder.DefaultValue = defaultValue;

            holder.DaysObject = days.Select(x => new KeyValuePair<DateTime, object>(x.Key, x.Value));
            holder.WeekObject = week.Select(x => new KeyValuePair<DayOfWeek, object>(x.Key, x.Value));

        }
        /// <summary>
        /// Receiving end of GetCollection: records the sequence, the count later used as list
        /// capacity, and the element type that decides which conversion applies.
        /// </summary>
        public void SetCollection<T>(IRawConvertible raw, int count, IEnumerable<T> value)
        {
            var holder = raw as CollectionHolder;
            if (holder == null) throw new NotImplementedException();
            holder.Collection = value;
            holder.Length = count;
            holder.Type = typeof (T);
        }

        public void SetId(IRawConvertible raw, DomainObjectId value)
        {
        }

        /// <summary>
        /// Receiving end of GetMap. Type holds the value type and KeyType the key type.
        /// CollectionTkObject boxes only the values so that plain keys can be kept, and
        /// CollectionObjectObject boxes both sides for when the keys also need conversion. Both are
        /// deferred views of value.
        /// </summary>
        public void SetMap<TK, TV>(IRawConvertible raw, int count, IEnumerable<KeyValuePair<TK, TV>> value)
        {
            var holder = raw as MapHolder;
            if (holder == null) throw new NotImplementedException();
            holder.Collection = value;
            holder.Length = count;
            holder.Type = typeof(TV);
            holder.KeyType = typeof(TK);
            
            holder.CollectionTkObject = value.Select(x => new KeyValuePair<TK, object>(x.Key, x.Value));
            holder.CollectionObjectObject = value.Select(x => new KeyValuePair<object, object>(x.Key, x.Value));
        }

        public void SetType(IRawConvertible raw, DomainType value)
        {
        }

        public IRawConvertible ToRaw(IRawConvertible obj)
        {


            throw new NotImplementedException();
        }


        /// <summary>
        /// Scratch target passed to a source object's ToRaw, so the SetCollection, SetMap and
        /// SetCalendar calls can capture a sequence, its count and its element type before
        /// conversion.
        /// </summary>
        private class CollectionHolder : IRawConvertible
        {
            public IEnumerable Collection { get; set; }
            public int Length { get; internal set; }
            public Type Type { get; set; }
            public void FillFromRaw<TRaw>(Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
            {

                throw new NotImplementedException();
            }
            public TRaw ToRaw<TRaw>(Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Adds the key type and the two object-valued views that GetMap reads when keys or values
        /// need conversion.
        /// </summary>
        private class MapHolder : CollectionHolder
        {
            public Type KeyType { get; set; }
            public Type TrgKeyType { get; protected set; }
            public Type TrgType { get; protected set; }
            public IEnumerable CollectionTkObject { get; set; }
            public IEnumerable<KeyValuePair<object, object>> CollectionObjectObject { get; set; }
        }
        /// <summary>
        /// Adds the calendar parts that GetCalendar returns: weekday values, default and
        /// out-of-scope values, the scope range, and object-valued views of days and week for the
        /// converting path.
        /// </summary>
        private class CalendarHolder : CollectionHolder
        {
            public IEnumerable Week { get; set; }
            public object DefaultValue { get; set; }
            public Range<DateTime> Scope { get; set; }
            public object OutOfScope { get; set; }
            
            public IEnumerable<KeyValuePair<DateTime, object>> DaysObject { get; set; }
            public IEnumerable<KeyValuePair<DayOfWeek, object>> WeekObject { get; set; }
        }
        #endregion

    }
}
