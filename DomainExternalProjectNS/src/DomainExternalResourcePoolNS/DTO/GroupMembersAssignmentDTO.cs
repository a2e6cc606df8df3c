/*
 * Holds one entry of a group's members, a start date and a list of integer subUsers values, and
 * converts them like the other DTOs here. The date is written and read through the date-specific
 * helpers.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {

    public class GroupMembersAssignmentDTO :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      public System.DateTime startDate;
      public DomainCollection<System.Int32> subUsers;

      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         // startDate is written with AddDateField, and FillFromRawImpl reads it back with
         // GetDateField. Keep these two helpers paired so the date returns to the same field.
         AddDateField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_startDate, this.startDate);
         AddField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_subUsers, this.subUsers);
      }
      
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				GetDateField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_startDate, out this.startDate);
				GetField(rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_subUsers, out this.subUsers);
      }

      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The DateTime is handed to AppendJSONStringValue as it is. Its text form is decided
            // inside that helper.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), this.startDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"subUsers\" : "), this.subUsers);
        }

        protected override DomainType GetDomainType() => DomainType;

        public static readonly DomainType DomainType = new DomainType(typeof(GroupMembersAssignmentDTO), "GroupMembersAssignmentDTO", () => new GroupMembersAssignmentDTO(), -2);
    }
}
