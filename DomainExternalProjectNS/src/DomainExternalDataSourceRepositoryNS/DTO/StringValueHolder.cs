/*
 * Defines two ValueHolder subclasses, one holding a DomainCollection of strings and one holding a
 * single string. Each writes its value to a raw form through IRawConvertor, reads it back, and
 * appends it to JSON text. Both follow the same pattern: base fields first, then the class's own
 * field under its own DtoClassesIds constant.
 */
using Evsalin.Domain.Object;
using DomainDTO;


namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class StringsValueHolder : ValueHolder
    {

		public DomainCollection<string> values;

        public StringsValueHolder()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.StringsValueHolder_values, this.values);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // GetField assigns values through an out parameter, so any collection held before the
            // call is replaced rather than added to.
            GetField(rawConvertor, raw, DtoClassesIds.StringsValueHolder_values, out this.values);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"values\" : "), this.values);
        }

        /// <summary>
        /// Returns the static DomainType, so callers holding a ValueHolder reference get this
        /// subclass's registration rather than the base class's.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.StringsValueHolder), "StringsValueHolder", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.StringsValueHolder(); }, -2);


    }


    public class StringValueHolder : ValueHolder
    {

		public string value;

        public StringValueHolder()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.StringValueHolder_value, this.value);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.StringValueHolder_value, out this.value);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		/// <summary>
		/// The factory delegate relies on the parameterless constructor; removing that constructor
		/// would stop the delegate from compiling.
		/// </summary>
		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.StringValueHolder), "StringValueHolder", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.StringValueHolder(); }, -2);

    }
}
