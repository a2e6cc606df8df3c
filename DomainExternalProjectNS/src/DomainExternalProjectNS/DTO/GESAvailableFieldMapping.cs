/*
 * Pairs a string id, elvenixfFieldId, with a collection of strings in availableExternalFields,
 * carried as a scalar DTO. ToRawImpl writes both after the base data, FillFromRawImpl reads them
 * back in the same order, and AddFieldsToJSON appends them under their field names.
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
    public class GESAvailableFieldMapping : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        public string elvenixfFieldId;
        /// <summary>
        /// Null on a new instance; an empty collection and a null one are different states.
        /// </summary>
        public DomainCollection<string> availableExternalFields;

    #endregion

    #region Constructors

        public GESAvailableFieldMapping() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                // The JSON key and the DtoClassesIds constant both use the field's name as
                // spelled, elvenixfFieldId, so renaming it means changing the constant, the field
                // and the JSON string together.
                AddField(rawConvertor, raw, DtoClassesIds.GESAvailableFieldMapping_elvenixfFieldId, elvenixfFieldId);
                AddField(rawConvertor, raw, DtoClassesIds.GESAvailableFieldMapping_availableExternalFields, availableExternalFields);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GESAvailableFieldMapping_elvenixfFieldId, out elvenixfFieldId);
            GetField(rawConvertor, raw, DtoClassesIds.GESAvailableFieldMapping_availableExternalFields, out availableExternalFields);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"elvenixfFieldId\" : ")), elvenixfFieldId);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"availableExternalFields\" : ")), availableExternalFields);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// Lets the framework identify this type by name and create it empty through the
        /// parameterless constructor.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.GESAvailableFieldMapping),
            "GESAvailableFieldMapping", () => new DomainExternalProjectNS.DTO.GESAvailableFieldMapping(), CoreDomainElementType.DTO);

    #endregion
    }
}
