/*
 * Defines response DTOs derived from two base update-response classes, plus generic collection,
 * calendar and map wrappers. Each response class serializes by calling the base ToRawImpl first
 * and then adding its own fields under DtoClassesIds keys. FillFromRawImpl reads them back in the
 * same order with the same keys, so the two methods must be changed together. AddFieldsToJSON
 * appends only the class's own fields to a shared StringBuilder. GetDomainType returns a static
 * DomainType that pairs the CLR type with a name and a factory lambda that builds an empty
 * instance.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Evsalin.Domain.DTO;
using DomainDTO;

namespace DomainExternalProjectNS.DTO {
	/// <summary>
	/// fields are public by default
	/// </summary>
	public class UpdateTeamsResponse : BaseResourcePoolUpdateResponse {
		#region domain fields
		/// <summary>
		/// Integer-to-integer map that is written and read under the single key
		/// UpdateTeamsResponse_teamMapping. If that key is changed on only one side, a round trip
		/// no longer restores the field.
		/// </summary>
		public DomainMap<int, int> teamMapping;
		#endregion

		#region basic members
		public UpdateTeamsResponse() {}

		/// <summary>
		/// Base fields are written before teamMapping, so the raw form holds the inherited data
		/// plus this one extra entry.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField<TRaw, DomainMap<int, int>>(rawConvertor, raw, DtoClassesIds.UpdateTeamsResponse_teamMapping, teamMapping);
		}

		/// <summary>
		/// Mirrors ToRawImpl: the base is filled first, then GetField assigns teamMapping through
		/// its out parameter, replacing whatever the field held before.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, DomainMap<int, int>>(rawConvertor, raw, DtoClassesIds.UpdateTeamsResponse_teamMapping, out teamMapping);
		}

		/// <summary>
		/// Emits `, "teamMapping" : ` followed by the value as formatted by
		/// Utils.AppendJSONStringValue. The leading comma assumes the builder already holds earlier
		/// JSON content.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamMapping\" : "), teamMapping);
		}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		/// <summary>
		/// A single static descriptor shared by every instance. Its lambda produces a fresh, empty
		/// UpdateTeamsResponse, which FillFromRawImpl can then populate.
		/// </summary>
		public static readonly DomainType
			DomainType = new DomainType(typeof(UpdateTeamsResponse), "UpdateTeamsResponse", () => new UpdateTeamsResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class UpdateUsersCapacityISMResponse : BaseResourcePoolUpdateResponse {
		#region basic members
		/// <summary>
		/// Adds no fields of its own. Both raw conversions only delegate to the base, and
		/// AddFieldsToJSON writes nothing, so its data is exactly the base class's data under its
		/// own DomainType.
		/// </summary>
		public UpdateUsersCapacityISMResponse() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType
			DomainType = new DomainType(typeof(UpdateUsersCapacityISMResponse), "UpdateUsersCapacityISMResponse", () => new UpdateUsersCapacityISMResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class UpdateUsersTeamsResponse : BaseResourcePoolUpdateResponse {
		#region basic members
		/// <summary>
		/// Same shape as UpdateUsersCapacityISMResponse: no extra fields, base-only serialization
		/// and an empty JSON contribution.
		/// </summary>
		public UpdateUsersTeamsResponse() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType
			DomainType = new DomainType(typeof(UpdateUsersTeamsResponse), "UpdateUsersTeamsResponse", () => new UpdateUsersTeamsResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class AddProjectToBEPipelineAPIResponse : BaseBusinessElementUpdateResponse {
		#region basic members
		/// <summary>
		/// Derives from BaseBusinessElementUpdateResponse rather than the resource-pool base, and
		/// like the other field-less responses it only delegates to that base.
		/// </summary>
		public AddProjectToBEPipelineAPIResponse() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType
			DomainType = new DomainType(typeof(AddProjectToBEPipelineAPIResponse), "AddProjectToBEPipelineAPIResponse", () => new AddProjectToBEPipelineAPIResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class ApplyProjectCreationAPIResponse : BaseBusinessElementUpdateResponse {
		#region basic members
		/// <summary>
		/// Another field-less response. Only the name "ApplyProjectCreationAPIResponse" in its
		/// descriptor tells it apart from its siblings.
		/// </summary>
		public ApplyProjectCreationAPIResponse() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType
			DomainType = new DomainType(typeof(ApplyProjectCreationAPIResponse), "ApplyProjectCreationAPIResponse", () => new ApplyProjectCreationAPIResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class CreateProjectGroupAPIResponse : BaseBusinessElementUpdateResponse {
		#region domain fields
		/// <summary>
		/// Nested DTO stored under the CreateProjectGroupAPIResponse_projectGroup key; its own
		/// serialization is handled by AddField and GetField.
		/// </summary>
		public ProjectGroupDTO projectGroup;
		#endregion

		#region basic members
		public CreateProjectGroupAPIResponse() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField<TRaw, ProjectGroupDTO>(rawConvertor, raw, DtoClassesIds.CreateProjectGroupAPIResponse_projectGroup, projectGroup);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, ProjectGroupDTO>(rawConvertor, raw, DtoClassesIds.CreateProjectGroupAPIResponse_projectGroup, out projectGroup);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			// Emits `, "projectGroup" : ` followed by the value as Utils.AppendJSONStringValue
			// renders it.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectGroup\" : "), projectGroup);
		}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType
			DomainType = new DomainType(typeof(CreateProjectGroupAPIResponse), "CreateProjectGroupAPIResponse", () => new CreateProjectGroupAPIResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class CreateProjectGroupsAPIResponse : BaseBusinessElementUpdateResponse {
		#region domain fields
		/// <summary>
		/// List form of projectGroup, held in the DomainCollection wrapper defined later in this
		/// file and stored under its own key.
		/// </summary>
		public DomainCollection<ProjectGroupDTO> projectGroups;
		#endregion

		#region basic members
		public CreateProjectGroupsAPIResponse() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField<TRaw, DomainCollection<ProjectGroupDTO>>(rawConvertor, raw, DtoClassesIds.CreateProjectGroupsAPIResponse_projectGroups, projectGroups);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, DomainCollection<ProjectGroupDTO>>(rawConvertor, raw, DtoClassesIds.CreateProjectGroupsAPIResponse_projectGroups, out projectGroups);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectGroups\" : "), projectGroups);
		}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType
			DomainType = new DomainType(typeof(CreateProjectGroupsAPIResponse), "CreateProjectGroupsAPIResponse", () => new CreateProjectGroupsAPIResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class GetProjectCreateInfoAPIResponse : BaseBusinessElementUpdateResponse {
		#region domain fields
		/// <summary>
		/// Plain int fields default to 0 until FillFromRawImpl or a caller assigns them.
		/// </summary>
		public int projectId;
		public int projectColorId;
		#endregion

		#region basic members
		public GetProjectCreateInfoAPIResponse() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The generic arguments are inferred from the int fields. The write order, projectId
			// then projectColorId, is the same order FillFromRawImpl reads them in.
			AddField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectId, projectId);
			AddField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectColorId, projectColorId);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			// Keys must match the two used in ToRawImpl exactly, or the values will not be
			// restored.
			GetField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectId, out projectId);
			GetField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectColorId, out projectColorId);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			// Produces two pairs, each preceded by ", ". For example, projectId 5 and
			// projectColorId 3 give `, "projectId" : ` then the rendered 5, then `,
			// "projectColorId" : ` then the rendered 3.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectColorId\" : "), projectColorId);
		}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType
			DomainType = new DomainType(typeof(GetProjectCreateInfoAPIResponse), "GetProjectCreateInfoAPIResponse", () => new GetProjectCreateInfoAPIResponse(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class DomainCollection<T> : DomainCollectionDTOBase<T> {
		/// <summary>
		/// Overrides only GetDomainType; all collection behaviour comes from
		/// DomainCollectionDTOBase.
		/// </summary>
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		#region basic members
		public DomainCollection() {}
		/// <summary>
		/// Static fields in a generic class exist once per constructed type, so
		/// DomainCollection&lt;int&gt; and DomainCollection&lt;ProjectGroupDTO&gt; each get their
		/// own descriptor. Each is named by FullName, which includes the type arguments.
		/// </summary>
		public static readonly DomainType
			DomainType = new DomainType(typeof(DomainCollection<T>), typeof(DomainCollection<T>).FullName, () => new DomainCollection<T>(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class DomainCalendar<T> : DomainCalendarDTOBase<T> {
		/// <summary>
		/// Like DomainCollection, it supplies only the per-type descriptor and takes everything
		/// else from DomainCalendarDTOBase.
		/// </summary>
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		#region basic members
		public DomainCalendar() {}
		/// <summary>
		/// Separate descriptor for each closed DomainCalendar&lt;T&gt;, named by its full generic
		/// type name.
		/// </summary>
		public static readonly DomainType
			DomainType = new DomainType(typeof(DomainCalendar<T>), typeof(DomainCalendar<T>).FullName, () => new DomainCalendar<T>(), -2);
		#endregion
	}

	/// <summary>
	/// fields are public by default
	/// </summary>
	public class DomainMap<TKey, T> : DomainMapDTOBase<TKey, T> {
		/// <summary>
		/// Wrapper for DomainMapDTOBase. The UpdateTeamsResponse.teamMapping field uses it as
		/// DomainMap&lt;int, int&gt;.
		/// </summary>
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		#region basic members
		public DomainMap() {}
		/// <summary>
		/// One descriptor for each TKey/T combination, named by the full generic type name and
		/// built by a lambda that returns an empty map.
		/// </summary>
		public static readonly DomainType
			DomainType = new DomainType(typeof(DomainMap<TKey, T>), typeof(DomainMap<TKey, T>).FullName, () => new DomainMap<TKey, T>(), -2);
		#endregion
	}
}
