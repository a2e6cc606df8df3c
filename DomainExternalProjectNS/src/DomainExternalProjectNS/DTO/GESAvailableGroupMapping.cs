/*
 * Wraps a single string, fieldId, as a scalar DTO that the base class can convert to raw form,
 * read back from raw form and write out as JSON.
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
    public class GESAvailableGroupMapping : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        public string fieldId;

    #endregion

    #region Constructors

        public GESAvailableGroupMapping() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                // Only one field follows the base data, so the raw form of this type is the base
                // content plus fieldId.
                AddField(rawConvertor, raw, DtoClassesIds.GESAvailableGroupMapping_fieldId, fieldId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // fieldId gets whatever GetField assigns for this key; before that, a new instance
            // holds null.
            GetField(rawConvertor, raw, DtoClassesIds.GESAvailableGroupMapping_fieldId, out fieldId);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Produces a single comma-prefixed entry appended after the caller's existing text.
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"fieldId\" : ")), fieldId);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// The descriptor used by GetDomainType; its name string equals the class name.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.GESAvailableGroupMapping),
            "GESAvailableGroupMapping", () => new DomainExternalProjectNS.DTO.GESAvailableGroupMapping(), CoreDomainElementType.DTO);

    #endregion
    }
}
