/*
 * Carries a task-list filter record: a string id and name, an int userId, created and updated
 * timestamps, the criteria as a nested GroupTaskListFilterValue, and a list of columns. The raw
 * methods call the base class first, then handle the seven fields in one order under matching
 * keys. The JSON method appends the same seven entries, each starting with a comma.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {

    public class GroupTaskListFilter :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      /// <summary>
      /// id is a string here, unlike the int ids in GroupDTO and LvlConfiguration.
      /// </summary>
      public String id;
      public String name;
      public int userId;
      /// <summary>
      /// createdOn and updatedOn go through plain AddField and GetField, not the date helpers used
      /// for GroupMembersAssignmentDTO.startDate. Whichever pair is used must be the same in both
      /// raw methods.
      /// </summary>
      public System.DateTime createdOn;
      public System.DateTime updatedOn;
      /// <summary>
      /// Holds separate project, step and resource filters. It is null on a fresh instance until
      /// set or filled.
      /// </summary>
      public DomainExternalResourcePoolNS.DTO.GroupTaskListFilterValue filterValue;
      /// <summary>
      /// A collection of TaskListColumn items, passed as one field and null until set or filled.
      /// </summary>
      public DomainCollection<DomainExternalResourcePoolNS.DTO.TaskListColumn> shownFields;

      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_id, this.id);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_name, this.name);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_userId, this.userId);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_createdOn, this.createdOn);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_updatedOn, this.updatedOn);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_filterValue, this.filterValue);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_shownFields, this.shownFields);
      }
      
      /// <summary>
      /// Reads the inherited fields first, then fills all seven fields through out arguments, so
      /// values set earlier are replaced.
      /// </summary>
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_id, out this.id);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_name, out this.name);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_userId, out this.userId);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_createdOn, out this.createdOn);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_updatedOn, out this.updatedOn);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_filterValue, out this.filterValue);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_shownFields, out this.shownFields);
      }

      /// <summary>
      /// The nested filterValue and shownFields go through the same helper as the plain fields,
      /// each under its field name as the key.
      /// </summary>
      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), this.id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), this.userId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), this.createdOn);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"filterValue\" : "), this.filterValue);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shownFields\" : "), this.shownFields);
        }

        protected override DomainType GetDomainType() => DomainType;

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilter), "GroupTaskListFilter", () => new GroupTaskListFilter(), -2);
    }
}
