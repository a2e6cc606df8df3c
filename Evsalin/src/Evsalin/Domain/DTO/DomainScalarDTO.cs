/*
 * Base for single-object DTOs that move an Id and typed fields between themselves and a raw form
 * through an IRawConvertor, and that print themselves as a JSON-like object. ToRaw and FillFromRaw
 * handle the Id, plus the domain type on save, then hand over to ToRawImpl or FillFromRawImpl.
 * Subclasses override those two to write or read their own fields with the protected AddField and
 * GetField helpers, keyed by integer field ids. ToString and the Utils string extensions both
 * print through AppendAsJSONStringTo, into which subclasses splice their fields via
 * AddFieldsToJSON.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System;
using System.Linq;
using System.Text;

namespace Evsalin.Domain.DTO
{
    public abstract class DomainScalarDTO : IRawConvertible
    {
        public static readonly DomainType DomainType;

        protected abstract DomainType GetDomainType();

        public DomainObjectId Id { get; set; }

        public TRaw ToRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Id and type are written before the subclass step; the default ToRawImpl then calls
            // InitScalar, and an override that does not call the base skips that call.
            rawConvertor.SetId(raw, Id);
            rawConvertor.SetType(raw, GetDomainType());
            ToRawImpl(rawConvertor, raw);
            return raw;
        }

        public void FillFromRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Id is read before FillFromRawImpl runs, so an override already sees it set.
            Id = rawConvertor.GetId(raw);
            FillFromRawImpl(rawConvertor, raw);
        }

        protected virtual void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            rawConvertor.InitScalar(raw);
        }

        protected virtual void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            //nothing by default
        }

        /// <summary>
        /// Each overload forwards to the convertor's Set for the same value type, so the Set that
        /// runs is fixed at compile time by the argument's static type; the value 5 passed as an
        /// int and as a long reaches different Set overloads.
        /// </summary>
        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, string field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, int field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, decimal field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, double field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, float field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, long field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, byte field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, DateTime field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddDateField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, DateTime field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, bool field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, Range<DateTime> field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, Range<Int32> field)
        {
            cvt.Set(raw, fieldId, field);
        }

        protected void AddField<TRaw, T>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, T field) where T : class, IRawConvertible
        {
            cvt.Set(raw, fieldId, field);
        }

        /// <summary>
        /// The enum is boxed and unboxed as int, so only enums whose underlying type is int pass;
        /// any other underlying type throws InvalidCastException at run time, and GetEnumField
        /// below has the same limit.
        /// </summary>
        protected void AddEnumField<TRaw, T>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, T field) where T : struct
        {
            cvt.Set(raw, fieldId, (int)(object)field);
        }

        /// <summary>
        /// The getters mirror the setters: each reads through the convertor's Get for the matching
        /// type into the out parameter.
        /// </summary>
        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out string field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out int field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out decimal field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out double field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out float field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out long field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out byte field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out DateTime field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetDateField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out DateTime field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out bool field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out Range<DateTime> field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        protected void GetField<TRaw>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out Range<Int32> field)
        {
            cvt.Get(raw, fieldId, out field);
        }

        /// <summary>
        /// Reads the nested value as IRawConvertible and casts it to T; a value of another type
        /// throws InvalidCastException, while null stays null.
        /// </summary>
        protected void GetField<TRaw, T>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out T field) where T : class, IRawConvertible
        {
            IRawConvertible result;
            cvt.Get(raw, fieldId, out result);
            field = (T)result;
        }

        protected void GetEnumField<TRaw, T>(IRawConvertor<TRaw> cvt, TRaw raw, int fieldId, out T field) where T : struct
        {
            int result;
            cvt.Get(raw, fieldId, out result);
            field = (T)(object)result;
        }

        public override string ToString()
        {
            // Uses a fresh builder on each call; the Utils overload for DomainScalarDTO calls
            // AppendAsJSONStringTo to write into an existing builder instead.
            return AppendAsJSONStringTo(new StringBuilder()).ToString();
        }

        internal StringBuilder AppendAsJSONStringTo(StringBuilder sb)
        {
            // The runtime class name becomes _type, so a subclass named Order with no fields
            // prints { "_type":"Order" }.
            sb.Append("{ \"_type\":\"");
            sb.Append(this.GetType().Name);
            sb.Append('\"');
            AddFieldsToJSON(sb);
            sb.Append(" }");
            return sb;
        }

        /// <summary>
        /// Empty by default; whatever a subclass appends lands right after the _type pair and
        /// before the closing brace, with no separator added for it.
        /// </summary>
        protected virtual void AddFieldsToJSON(StringBuilder _str_)
        {
        }
    }
}
