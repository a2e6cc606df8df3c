/*
 * Request that carries a collection of user ids on top of BaseExternalResourcePoolRequest. The
 * userIds collection is written to raw form and read back under one DtoClassesIds key, and it
 * appears in JSON as a single member. The collection type DomainCollection<Int32> brings its own
 * per-closed-type descriptor.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System;
using System.Text;
using System.Linq;

namespace DomainExternalResourcePoolNS.DTO
{
    public class UpdateArtificialGroupsForUserRequest : BaseExternalResourcePoolRequest
    {
        /// <summary>
        /// Users whose artificial groups needs to be updated
        /// </summary>
        public DomainCollection<Int32> userIds;

        public static readonly new DomainType DomainType = new DomainType(typeof(UpdateArtificialGroupsForUserRequest), "UpdateArtificialGroupsForUserRequest", () => new UpdateArtificialGroupsForUserRequest(), -2);

        public UpdateArtificialGroupsForUserRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The key is unique to this class and must match the one read in FillFromRawImpl.
            AddField(rawConvertor, raw, DtoClassesIds.UpdateArtificialGroupsForUserRequest_userIds, userIds);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Replaces the whole collection reference through out rather than adding to an
            // existing collection.
            GetField(rawConvertor, raw, DtoClassesIds.UpdateArtificialGroupsForUserRequest_userIds, out userIds);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Emits the collection as one member after a comma separator.
            _str_.Append(", ").Append("\"userIds\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, userIds);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
