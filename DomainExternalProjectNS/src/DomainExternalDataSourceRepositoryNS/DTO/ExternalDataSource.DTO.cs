/*
 * Declares request, response and message DTOs, each of which turns its public fields into a raw
 * form through an IRawConvertor, rebuilds them from that form, and writes them as JSON text.
 * ToRawImpl lets the base class write first and then adds each own field under its own
 * DtoClassesIds key. FillFromRawImpl mirrors this with the same keys in the same order, so a field
 * added to one method must also be added to the other. AddFieldsToJSON appends a comma, the quoted
 * field name and the value for each own field. Every class ends with a static DomainType that ties
 * the class to its name and to a factory calling the parameterless constructor, and GetDomainType
 * returns that DomainType.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DataContainer;
using Evsalin.Domain.Storage;
using DomainDTO;
using static DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
/// <summary>
/// Carries one link as a string id plus two int ids; it is sent either alone or as an element of
/// ExternalResourcesLinkedRequest.requests.
/// </summary>
public class ExternalResourceLinkedRequest : BaseExternalDataSourceRepositoryRequest
{
  /// <summary>
  /// This id is a string, unlike the two int ids below it, so conversion and JSON output both
  /// receive it as a string value.
  /// </summary>
  public string esmResourceId;
  public int externalResourceId;
  public int linkedResourceId;

  //for IRawConvertible. do not use
  public ExternalResourceLinkedRequest() {}

  /// <summary>
  /// The base fields are written first, then the three ids, each under a key constant that
  /// FillFromRawImpl reads back with the same name.
  /// </summary>
  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceLinkedRequest_esmResourceId, esmResourceId);
    AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceLinkedRequest_externalResourceId, externalResourceId);
    AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceLinkedRequest_linkedResourceId, linkedResourceId);
  }

  /// <summary>
  /// GetField assigns every field through an out parameter, so each one is overwritten here.
  /// Changing a key in only one of ToRawImpl or FillFromRawImpl breaks the round trip for that
  /// field.
  /// </summary>
  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceLinkedRequest_esmResourceId, out esmResourceId);
    GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceLinkedRequest_externalResourceId, out externalResourceId);
    GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceLinkedRequest_linkedResourceId, out linkedResourceId);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    // Each entry is written as ", " plus the quoted name plus the value, in declaration order. The
    // entries therefore follow whatever the caller has already put in the builder.
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"esmResourceId\" : "), esmResourceId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalResourceId\" : "), externalResourceId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"linkedResourceId\" : "), linkedResourceId);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  /// <summary>
  /// Built once when the class is first initialised; the lambda produces an empty instance that
  /// FillFromRawImpl can then populate.
  /// </summary>
  public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourceLinkedRequest), "ExternalResourceLinkedRequest", () => new ExternalResourceLinkedRequest(), -2);
}

/// <summary>
/// Holds only the id of an external resource pool, kept as a string, on top of the repository
/// request base.
/// </summary>
public class ExternalResourcePoolCreatedRequest : BaseExternalDataSourceRepositoryRequest
{
  public string externalResourcePoolId;

  //for IRawConvertible. do not use
  public ExternalResourcePoolCreatedRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // This is the single own field, written after the base fields under its class-specific key.
    AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolCreatedRequest_externalResourcePoolId, externalResourcePoolId);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolCreatedRequest_externalResourcePoolId, out externalResourcePoolId);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    // Produces exactly one entry: a comma, then "externalResourcePoolId" and a colon, then the
    // value as AppendJSONStringValue renders it.
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalResourcePoolId\" : "), externalResourcePoolId);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourcePoolCreatedRequest), "ExternalResourcePoolCreatedRequest", () => new ExternalResourcePoolCreatedRequest(), -2);
}

/// <summary>
/// Batches several ExternalResourceLinkedRequest items into one request; each element keeps its own
/// three ids.
/// </summary>
public class ExternalResourcesLinkedRequest : BaseExternalDataSourceRepositoryRequest
{
  public DomainCollection<ExternalResourceLinkedRequest> requests;

  //for IRawConvertible. do not use
  public ExternalResourcesLinkedRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // The whole collection is handed to AddField as one field under one key, not element by
    // element.
    AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcesLinkedRequest_requests, requests);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    // The out parameter replaces whatever collection reference requests held before this call.
    GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcesLinkedRequest_requests, out requests);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    // The collection itself is passed to the JSON helper, so how its elements appear is up to
    // AppendJSONStringValue.
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"requests\" : "), requests);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourcesLinkedRequest), "ExternalResourcesLinkedRequest", () => new ExternalResourcesLinkedRequest(), -2);
}

/// <summary>
/// Derives from BaseExternalResourcePoolRequest rather than the repository request base, so its raw
/// form carries that base's fields before groupIds.
/// </summary>
public class GetAllowedProjectIdsForLinkedGroupIdsRequest : BaseExternalResourcePoolRequest
{
  public DomainCollection<int> groupIds;

  //for IRawConvertible. do not use
  public GetAllowedProjectIdsForLinkedGroupIdsRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // The int ids travel as one DomainCollection field under a single key.
    AddField(rawConvertor, raw, DtoClassesIds.GetAllowedProjectIdsForLinkedGroupIdsRequest_groupIds, groupIds);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.GetAllowedProjectIdsForLinkedGroupIdsRequest_groupIds, out groupIds);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), groupIds);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(GetAllowedProjectIdsForLinkedGroupIdsRequest), "GetAllowedProjectIdsForLinkedGroupIdsRequest", () => new GetAllowedProjectIdsForLinkedGroupIdsRequest(), -2);
}

/// <summary>
/// A response that wraps one BusinessElement on top of the fields of BaseBusinessElementResponse.
/// </summary>
public class GetBusinessElementForCopyAPIResponse : BaseBusinessElementResponse
{
  public BusinessElement businessElement;

  //for IRawConvertible. do not use
  public GetBusinessElementForCopyAPIResponse() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // The nested BusinessElement goes to AddField as a single field; its own contents are
    // converted by whatever AddField does for that type.
    AddField(rawConvertor, raw, DtoClassesIds.GetBusinessElementForCopyAPIResponse_businessElement, businessElement);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.GetBusinessElementForCopyAPIResponse_businessElement, out businessElement);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    // The nested element is passed whole to the JSON helper, the same way the collections above
    // are.
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessElement\" : "), businessElement);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(GetBusinessElementForCopyAPIResponse), "GetBusinessElementForCopyAPIResponse", () => new GetBusinessElementForCopyAPIResponse(), -2);
}

/// <summary>
/// Declares no fields, so its raw form is exactly its base's; it differs from its base only by its
/// DomainType and name.
/// </summary>
public class GetDefaultPropertiesRequest : BaseExternalDataSourceRepositoryRequest
{
  //for IRawConvertible. do not use
  public GetDefaultPropertiesRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
  }

  /// <summary>
  /// Left empty, so this class adds no entry to the JSON text.
  /// </summary>
  protected override void AddFieldsToJSON(StringBuilder _str_) {
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(GetDefaultPropertiesRequest), "GetDefaultPropertiesRequest", () => new GetDefaultPropertiesRequest(), -2);
}

/// <summary>
/// Adds one int revision to the pool request base.
/// </summary>
public class GetExternalResourcePoolRequest : BaseExternalResourcePoolRequest
{
  public int revision;

  //for IRawConvertible. do not use
  public GetExternalResourcePoolRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    AddField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolRequest_revision, revision);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    // As an int, revision is 0 on a new instance until GetField assigns it here.
    GetField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolRequest_revision, out revision);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"revision\" : "), revision);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(GetExternalResourcePoolRequest), "GetExternalResourcePoolRequest", () => new GetExternalResourcePoolRequest(), -2);
}

public class GetPossibleAssignmentsAPIRequest : BaseExternalResourcePoolRequest
{
  /// <summary>
  /// The four ids below are ints, so an instance built by the factory starts with each at 0.
  /// </summary>
  public int projectId;
  public int stepId;
  public int summaryId;
  public int userId;

  //for IRawConvertible. do not use
  public GetPossibleAssignmentsAPIRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // Written in the order projectId, stepId, summaryId, userId; FillFromRawImpl reads them back
    // in that same order with matching keys.
    AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_projectId, projectId);
    AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_stepId, stepId);
    AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_summaryId, summaryId);
    AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_userId, userId);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_projectId, out projectId);
    GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_stepId, out stepId);
    GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_summaryId, out summaryId);
    GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIRequest_userId, out userId);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    // Emits four entries in a row, for example ", "projectId" : " followed by the value, and then
    // the same pattern for stepId, summaryId and userId.
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stepId\" : "), stepId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"summaryId\" : "), summaryId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), userId);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(GetPossibleAssignmentsAPIRequest), "GetPossibleAssignmentsAPIRequest", () => new GetPossibleAssignmentsAPIRequest(), -2);
}

/// <summary>
/// Same shape as GetDefaultPropertiesRequest: no own fields, only a distinct DomainType and name
/// string.
/// </summary>
public class GetPublicSettingsRequest : BaseExternalDataSourceRepositoryRequest
{
  //for IRawConvertible. do not use
  public GetPublicSettingsRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
  }

  /// <summary>
  /// Appends nothing, since the class declares no fields.
  /// </summary>
  protected override void AddFieldsToJSON(StringBuilder _str_) {
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(GetPublicSettingsRequest), "GetPublicSettingsRequest", () => new GetPublicSettingsRequest(), -2);
}

/// <summary>
/// Extends BaseImportFromFileResponse with one int projectId.
/// </summary>
public class ImportProjectFromFileResponse : BaseImportFromFileResponse
{
  public int projectId;

  //for IRawConvertible. do not use
  public ImportProjectFromFileResponse() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // The base response fields are written first; projectId is added after them under its own key.
    AddField(rawConvertor, raw, DtoClassesIds.ImportProjectFromFileResponse_projectId, projectId);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.ImportProjectFromFileResponse_projectId, out projectId);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(ImportProjectFromFileResponse), "ImportProjectFromFileResponse", () => new ImportProjectFromFileResponse(), -2);
}

/// <summary>
/// A single pair of int ids that also serves as the element type of
/// LinkExternalResourcesRequest.requests.
/// </summary>
public class LinkExternalResourceRequest : BaseExternalResourcePoolRequest
{
  public int resourceId;
  public int externalResourceId;

  //for IRawConvertible. do not use
  public LinkExternalResourceRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // resourceId and externalResourceId each get a separate key, so the two ints cannot be
    // confused on the way back.
    AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_resourceId, resourceId);
    AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_externalResourceId, externalResourceId);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_resourceId, out resourceId);
    GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_externalResourceId, out externalResourceId);
  }

  /// <summary>
  /// Writes the two ids in declaration order, each with its own leading comma.
  /// </summary>
  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceId\" : "), resourceId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalResourceId\" : "), externalResourceId);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourceRequest), "LinkExternalResourceRequest", () => new LinkExternalResourceRequest(), -2);
}

/// <summary>
/// Batches LinkExternalResourceRequest items; the element type derives from
/// BaseExternalResourcePoolRequest just as this batch does.
/// </summary>
public class LinkExternalResourcesRequest : BaseExternalResourcePoolRequest
{
  public DomainCollection<LinkExternalResourceRequest> requests;

  //for IRawConvertible. do not use
  public LinkExternalResourcesRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // One key covers the entire collection.
    AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesRequest_requests, requests);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesRequest_requests, out requests);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"requests\" : "), requests);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourcesRequest), "LinkExternalResourcesRequest", () => new LinkExternalResourcesRequest(), -2);
}

/// <summary>
/// Pairs a string projectDataSourceId with two int project ids, one named external and one named
/// internal.
/// </summary>
public class MarkAsErrorDuringCreationRequest : BaseExternalDataSourceRepositoryRequest
{
  public string projectDataSourceId;
  public int extProjectId;
  public int internalProjectId;

  //for IRawConvertible. do not use
  public MarkAsErrorDuringCreationRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // All three fields follow the base fields, and FillFromRawImpl reads them in this same order.
    AddField(rawConvertor, raw, DtoClassesIds.MarkAsErrorDuringCreationRequest_projectDataSourceId, projectDataSourceId);
    AddField(rawConvertor, raw, DtoClassesIds.MarkAsErrorDuringCreationRequest_extProjectId, extProjectId);
    AddField(rawConvertor, raw, DtoClassesIds.MarkAsErrorDuringCreationRequest_internalProjectId, internalProjectId);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.MarkAsErrorDuringCreationRequest_projectDataSourceId, out projectDataSourceId);
    GetField(rawConvertor, raw, DtoClassesIds.MarkAsErrorDuringCreationRequest_extProjectId, out extProjectId);
    GetField(rawConvertor, raw, DtoClassesIds.MarkAsErrorDuringCreationRequest_internalProjectId, out internalProjectId);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    // The same helper name is called with a string and with ints; C# chooses the call from each
    // field's type.
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSourceId\" : "), projectDataSourceId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"extProjectId\" : "), extProjectId);
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectId\" : "), internalProjectId);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(MarkAsErrorDuringCreationRequest), "MarkAsErrorDuringCreationRequest", () => new MarkAsErrorDuringCreationRequest(), -2);
}

/// <summary>
/// Wraps a collection of RemoveLinkFromExternalProjectRequest, the class declared just after this
/// one in the same namespace.
/// </summary>
public class RemoveLinkedESMProjectsRequest : BaseExternalResourcePoolRequest
{
  public DomainCollection<RemoveLinkFromExternalProjectRequest> data;

  //for IRawConvertible. do not use
  public RemoveLinkedESMProjectsRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // The collection is written under a single key, named data, as one field.
    AddField(rawConvertor, raw, DtoClassesIds.RemoveLinkedESMProjectsRequest_data, data);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.RemoveLinkedESMProjectsRequest_data, out data);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"data\" : "), data);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(RemoveLinkedESMProjectsRequest), "RemoveLinkedESMProjectsRequest", () => new RemoveLinkedESMProjectsRequest(), -2);
}

/// <summary>
/// Pairs a string resourceId with an int projectId; resourceId is a string here but an int in
/// LinkExternalResourceRequest.
/// </summary>
public class RemoveLinkFromExternalProjectRequest : BaseExternalResourcePoolRequest
{
  public string resourceId;
  public int projectId;

  //for IRawConvertible. do not use
  public RemoveLinkFromExternalProjectRequest() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // Both fields are written after the pool request base fields, each under its own key.
    AddField(rawConvertor, raw, DtoClassesIds.RemoveLinkFromExternalProjectRequest_resourceId, resourceId);
    AddField(rawConvertor, raw, DtoClassesIds.RemoveLinkFromExternalProjectRequest_projectId, projectId);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.RemoveLinkFromExternalProjectRequest_resourceId, out resourceId);
    GetField(rawConvertor, raw, DtoClassesIds.RemoveLinkFromExternalProjectRequest_projectId, out projectId);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceId\" : "), resourceId);
    // The int projectId goes through the same JSON helper as the string resourceId just above it.
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(RemoveLinkFromExternalProjectRequest), "RemoveLinkFromExternalProjectRequest", () => new RemoveLinkFromExternalProjectRequest(), -2);
}

/// <summary>
/// Adds an int revision to BaseResourcePoolUpdateRequest. Its layout matches
/// GetExternalResourcePoolRequest, but it has a different base and its own key.
/// </summary>
public class ResourcePoolUserGroupChangedMessage : BaseResourcePoolUpdateRequest
{
  public int revision;

  //for IRawConvertible. do not use
  public ResourcePoolUserGroupChangedMessage() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
    // Uses the key ResourcePoolUserGroupChangedMessage_revision, distinct from
    // GetExternalResourcePoolRequest_revision, although both fields are named revision.
    AddField(rawConvertor, raw, DtoClassesIds.ResourcePoolUserGroupChangedMessage_revision, revision);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
    GetField(rawConvertor, raw, DtoClassesIds.ResourcePoolUserGroupChangedMessage_revision, out revision);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"revision\" : "), revision);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  /// <summary>
  /// Like every DomainType in this file, it is created when the class is first initialised, with a
  /// factory that calls the parameterless constructor.
  /// </summary>
  public static readonly DomainType DomainType = new DomainType(typeof(ResourcePoolUserGroupChangedMessage), "ResourcePoolUserGroupChangedMessage", () => new ResourcePoolUserGroupChangedMessage(), -2);
}
}
