/*
 * Carries one phase: ids for itself, its project group, its type and a color, a name, a short
 * name, a description, a stage, four wish or original-deadline dates, a business-value flag and
 * number, and an updatedOn time. ToRawImpl and FillFromRawImpl first let the base class handle its
 * own state. They then move these fifteen fields through an IRawConvertor under matching
 * DtoClassesIds keys, in the same order. The stage enum has its own calls, and the four wish and
 * deadline dates go through the date calls. AddFieldsToJSON lists the same fields as JSON members,
 * and a single static DomainType names the class and builds empty instances.
 */
using System;
using System.Text;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain;

using DomainDTO;

namespace DomainExternalResourcePoolNS.DTO
{
	public class GlobalPhase : DomainScalarDTO 
	{
		/// <summary>
		/// The constructor sets nothing, so until filled every int is 0, every bool false, every
		/// string null and every DateTime DateTime.MinValue.
		/// </summary>
		public int id;
		public int projectGroupId;
		public int typeId;
		public string name;
		/// <summary>
		/// Handled by AddEnumField/GetEnumField rather than the general overloads; an unfilled
		/// instance holds the enum's zero value.
		/// </summary>
		public PhaseStage stage;
		/// <summary>
		/// These four dates are written with AddDateField and read with GetDateField, unlike
		/// updatedOn, which uses the general AddField/GetField.
		/// </summary>
		public DateTime startWishDate;
		public DateTime startOriginalDeadline;
		public DateTime endWishDate;
		public DateTime endOriginalDeadline;
		public string description;
		public string shortName;
		public int colorId;
		/// <summary>
		/// Kept as a separate flag beside businessValue and serialised separately, so a 0 in
		/// businessValue alone does not tell whether a value is set.
		/// </summary>
		public bool hasBusinessValue;
		public int businessValue;
		public DateTime updatedOn;

		/// <summary>
		/// Must stay public and parameterless, since the DomainType factory below calls it.
		/// </summary>
		public GlobalPhase()
		{
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Runs the base serialisation first so inherited fields are in the raw form before
			// this class adds its own.
			base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_id, this.id);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_projectGroupId, this.projectGroupId);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_typeId, this.typeId);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_name, this.name);
			// The enum goes through its own call, paired with GetEnumField in FillFromRawImpl.
			AddEnumField(rawConvertor, raw, DtoClassesIds.GlobalPhase_stage, this.stage);
			AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startWishDate, this.startWishDate);
			AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startOriginalDeadline, this.startOriginalDeadline);
			AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endWishDate, this.endWishDate);
			AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endOriginalDeadline, this.endOriginalDeadline);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_description, this.description);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_shortName, this.shortName);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_colorId, this.colorId);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_hasBusinessValue, this.hasBusinessValue);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_businessValue, this.businessValue);
			AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_updatedOn, this.updatedOn);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			// Every key here is the one ToRawImpl wrote under; a field added to only one side, or
			// with mismatched keys, will not come back from a round trip.
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_id, out this.id);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_projectGroupId, out this.projectGroupId);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_typeId, out this.typeId);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_name, out this.name);
			GetEnumField(rawConvertor, raw, DtoClassesIds.GlobalPhase_stage, out this.stage);
			GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startWishDate, out this.startWishDate);
			GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startOriginalDeadline, out this.startOriginalDeadline);
			GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endWishDate, out this.endWishDate);
			GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endOriginalDeadline, out this.endOriginalDeadline);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_description, out this.description);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_shortName, out this.shortName);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_colorId, out this.colorId);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_hasBusinessValue, out this.hasBusinessValue);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_businessValue, out this.businessValue);
			GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_updatedOn, out this.updatedOn);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Each entry, the first included, is prefixed with ", " and no braces are written, so
			// the output makes valid JSON only after members the builder already holds.
			_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(this.id);
			_str_.Append(", ").Append("\"projectGroupId\" : ").AppendJSONStringValue(this.projectGroupId);
			_str_.Append(", ").Append("\"typeId\" : ").AppendJSONStringValue(this.typeId);
			_str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(this.name);
			_str_.Append(", ").Append("\"stage\" : ").AppendJSONStringValue(this.stage);
			_str_.Append(", ").Append("\"startWishDate\" : ").AppendJSONStringValue(this.startWishDate);
			_str_.Append(", ").Append("\"startOriginalDeadline\" : ").AppendJSONStringValue(this.startOriginalDeadline);
			_str_.Append(", ").Append("\"endWishDate\" : ").AppendJSONStringValue(this.endWishDate);
			_str_.Append(", ").Append("\"endOriginalDeadline\" : ").AppendJSONStringValue(this.endOriginalDeadline);
			_str_.Append(", ").Append("\"description\" : ").AppendJSONStringValue(this.description);
			_str_.Append(", ").Append("\"shortName\" : ").AppendJSONStringValue(this.shortName);
			_str_.Append(", ").Append("\"colorId\" : ").AppendJSONStringValue(this.colorId);
			_str_.Append(", ").Append("\"hasBusinessValue\" : ").AppendJSONStringValue(this.hasBusinessValue);
			_str_.Append(", ").Append("\"businessValue\" : ").AppendJSONStringValue(this.businessValue);
			_str_.Append(", ").Append("\"updatedOn\" : ").AppendJSONStringValue(this.updatedOn);
		}


		protected override DomainType GetDomainType()
		{
			// Returns the shared static descriptor, so every GlobalPhase reports the same
			// DomainType object.
			return DomainType;
		}

		/// <summary>
		/// Registers the type, its name, a factory for empty instances and -2, the same last
		/// argument each DTO shown here passes.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GlobalPhase), nameof(GlobalPhase), () => new GlobalPhase(), -2);
	};
};
