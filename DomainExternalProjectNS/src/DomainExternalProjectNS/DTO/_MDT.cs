/*
 * Holds ten data objects: one request derived from BaseAPIRequest, eight responses derived from
 * BaseAPIResponse, and ArrayValueHolder, which extends ValueHolder. Every class follows the same
 * pattern. ToRawImpl and FillFromRawImpl first call the base version, then write or read each own
 * field under a DtoClassesIds key. AddFieldsToJSON appends each own field as a comma-prefixed JSON
 * property. A static DomainType with a parameterless factory identifies the type, and a
 * factory-built instance gets its values only through FillFromRawImpl or direct assignment.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using Evsalin_MPXMLDTO;
using System;
namespace DomainExternalProjectNS.DTO {
/// <summary>
/// A request with five own fields on top of whatever BaseAPIRequest carries: a resource pool id
/// string, an ESMProjectsDataSource object, two integer ids and a boolean flag.
/// </summary>
public class AddESMProjectRequest: BaseAPIRequest {
	public string resourcepoolId;
	public ESMProjectsDataSource projectDataSource;
	public int internalProjectId;
	public int internalProjectColorId;
	public bool addProjectToPipeline;
	public AddESMProjectRequest() {
	}

	/// <summary>
	/// The base writer runs first, so the inherited request fields come before these five. The same
	/// five keys must appear in FillFromRawImpl, or a value written here is never read back.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_resourcepoolId, resourcepoolId);
		AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_projectDataSource, projectDataSource);
		// internalProjectId and internalProjectColorId are plain ints that default to 0; nothing
		// here checks their values.
		AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_internalProjectId, internalProjectId);
		AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_internalProjectColorId, internalProjectColorId);
		AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_addProjectToPipeline, addProjectToPipeline);
	}

	/// <summary>
	/// Each GetField assigns its out parameter, so every listed field is overwritten from the raw
	/// form.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_resourcepoolId, out resourcepoolId);
		GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_projectDataSource, out projectDataSource);
		GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_internalProjectId, out internalProjectId);
		GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_internalProjectColorId, out internalProjectColorId);
		GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectRequest_addProjectToPipeline, out addProjectToPipeline);
	}

	/// <summary>
	/// The StringBuilder is fully qualified because System.Text is not imported in this file.
	/// base.AddFieldsToJSON is not called, so only these five properties are appended here.
	/// </summary>
	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcepoolId\" : "), resourcepoolId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSource\" : "), projectDataSource);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectId\" : "), internalProjectId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectColorId\" : "), internalProjectColorId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addProjectToPipeline\" : "), addProjectToPipeline);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(AddESMProjectRequest), "AddESMProjectRequest", () => new AddESMProjectRequest(), -2);
}
/// <summary>
/// A response that returns an ESMFileInfo object and a calendar id string alongside the
/// BaseAPIResponse fields.
/// </summary>
public class AddESMProjectResponse: BaseAPIResponse {
	public ESMFileInfo fileInfo;
	public string calendarId;
	public AddESMProjectResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		// fileInfo and calendarId are keyed by DtoClassesIds constants, so renaming either C#
		// field leaves the raw form unchanged as long as its constant stays.
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_fileInfo, fileInfo);
		AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_calendarId, calendarId);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_fileInfo, out fileInfo);
		GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_calendarId, out calendarId);
	}

	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), fileInfo);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(AddESMProjectResponse), "AddESMProjectResponse", () => new AddESMProjectResponse(), -2);
}
/// <summary>
/// Holds the same kind of fileInfo field as AddESMProjectResponse, but under its own DtoClassesIds
/// constant rather than the one that class uses.
/// </summary>
public class AddExternalResourcePoolResponse: BaseAPIResponse {
	public ESMFileInfo fileInfo;
	public AddExternalResourcePoolResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolResponse_fileInfo, fileInfo);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolResponse_fileInfo, out fileInfo);
	}

	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), fileInfo);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(AddExternalResourcePoolResponse), "AddExternalResourcePoolResponse", () => new AddExternalResourcePoolResponse(), -2);
}
/// <summary>
/// Adds no fields: its overrides only forward raw conversion to BaseAPIResponse and append nothing
/// to JSON.
/// </summary>
public class AddLinkBetweenExternalResourceAndExternalProjectResponse: BaseAPIResponse {
	public AddLinkBetweenExternalResourceAndExternalProjectResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
	}

	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(AddLinkBetweenExternalResourceAndExternalProjectResponse), "AddLinkBetweenExternalResourceAndExternalProjectResponse", () => new AddLinkBetweenExternalResourceAndExternalProjectResponse(), -2);
}
/// <summary>
/// Returns a single integer instance id, which stays 0 on a factory-built instance until
/// FillFromRawImpl sets it.
/// </summary>
public class AddProjectDataSourceResponse: BaseAPIResponse {
	public int instanceId;
	public AddProjectDataSourceResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceResponse_instanceId, instanceId);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceResponse_instanceId, out instanceId);
	}

	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), instanceId);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(AddProjectDataSourceResponse), "AddProjectDataSourceResponse", () => new AddProjectDataSourceResponse(), -2);
}
/// <summary>
/// Pairs the instance id with an isNew flag; on a factory-built instance they start as 0 and false.
/// </summary>
public class AddResourcePoolDataSourceResponse: BaseAPIResponse {
	public int instanceId;
	public bool isNew;
	public AddResourcePoolDataSourceResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_instanceId, instanceId);
		AddField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_isNew, isNew);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_instanceId, out instanceId);
		GetField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_isNew, out isNew);
	}

	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), instanceId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isNew\" : "), isNew);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(AddResourcePoolDataSourceResponse), "AddResourcePoolDataSourceResponse", () => new AddResourcePoolDataSourceResponse(), -2);
}
/// <summary>
/// Wraps one GESChangesAfterApply object as result, which is written, read and rendered through the
/// same key-per-field calls as the other types.
/// </summary>
public class ApplyConnectionChangesResponse: BaseAPIResponse {
	public GESChangesAfterApply result;
	public ApplyConnectionChangesResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.ApplyConnectionChangesResponse_result, result);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.ApplyConnectionChangesResponse_result, out result);
	}

	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"result\" : "), result);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(ApplyConnectionChangesResponse), "ApplyConnectionChangesResponse", () => new ApplyConnectionChangesResponse(), -2);
}
/// <summary>
/// Extends ValueHolder with a collection of ValueHolder items. Because ArrayValueHolder is itself a
/// ValueHolder, in C# terms an item can be another ArrayValueHolder, for example values holding one
/// array holder whose own values hold two plain holders.
/// </summary>
public class ArrayValueHolder: ValueHolder {
	public DomainCollection<ValueHolder> values;
	public ArrayValueHolder() {
	}

	/// <summary>
	/// ValueHolder's writer runs first and adds nothing of its own, so values is the only field
	/// this type contributes to the raw form.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.ArrayValueHolder_values, values);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.ArrayValueHolder_values, out values);
	}

	/// <summary>
	/// ValueHolder.AddFieldsToJSON is not called, and it appends nothing anyway, so the output here
	/// is exactly the values property.
	/// </summary>
	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"values\" : "), values);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	/// <summary>
	/// With its own DomainType and overridden GetDomainType, an instance reports ArrayValueHolder
	/// even when it is reached through a ValueHolder reference.
	/// </summary>
	public static readonly DomainType DomainType = new DomainType(typeof(ArrayValueHolder), "ArrayValueHolder", () => new ArrayValueHolder(), -2);
}
/// <summary>
/// A response type with no fields of its own; its overrides forward raw conversion to
/// BaseAPIResponse and write no JSON.
/// </summary>
public class BaseBusinessElementResponse: BaseAPIResponse {
	public BaseBusinessElementResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
	}

	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(BaseBusinessElementResponse), "BaseBusinessElementResponse", () => new BaseBusinessElementResponse(), -2);
}
/// <summary>
/// Carries the DateTime beUpdatedOn, which is default(DateTime), that is DateTime.MinValue, on a
/// factory-built instance until it is read from the raw form.
/// </summary>
public class BaseBusinessOverviewFacadeAPIResponse: BaseAPIResponse {
	public DateTime beUpdatedOn;
	public BaseBusinessOverviewFacadeAPIResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.BaseBusinessOverviewFacadeAPIResponse_beUpdatedOn, beUpdatedOn);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.BaseBusinessOverviewFacadeAPIResponse_beUpdatedOn, out beUpdatedOn);
	}

	/// <summary>
	/// The timestamp goes to AppendJSONStringValue like every other field, so this class applies no
	/// date format of its own.
	/// </summary>
	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"beUpdatedOn\" : "), beUpdatedOn);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	/// <summary>
	/// Like the other descriptors in the file, it pairs the type with its name string, a
	/// parameterless factory and the same -2 argument.
	/// </summary>
	public static readonly DomainType DomainType = new DomainType(typeof(BaseBusinessOverviewFacadeAPIResponse), "BaseBusinessOverviewFacadeAPIResponse", () => new BaseBusinessOverviewFacadeAPIResponse(), -2);
}
}
