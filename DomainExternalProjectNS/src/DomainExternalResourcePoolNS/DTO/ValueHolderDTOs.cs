/*
 * Defines serializable scalar DTOs: a record of three skill integers, and a small family of value
 * holders made of a base with no fields, an array of holders and a boolean. Each class writes its
 * fields to a raw form through an IRawConvertor and reads them back in the same order, each keyed
 * by an id from DtoClassesIds. Both raw methods call the base implementation first, so inherited
 * fields come before the class's own. A static DomainType per class carries its name and a factory
 * lambda, and GetDomainType returns it.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalResourcePoolNS.DTO
{
    /// <summary>
    /// Three integers stored under their own field ids; the code does not check that minLevel is at
    /// most maxLevel.
    /// </summary>
    public class TimesheetSkill : DomainScalarDTO
    {
        public int skill;
        public int minLevel;
        public int maxLevel;

        public TimesheetSkill()
        {
        }

        /*************************************************
         * IRawConvertible implementation
         */
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base fields are written first, so the raw layout is base fields followed by
            // these three in this order.
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_skill, skill);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_minLevel, minLevel);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_maxLevel, maxLevel);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            // Each field is read with the same id used when writing, so a new field needs a
            // matching AddField and GetField under one id.
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_skill, out skill);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_minLevel, out minLevel);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_maxLevel, out maxLevel);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each entry starts with a comma separator, so the JSON object must already contain a
            // member before these. The integer values go through AppendJSONStringValue like the
            // other fields.
            _str_.Append(", ").Append("\"skill\" : "); Utils.AppendJSONStringValue(_str_, skill);
            _str_.Append(", ").Append("\"minLevel\" : "); Utils.AppendJSONStringValue(_str_, minLevel);
            _str_.Append(", ").Append("\"maxLevel\" : "); Utils.AppendJSONStringValue(_str_, maxLevel);
        }

        /*************************************************
         * Type implementation for this object
         */
        public static readonly new DomainType DomainType = new DomainType(
            typeof(TimesheetSkill),
            "TimesheetSkill",
            () => { return new TimesheetSkill(); },
            -2);

        /// <summary>
        /// Returns the static descriptor of this class; the field is declared with new to hide the
        /// base's, so a caller holding a base reference still gets the runtime type's descriptor.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// A holder with no fields of its own that serves as the common base of the array and bool
    /// holders. Its raw overrides only delegate to the base.
    /// </summary>
    public class ValueHolder : DomainScalarDTO
    {
        public ValueHolder()
        {
        }

        /*************************************************
         * IRawConvertible implementation
         */
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Adds no JSON members; the subclasses' AddFieldsToJSON overrides do not call this one.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        /*************************************************
         * Type implementation for this object
         */
        public static readonly new DomainType DomainType = new DomainType(
            typeof(ValueHolder),
            "ValueHolder",
            () => { return new ValueHolder(); },
            -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    #region value holder DTO

    /// <summary>
    /// Holds a collection typed as ValueHolder, so its elements can be any holder, including nested
    /// ArrayValueHolder instances.
    /// </summary>
    public class ArrayValueHolder : ValueHolder
    {
        /// <summary>
        /// Null after construction until it is assigned or filled from raw.
        /// </summary>
        public DomainCollection<ValueHolder> values;

        public ArrayValueHolder()
        {
        }

        /*************************************************
         * IRawConvertible implementation
         */
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            // The whole collection is passed as a single field under one id.
            AddField(rawConvertor, raw, DtoClassesIds.ArrayValueHolder_values, values);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ArrayValueHolder_values, out values);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"values\" : "); Utils.AppendJSONStringValue(_str_, values);
        }

        /*************************************************
         * Type implementation for this object
         */
        public static readonly new DomainType DomainType = new DomainType(
            typeof(ArrayValueHolder),
            "ArrayValueHolder",
            () => { return new ArrayValueHolder(); },
            -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Wraps one boolean, false after construction.
    /// </summary>
    public class BoolValueHolder : ValueHolder
    {
        public bool value;

        public BoolValueHolder()
        {
        }

        /*************************************************
         * IRawConvertible implementation
         */
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.BoolValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            // Overwrites value with what the convertor returns for this id.
            GetField(rawConvertor, raw, DtoClassesIds.BoolValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"value\" : "); Utils.AppendJSONStringValue(_str_, value);
        }

        /*************************************************
         * Type implementation for this object
         */
        public static readonly new DomainType DomainType = new DomainType(
            typeof(BoolValueHolder),
            "BoolValueHolder",
            () => { return new BoolValueHolder(); },
            -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
    #endregion value holder
}
