/*
 * Describes an external data source with string id, name, description and external-system fields,
 * plus a nested ExternalDataSourceParameters DTO. The class only moves these values between its
 * fields and the base class's raw and JSON formats. ToRawImpl writes them after the base data,
 * FillFromRawImpl reads them back in the same order under the same DtoClassesIds keys, and
 * AddFieldsToJSON appends them as name-value pairs. GetDomainType and the static DomainType let
 * the framework identify and construct the type.
 */
using System.Text;
using Evsalin.Core;
using Evsalin.Domain;
using Evsalin.Domain.Query;
using Evsalin.Domain.BlockCategory;
using Evsalin.Domain.Storage;


using Evsalin.Algorithm;
using Evsalin.Domain.Compare;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Value;
using Evsalin.Domain.WorkCategory;
using Domain;
using DomainCoreProjectNS.DTOGeneration;


namespace DomainExternalProjectNS.DTO
{
    public class ExternalDataSourceDTO : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        public string id;
        public string name;
        public string description;
        public string externalSystem;
        /// <summary>
        /// A nested DTO; a new instance leaves it null, as it does all four strings.
        /// </summary>
        public DomainExternalProjectNS.DTO.ExternalDataSourceParameters parameters;

    #endregion

    #region Constructors

        public ExternalDataSourceDTO() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_id, id);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_name, name);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_description, description);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_externalSystem, externalSystem);
                // The parameters object is written as a single field value next to the strings
                // rather than being flattened into this record.
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_parameters, parameters);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_description, out description);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_externalSystem, out externalSystem);
            // Each out argument overwrites its field, so calling this on an instance that already
            // has values replaces them rather than merging.
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_parameters, out parameters);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"id\" : ")), id);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"name\" : ")), name);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"description\" : ")), description);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"externalSystem\" : ")), externalSystem);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"parameters\" : ")), parameters);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// The factory lambda builds an empty instance through the parameterless constructor, which
        /// FillFromRawImpl can then populate.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.ExternalDataSourceDTO),
            "ExternalDataSourceDTO", () => new DomainExternalProjectNS.DTO.ExternalDataSourceDTO(), CoreDomainElementType.DTO);

    #endregion
    }
}
