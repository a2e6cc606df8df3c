/*
 * Holds the settings for an external data source: an ExternalDataSourceType value, a connection
 * string and three generic string parameters. It is the type of ExternalDataSourceDTO's parameters
 * field. Serialization follows the base DTO pattern: each override calls the base first, then
 * handles this class's five fields in declaration order. The enum is the one field that uses
 * dedicated helpers.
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
    public class ExternalDataSourceParameters : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        /// <summary>
        /// An enum field; a fresh instance holds the enum's zero value until FillFromRawImpl
        /// assigns it.
        /// </summary>
        public ExternalDataSourceType type;
        public string connection;
        public string param1;
        public string param2;
        public string param3;

    #endregion

    #region Constructors

        public ExternalDataSourceParameters() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                // type is written with AddEnumField and read back with GetEnumField, while the
                // strings use the generic AddField and GetField.
                AddEnumField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_type, type);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_connection, connection);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param1, param1);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param2, param2);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param3, param3);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Base fields are filled before this class's own, mirroring the write order in
            // ToRawImpl.
            base.FillFromRawImpl(rawConvertor, raw);
            GetEnumField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_type, out type);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_connection, out connection);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param1, out param1);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param2, out param2);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param3, out param3);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The enum value goes to the same JSON helper as the strings, and how it is rendered
            // depends on that helper.
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"type\" : ")), type);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"connection\" : ")), connection);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"param1\" : ")), param1);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"param2\" : ")), param2);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"param3\" : ")), param3);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// Static, so one descriptor serves all instances; GetDomainType returns it, so even a
        /// base-typed reference reports this concrete type.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.ExternalDataSourceParameters),
            "ExternalDataSourceParameters", () => new DomainExternalProjectNS.DTO.ExternalDataSourceParameters(), CoreDomainElementType.DTO);

    #endregion
    }
}
