/*
 * Wraps two nested settings objects, authorization and data-guard, as one scalar DTO. ToRawImpl
 * writes both under their DtoClassesIds keys after the base data, and FillFromRawImpl reads them
 * back under the same keys. AddFieldsToJSON renders them as nested JSON values. The static
 * DomainType lets the framework create and identify instances.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class PublicSettings : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(PublicSettings), nameof(PublicSettings), () => new PublicSettings(),
                                                                      -2);

        /// <summary>
        /// Nested DTOs. Both stay null on a freshly constructed instance until they are filled from
        /// raw data or assigned.
        /// </summary>
        public AuthorizationSettings authorizationSettings;
        public DataGuardSettings dataGuardSettings;

        public PublicSettings()
        {
        }
        /// <summary>
        /// Writes the base data first, then both nested settings objects through the general
        /// AddField.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.PublicSettings_authorizationSettings, authorizationSettings);
            AddField(rawConvertor, raw, DtoClassesIds.PublicSettings_dataGuardSettings, dataGuardSettings);
        }
        /// <summary>
        /// Reads both settings back under the same keys used in ToRawImpl.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.PublicSettings_authorizationSettings, out authorizationSettings);
            GetField(rawConvertor, raw, DtoClassesIds.PublicSettings_dataGuardSettings, out dataGuardSettings);
        }
        /// <summary>
        /// Each pair is prefixed with ", ", which assumes earlier content has already been written
        /// to the builder.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"authorizationSettings\" : ").AppendJSONStringValue(authorizationSettings);
            _str_.Append(", ")
                 .Append("\"dataGuardSettings\" : ").AppendJSONStringValue(dataGuardSettings);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}
