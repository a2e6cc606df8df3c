/*
 * Holds data-guard settings for a resource pool: an integer field mapping plus three string values
 * (id, endpoint and name). Values pass between the fields and the raw storage form through
 * ToRawImpl and FillFromRawImpl, which use matching DtoClassesIds keys. They are rendered as JSON
 * by AddFieldsToJSON. The static DomainType supplies the factory that builds blank instances
 * before filling.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class ResourcePoolDataGuardSettings : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(ResourcePoolDataGuardSettings), nameof(ResourcePoolDataGuardSettings), () => new ResourcePoolDataGuardSettings(),
                                                                      -2);

        /// <summary>
        /// fieldMapping is a DomainCollection of ints stored as one field. It is null on a new
        /// instance, and this class never creates it.
        /// </summary>
        public DomainCollection<int> fieldMapping;
        /// <summary>
        /// id is a string here, unlike the int ids in some sibling DTOs.
        /// </summary>
        public string id;
        public string endpoint;
        public string name;

        public ResourcePoolDataGuardSettings()
        {
        }
        /// <summary>
        /// The base data is written first, then the four fields in declaration order, each under
        /// its own key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_fieldMapping, fieldMapping);
            AddField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_endpoint, endpoint);
            AddField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_name, name);
        }
        /// <summary>
        /// Reads each field back under the key it was written with. A field added to ToRawImpl
        /// needs a line here too, or it will not round-trip.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_fieldMapping, out fieldMapping);
            GetField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_endpoint, out endpoint);
            GetField(rawConvertor, raw, DtoClassesIds.ResourcePoolDataGuardSettings_name, out name);
        }
        /// <summary>
        /// Renders the collection and the three strings with the same value helper. Each pair is
        /// prefixed with ", ", so preceding builder content is assumed.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"fieldMapping\" : ").AppendJSONStringValue(fieldMapping);
            _str_.Append(", ")
                 .Append("\"id\" : ").AppendJSONStringValue(id);
            _str_.Append(", ")
                 .Append("\"endpoint\" : ").AppendJSONStringValue(endpoint);
            _str_.Append(", ")
                 .Append("\"name\" : ").AppendJSONStringValue(name);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}
