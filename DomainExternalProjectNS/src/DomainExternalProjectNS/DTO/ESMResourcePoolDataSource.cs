/*
 * Data source describing a resource pool: collections of resources, resource groups and teams,
 * plus the flag allowsResourceInAnyGroup, added to the fields of ESMDataSource. ToRawImpl writes
 * the base fields and then these four in declaration order, each under its own DtoClassesIds key.
 * FillFromRawImpl reads them back in the same order, and the JSON hook appends them under matching
 * names. The collections go through the typed AddField and GetField overloads with the full
 * DomainCollection type as the argument, while the bool uses the plain overload.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using DomainDTO.Structures;

namespace DomainExternalProjectNS.DTO
{
    public class ESMResourcePoolDataSource : ESMDataSource
    {
        //attributes
        public DomainCollection<ESMResource> resources;
        /// <summary>
        /// The constructor creates none of the three collections, so each one stays null until it
        /// is filled or assigned.
        /// </summary>
        public DomainCollection<ESMResourceGroup> groups;
        public DomainCollection<ESMTeam> teams;
        /// <summary>
        /// A plain bool, so it is false on a new instance.
        /// </summary>
        public bool allowsResourceInAnyGroup;

        public ESMResourcePoolDataSource()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // GetField below uses the same type argument and id for this field, so the read
            // matches this write.
            AddField<TRaw, DomainCollection<ESMResource>>(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_resources, resources);
            AddField<TRaw, DomainCollection<ESMResourceGroup>>(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_groups, groups);
            AddField<TRaw, DomainCollection<ESMTeam>>(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_teams, teams);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_allowsResourceInAnyGroup, allowsResourceInAnyGroup);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw, DomainCollection<ESMResource>>(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_resources, out resources);
            GetField<TRaw, DomainCollection<ESMResourceGroup>>(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_groups, out groups);
            GetField<TRaw, DomainCollection<ESMTeam>>(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_teams, out teams);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_allowsResourceInAnyGroup, out allowsResourceInAnyGroup);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resources\" : "), this.resources);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), this.groups);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teams\" : "), this.teams);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allowsResourceInAnyGroup\" : "), this.allowsResourceInAnyGroup);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMResourcePoolDataSource),
            nameof(ESMResourcePoolDataSource),
            () => new ESMResourcePoolDataSource(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
