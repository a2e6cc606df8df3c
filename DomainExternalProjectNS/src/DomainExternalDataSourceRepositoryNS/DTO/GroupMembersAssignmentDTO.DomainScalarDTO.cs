/*
 * Serializes an assignment record to raw form, reads it back and writes it as JSON. It covers
 * startDate and subUsers after the base class's own fields.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class GroupMembersAssignmentDTO : DomainScalarDTO
    { // default constructor for IRawConvertible object
        public GroupMembersAssignmentDTO() { 
        } 
        /// <summary>
        /// Shared descriptor whose factory builds blank instances through the parameterless
        /// constructor.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupMembersAssignmentDTO), nameof(GroupMembersAssignmentDTO), () => new GroupMembersAssignmentDTO(), -2);

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

			// startDate goes through the date-specific helpers. FillFromRawImpl reads it with
			// GetDateField, so both sides use the same date handling.
			AddDateField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_startDate, startDate);
			AddField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_subUsers, subUsers);

		}
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

			GetDateField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_startDate, out startDate);
			GetField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_subUsers, out subUsers);

		}

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			// Entries start with a comma, so this text extends an object that already has at least
			// one member.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"subUsers\" : "), subUsers);

		}
        protected override DomainType GetDomainType() => DomainType;
    }
}
