/*
 * Holds one configuration record: a priorityImportance weight, several flags, a map from long keys
 * to LvlResourceLevelingMethod values, and who last updated it and when. As in the other DTOs,
 * ToRawImpl and FillFromRawImpl move the ten fields to and from raw form under matching
 * DtoClassesIds keys, after the base class's fields. AddFieldsToJSON appends them as comma-led
 * JSON entries, and GetDomainType returns the shared static descriptor whose factory builds blank
 * instances.
 */
using System;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Message;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
	public class LvlConfiguration : Evsalin.Domain.DTO.DomainScalarDTO {
		static public readonly DomainType DomainType = new DomainType(
			typeof(LvlConfiguration),
			"LvlConfiguration",
			() => new LvlConfiguration(),
			-2);
		public int id;
		public string name;
		public double priorityImportance;
		public bool allowMultiTasking;
		/// <summary>
		/// Starts null. The map is written and read as one field, with LvlResourceLevelingMethod
		/// objects as its values.
		/// </summary>
		public DomainMap<long,LvlResourceLevelingMethod> levelingOptionsMap;
		public int updatedBy;
		/// <summary>
		/// Goes through the generic AddField and GetField rather than the AddDateField pair.
		/// Nothing in this class sets it or updatedBy automatically when other fields change.
		/// </summary>
		public DateTime updatedOn;
		public bool isPublished;
		public bool continueLevelingAfterFailure;
		public bool intermediateMilestonesBlockNextTasks;

		/// <summary>
		/// Used by the DomainType factory. A new instance has every flag false and the numbers
		/// zero, while name, the map and updatedOn are null, null and DateTime.MinValue.
		/// </summary>
		public LvlConfiguration() {
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			// Base fields go first, then these ten in declaration order, and FillFromRawImpl reads
			// them in that same order.
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_priorityImportance, priorityImportance);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_allowMultiTasking, allowMultiTasking);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_levelingOptionsMap, levelingOptionsMap);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedBy, updatedBy);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedOn, updatedOn);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_isPublished, isPublished);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_continueLevelingAfterFailure, continueLevelingAfterFailure);
			AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_intermediateMilestonesBlockNextTasks, intermediateMilestonesBlockNextTasks);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			// Each out argument overwrites the current value, so calling this on a partly set
			// object replaces all ten fields.
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_priorityImportance, out priorityImportance);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_allowMultiTasking, out allowMultiTasking);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_levelingOptionsMap, out levelingOptionsMap);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedBy, out updatedBy);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedOn, out updatedOn);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_isPublished, out isPublished);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_continueLevelingAfterFailure, out continueLevelingAfterFailure);
			GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_intermediateMilestonesBlockNextTasks, out intermediateMilestonesBlockNextTasks);
		}

		/// <summary>
		/// Every entry leads with ", ", so the block must follow content already in the builder.
		/// For isPublished = true the builder gains , "isPublished" :  plus the helper's text for
		/// true.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"priorityImportance\" : "), priorityImportance);
			Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"allowMultiTasking\" : "), allowMultiTasking);
			Utils.AppendJSONStringValue<DomainMap<long,LvlResourceLevelingMethod>>(_str_.Append(", ").Append("\"levelingOptionsMap\" : "), levelingOptionsMap);
			Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"updatedBy\" : "), updatedBy);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
			Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isPublished\" : "), isPublished);
			Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"continueLevelingAfterFailure\" : "), continueLevelingAfterFailure);
			Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"intermediateMilestonesBlockNextTasks\" : "), intermediateMilestonesBlockNextTasks);
		}

		protected override DomainType GetDomainType() {
			// Returns the static descriptor, so all instances share one DomainType.
			return DomainType;
		}
	}
}
