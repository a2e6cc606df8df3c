/*
 * Describes a data source as a DTO: string id, uniqueKey, name and description, plus a nested
 * ESMDataSourceParameters object. It converts them to and from raw storage form and appends them
 * as JSON. The base part is handled first, and the writer and reader use matching DtoClassesIds
 * constants.
 */
namespace DomainExternalProjectNS.DTO
{
    public class ESMDataSource : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public string id;
        public string uniqueKey;
        public string name;
        public string description;
        /// <summary>
        /// A nested DTO rather than a scalar; it is null until set or filled.
        /// </summary>
        public ESMDataSourceParameters parameters;

        public ESMDataSource()
            : base()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_uniqueKey, uniqueKey);
            AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_description, description);
            // The nested parameters object is handed to the same AddField call as the strings,
            // with no separate conversion step in this class.
            AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_parameters, parameters);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_uniqueKey, out uniqueKey);
            GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_description, out description);
            GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_parameters, out parameters);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"uniqueKey\" : "), uniqueKey);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
            // The nested object is appended through the same helper as the strings, each member
            // after a ", " separator.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parameters\" : "), parameters);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMDataSource), "ESMDataSource", () => { return new ESMDataSource(); }, -2);
    }
}
