/*
 * Groups three nested filters, project, step and resource, into the single value that
 * GroupTaskListFilter keeps as filterValue. Each nested filter is passed whole to AddField,
 * GetField and the JSON helper. How its content is written is left to those helpers.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {
    public class GroupTaskListFilterValue :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      /// <summary>
      /// Any of the three may be null. A new instance from the factory has all three null, and
      /// these methods pass them on without change.
      /// </summary>
      public DomainExternalResourcePoolNS.DTO.GroupTaskListProjectFilter project;
      public DomainExternalResourcePoolNS.DTO.GroupTaskListStepFilter step;
      public DomainExternalResourcePoolNS.DTO.GroupTaskListResourceFilter resource;

      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_project, this.project);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_step, this.step);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_resource, this.resource);
      }
      
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				// Reads the fields back after the inherited ones, using the same keys and order as
				// ToRawImpl. Each out argument replaces the earlier value.
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_project, out this.project);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_step, out this.step);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_resource, out this.resource);
      }

      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"project\" : "), this.project);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"step\" : "), this.step);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resource\" : "), this.resource);
        }

        protected override DomainType GetDomainType() => DomainType;

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilterValue), "GroupTaskListFilterValue", () => new GroupTaskListFilterValue(), -2);
    }
}
