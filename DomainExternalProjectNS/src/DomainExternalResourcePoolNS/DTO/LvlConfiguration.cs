/*
 * Stores a configuration record: an int id and name, a priorityImportance double, several boolean
 * switches, a map of LvlResourceLevelingMethod values, and an update user and time. As in the
 * other DTOs here, ToRawImpl and FillFromRawImpl handle the inherited fields first, then the ten
 * own fields in one order under matching DtoClassesIds keys. AddFieldsToJSON appends one comma-led
 * entry per field.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {

    /// <summary>
    /// A factory-made instance has 0, false, null or default DateTime in each field until filled or
    /// set.
    /// </summary>
    public class LvlConfiguration :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      public int id;
      public String name;
      /// <summary>
      /// A double stored as it is. Nothing here limits its range.
      /// </summary>
      public double priorityImportance;
      public Boolean allowMultiTasking;
      /// <summary>
      /// Maps Int64 keys to LvlResourceLevelingMethod values, unlike the Int32 keys of
      /// GroupDTO.customFields. The whole map is passed to AddField and GetField as one field.
      /// </summary>
      public DomainMap<System.Int64, DomainExternalResourcePoolNS.DTO.LvlResourceLevelingMethod> levelingOptionsMap;
      /// <summary>
      /// updatedBy is an int and updatedOn a DateTime. Both are stored as given, and updatedOn goes
      /// through plain AddField and GetField rather than the date helpers.
      /// </summary>
      public int updatedBy;
      public System.DateTime updatedOn;
      /// <summary>
      /// isPublished, continueLevelingAfterFailure and intermediateMilestonesBlockNextTasks are
      /// separate flags, each false on a new instance. These methods neither set nor check them.
      /// </summary>
      public Boolean isPublished;
      public Boolean continueLevelingAfterFailure;
      public Boolean intermediateMilestonesBlockNextTasks;

      /// <summary>
      /// Writes the inherited fields before these ten. A new field needs a line here, in
      /// FillFromRawImpl and in AddFieldsToJSON, each with its own key.
      /// </summary>
      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_id, this.id);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_name, this.name);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_priorityImportance, this.priorityImportance);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_allowMultiTasking, this.allowMultiTasking);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_levelingOptionsMap, this.levelingOptionsMap);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedBy, this.updatedBy);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedOn, this.updatedOn);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_isPublished, this.isPublished);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_continueLevelingAfterFailure, this.continueLevelingAfterFailure);
         AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_intermediateMilestonesBlockNextTasks, this.intermediateMilestonesBlockNextTasks);
      }
      
      /// <summary>
      /// Reads the inherited fields first, then fills each field through an out argument. Values
      /// set before the call are always replaced by what the raw form yields for each key.
      /// </summary>
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_id, out this.id);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_name, out this.name);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_priorityImportance, out this.priorityImportance);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_allowMultiTasking, out this.allowMultiTasking);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_levelingOptionsMap, out this.levelingOptionsMap);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedBy, out this.updatedBy);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedOn, out this.updatedOn);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_isPublished, out this.isPublished);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_continueLevelingAfterFailure, out this.continueLevelingAfterFailure);
				GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_intermediateMilestonesBlockNextTasks, out this.intermediateMilestonesBlockNextTasks);
      }

      /// <summary>
      /// Each key text equals the field name. For example, intermediateMilestonesBlockNextTasks set
      /// to true gives , "intermediateMilestonesBlockNextTasks" : followed by the helper's text for
      /// true.
      /// </summary>
      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), this.id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"priorityImportance\" : "), this.priorityImportance);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allowMultiTasking\" : "), this.allowMultiTasking);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"levelingOptionsMap\" : "), this.levelingOptionsMap);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedBy\" : "), this.updatedBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isPublished\" : "), this.isPublished);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"continueLevelingAfterFailure\" : "), this.continueLevelingAfterFailure);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"intermediateMilestonesBlockNextTasks\" : "), this.intermediateMilestonesBlockNextTasks);
        }

        protected override DomainType GetDomainType() => DomainType;

        /// <summary>
        /// Uses the same registration as the other DTOs here: the name "LvlConfiguration", a
        /// factory for an empty instance, and -2 passed as it stands.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(LvlConfiguration), "LvlConfiguration", () => new LvlConfiguration(), -2);
    }
}
