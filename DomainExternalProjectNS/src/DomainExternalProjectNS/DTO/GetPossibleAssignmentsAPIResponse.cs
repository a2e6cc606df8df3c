using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Lists the user ids and group ids that a task may be assigned to.
    /// </summary>
    public class GetPossibleAssignmentsAPIResponse : BaseAPIResponse
    {
        public DomainCollection<int> users;
        public DomainCollection<int> groups;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Users and groups are kept as separate lists, so an id may appear in both without
            // meaning the same entity.
            AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_users, users);
            AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_groups, groups);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_users, out users);
            GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_groups, out groups);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"users\" : "), users);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetPossibleAssignmentsAPIResponse), "GetPossibleAssignmentsAPIResponse", () => new GetPossibleAssignmentsAPIResponse(), -2);
    }
}
