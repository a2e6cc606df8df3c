/*
 * Carries the outcome of an update in seven fields: two string-to-string maps of step ids, four
 * collections of comment and phase id records, and one StepData object. Each field is written to
 * and read from the raw form under its own DtoClassesIds key, after the inherited fields, and is
 * also rendered as a JSON property. The field lists in the three methods must stay in step
 * whenever a field is added or removed.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class UpdateSystemResult: DomainScalarDTO  {
	/// <summary>
	/// Both maps pair one string with another; nothing in this class sets a rule on which ids may
	/// appear as keys or values.
	/// </summary>
	public DomainMap<string, string> updatedStepIds;
	public DomainMap<string, string> notUpdatedStepIds;
	public DomainCollection<ChangedCommentId> commentIdChanges;
	public DomainCollection<NotAddedComment> notAddedComments;
	public DomainCollection<NotModifiedComment> notModifiedComments;
	public DomainCollection<ChangedPhaseId> phaseIdChanges;
	/// <summary>
	/// A single nested object rather than a collection, serialised through the same AddField and
	/// GetField calls as the lists.
	/// </summary>
	public StepData stepData;
	public UpdateSystemResult() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_updatedStepIds, updatedStepIds);
		AddField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_notUpdatedStepIds, notUpdatedStepIds);
		AddField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_commentIdChanges, commentIdChanges);
		AddField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_notAddedComments, notAddedComments);
		AddField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_notModifiedComments, notModifiedComments);
		AddField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_phaseIdChanges, phaseIdChanges);
		AddField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_stepData, stepData);
	}

	/// <summary>
	/// Each GetField assigns its out parameter, so every one of the seven fields is replaced by
	/// what the raw form holds under its key.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_updatedStepIds, out updatedStepIds);
		GetField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_notUpdatedStepIds, out notUpdatedStepIds);
		GetField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_commentIdChanges, out commentIdChanges);
		GetField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_notAddedComments, out notAddedComments);
		GetField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_notModifiedComments, out notModifiedComments);
		GetField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_phaseIdChanges, out phaseIdChanges);
		GetField(rawConvertor, raw, DtoClassesIds.UpdateSystemResult_stepData, out stepData);
	}

	/// <summary>
	/// Writes the seven properties in declaration order. The JSON names are literal strings, so
	/// renaming a DtoClassesIds key leaves the JSON unchanged, and editing a JSON name leaves the
	/// raw keys unchanged.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedStepIds\" : "), updatedStepIds);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"notUpdatedStepIds\" : "), notUpdatedStepIds);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"commentIdChanges\" : "), commentIdChanges);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"notAddedComments\" : "), notAddedComments);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"notModifiedComments\" : "), notModifiedComments);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phaseIdChanges\" : "), phaseIdChanges);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stepData\" : "), stepData);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	/// <summary>
	/// This shared descriptor's factory yields an empty result for FillFromRawImpl to populate.
	/// </summary>
	public static readonly DomainType DomainType = new DomainType(typeof(UpdateSystemResult), "UpdateSystemResult", () => new UpdateSystemResult(), -2);
}
}
