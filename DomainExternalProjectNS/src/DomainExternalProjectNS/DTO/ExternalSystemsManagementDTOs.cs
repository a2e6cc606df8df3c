/*
 * Defines request, response and record types that copy their public fields to and from a raw form
 * through an IRawConvertor and write those fields as JSON text. Each type extends a shared base.
 * ToRawImpl writes the base fields first and then the class's own fields, each under its own
 * DtoClassesIds key. FillFromRawImpl reads them back in that same order. Each type also holds a
 * static DomainType that pairs the class with a name string and a factory for a blank instance,
 * and GetDomainType returns it, so a caller can get an empty object of the right type and then
 * fill it from raw data.
 */
using System;
using Evsalin.Domain;
using Evsalin.Domain.Logging;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using DomainEnums;
using DomainEnums.ExternalSystemsManagement;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Response that adds no data to BaseAPIResponse. Only its DomainType sets it apart from the
    /// base and from the other field-less responses in this file.
    /// </summary>
    public class UnlinkExternalResourcesForUserResponse : BaseAPIResponse
    {
        public UnlinkExternalResourcesForUserResponse() { }

        /// <summary>
        /// Only forwards to the base, so the raw form holds just the base fields. A field added to
        /// this class must be written here and read in FillFromRawImpl under one matching key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Writes nothing, because the class has no fields of its own. The builder is left exactly
        /// as the caller passed it.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        /// <summary>
        /// One descriptor shared by the whole class. The name string repeats the class name, and
        /// the lambda builds a new, empty instance on each call, so two created objects never share
        /// state. The last argument is passed through unchanged.
        /// </summary>
        public static readonly DomainType DomainType =
            new DomainType(typeof(UnlinkExternalResourcesForUserResponse),
                "UnlinkExternalResourcesForUserResponse", () => new UnlinkExternalResourcesForUserResponse(), -2);

        /// <summary>
        /// Returns the static descriptor, so every instance of this class reports the same
        /// DomainType object.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Request that carries a resource pool identifier and an ESMProjectsDataSource to the handler
    /// that updates an external project.
    /// </summary>
    public class UpdateExternalProjectRequest : BaseAPIRequest
    {
        /// <summary>
        /// Reference field that stays null until a caller sets it or FillFromRawImpl reads it.
        /// </summary>
        public string resourcepoolId;
        /// <summary>
        /// Value of the ESMProjectsDataSource type, sent as one raw field beside resourcepoolId.
        /// </summary>
        public ESMProjectsDataSource projectDataSource;

        public UpdateExternalProjectRequest() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Runs after base.ToRawImpl, so this class's keys follow the base's keys. Each field
            // uses a key named after this class and field, which keeps it from clashing with the
            // same field name in another class.
            AddField(rawConvertor, raw, DtoClassesIds.UpdateExternalProjectRequest_resourcepoolId, resourcepoolId);
            // Names ESMProjectsDataSource as an explicit type argument rather than leaving the
            // compiler to infer it. FillFromRawImpl reads the field back under the same key.
            AddField<TRaw, ESMProjectsDataSource>(rawConvertor, raw, DtoClassesIds.UpdateExternalProjectRequest_projectDataSource, projectDataSource);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Reads in the same order as ToRawImpl writes: base fields first, then resourcepoolId,
            // then projectDataSource. If the two methods change, change them together so the keys
            // and field types still match.
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.UpdateExternalProjectRequest_resourcepoolId, out resourcepoolId);
            GetField(rawConvertor, raw, DtoClassesIds.UpdateExternalProjectRequest_projectDataSource, out projectDataSource);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Each fragment starts with ", ", so it is meant to follow text already in the
            // builder. For this class the output is `, "resourcepoolId" : ` followed by the value
            // text, then `, "projectDataSource" : ` followed by its value.
            _str_.Append(", ").Append("\"resourcepoolId\" : ").AppendJSONStringValue(resourcepoolId);
            _str_.Append(", ").Append("\"projectDataSource\" : ").AppendJSONStringValue(projectDataSource);
        }


        /// <summary>
        /// Registers the request under its own class name, so raw data tagged with that name can be
        /// turned back into this type.
        /// </summary>
        public static readonly DomainType DomainType =
            new DomainType(typeof(UpdateExternalProjectRequest),
                "UpdateExternalProjectRequest", () => new UpdateExternalProjectRequest(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Empty response to the project update. It holds only the data that BaseAPIResponse carries.
    /// </summary>
    public class UpdateExternalProjectResponse : BaseAPIResponse
    {
        public UpdateExternalProjectResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(UpdateExternalProjectResponse),
                "UpdateExternalProjectResponse", () => new UpdateExternalProjectResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Response that returns one ESMFileInfo in addition to the base response fields.
    /// </summary>
    public class UpdateExternalResourcePoolResponse : BaseAPIResponse
    {
        /// <summary>
        /// Null until it is assigned or read from raw data. It is the only field this class adds.
        /// </summary>
        public ESMFileInfo fileInfo;

        public UpdateExternalResourcePoolResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Written after all base fields under this class's own key. The explicit ESMFileInfo
            // type argument matches the one used when reading the field back.
            AddField<TRaw, ESMFileInfo>(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolResponse_fileInfo, fileInfo);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Uses the same key and the same explicit type argument as the write, so the value
            // read back is the one that ToRawImpl stored.
            GetField<TRaw, ESMFileInfo>(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolResponse_fileInfo, out fileInfo);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Adds only this class's field. Base fields are not written by this override.
            _str_.Append(", ").Append("\"fileInfo\" : ").AppendJSONStringValue(fileInfo);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(UpdateExternalResourcePoolResponse),
                "UpdateExternalResourcePoolResponse", () => new UpdateExternalResourcePoolResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Request that carries one UpdateSystemResult.
    /// </summary>
    public class UpdateExternalSystemResultExternalProjectRequest : BaseAPIRequest
    {
        /// <summary>
        /// Single payload of the request. It is null when it is neither set nor filled.
        /// </summary>
        public UpdateSystemResult updateResults;

        public UpdateExternalSystemResultExternalProjectRequest() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // One raw field added after the base fields. The type argument is written out, as in
            // the matching read in FillFromRawImpl.
            AddField<TRaw, UpdateSystemResult>(rawConvertor, raw, DtoClassesIds.UpdateExternalSystemResultExternalProjectRequest_updateResults, updateResults);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Mirrors the write: the same key and type, read after the base fields.
            GetField<TRaw, UpdateSystemResult>(rawConvertor, raw, DtoClassesIds.UpdateExternalSystemResultExternalProjectRequest_updateResults, out updateResults);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Gives `, "updateResults" : ` followed by the text that AppendJSONStringValue
            // produces for the object.
            _str_.Append(", ").Append("\"updateResults\" : ").AppendJSONStringValue(updateResults);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(UpdateExternalSystemResultExternalProjectRequest),
                "UpdateExternalSystemResultExternalProjectRequest", () => new UpdateExternalSystemResultExternalProjectRequest(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Empty response that carries only base data.
    /// </summary>
    public class UpdateExternalSystemResultExternalProjectResponse : BaseAPIResponse
    {
        public UpdateExternalSystemResultExternalProjectResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(UpdateExternalSystemResultExternalProjectResponse),
                "UpdateExternalSystemResultExternalProjectResponse", () => new UpdateExternalSystemResultExternalProjectResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Another response with no fields of its own. Only its name in DomainType sets it apart.
    /// </summary>
    public class UpdateUserNotesResponse : BaseAPIResponse
    {
        public UpdateUserNotesResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(UpdateUserNotesResponse),
                "UpdateUserNotesResponse", () => new UpdateUserNotesResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Builds on BaseResourcePoolUpdateResponse, so it keeps that base's fields and adds one
    /// integer.
    /// </summary>
    public class AddDeviceResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Value type, so it is 0, not null, until it is set or filled.
        /// </summary>
        public int deviceId;

        public AddDeviceResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Stored after everything the resource-pool base writes, under a key specific to this
            // class and field.
            AddField(rawConvertor, raw, DtoClassesIds.AddDeviceResponse_deviceId, deviceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads the integer back through an out parameter with the same key used on write.
            GetField(rawConvertor, raw, DtoClassesIds.AddDeviceResponse_deviceId, out deviceId);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Passes the integer itself to AppendJSONStringValue. For example, a value of 5
            // follows the `, "deviceId" : ` prefix in whatever form that helper writes.
            _str_.Append(", ").Append("\"deviceId\" : ").AppendJSONStringValue(deviceId);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(AddDeviceResponse),
                "AddDeviceResponse", () => new AddDeviceResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Adds one timestamp to BaseBusinessElementResponse. The class can be created on its own
    /// through its DomainType as well as extended.
    /// </summary>
    public class BaseBusinessElementUpdateResponse : BaseBusinessElementResponse
    {
        /// <summary>
        /// Before it is set or filled it holds DateTime's default, the minimum date value.
        /// </summary>
        public DateTime beUpdatedOn;

        public BaseBusinessElementUpdateResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Added after the business-element base fields. Any subclass that calls base.ToRawImpl
            // writes this timestamp before its own fields.
            AddField(rawConvertor, raw, DtoClassesIds.BaseBusinessElementUpdateResponse_beUpdatedOn, beUpdatedOn);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Read back in the same position it was written in, so subclasses that call base first
            // see it already filled.
            GetField(rawConvertor, raw, DtoClassesIds.BaseBusinessElementUpdateResponse_beUpdatedOn, out beUpdatedOn);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // The override does not call base, so the JSON for this class contains this timestamp
            // and none of the base fields.
            _str_.Append(", ").Append("\"beUpdatedOn\" : ").AppendJSONStringValue(beUpdatedOn);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(BaseBusinessElementUpdateResponse),
                "BaseBusinessElementUpdateResponse", () => new BaseBusinessElementUpdateResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Resource-pool update response that returns a map from string keys to integers.
    /// </summary>
    public class CreateGroupsFromExternalUsersResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Null unless it is set or filled. The whole map travels as one raw field.
        /// </summary>
        public DomainMap<string, int> result;

        public CreateGroupsFromExternalUsersResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The map is passed as one value, with no per-entry loop. How entries are encoded is
            // left to AddField and the convertor.
            AddField(rawConvertor, raw, DtoClassesIds.CreateGroupsFromExternalUsersResponse_result, result);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Fills the whole map through one out parameter, under the same key used when writing.
            GetField(rawConvertor, raw, DtoClassesIds.CreateGroupsFromExternalUsersResponse_result, out result);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Writes the map after the `, "result" : ` prefix in one call.
            _str_.Append(", ").Append("\"result\" : ").AppendJSONStringValue(result);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(CreateGroupsFromExternalUsersResponse),
                "CreateGroupsFromExternalUsersResponse", () => new CreateGroupsFromExternalUsersResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Resource-pool update response that returns a collection of GroupDTO objects.
    /// </summary>
    public class CreateGroupsResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Null until it is assigned. The whole collection is one raw field.
        /// </summary>
        public DomainCollection<GroupDTO> groupDTOs;

        public CreateGroupsResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The collection is handed over whole, after the base fields have been written.
            AddField(rawConvertor, raw, DtoClassesIds.CreateGroupsResponse_groupDTOs, groupDTOs);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Read under the matching key, so the collection lands in this field after the base
            // fields are filled.
            GetField(rawConvertor, raw, DtoClassesIds.CreateGroupsResponse_groupDTOs, out groupDTOs);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"groupDTOs\" : ").AppendJSONStringValue(groupDTOs);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(CreateGroupsResponse),
                "CreateGroupsResponse", () => new CreateGroupsResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Resource-pool update response that carries a map from integers to integers.
    /// </summary>
    public class CreateTeamsResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// A DomainMap with int keys and int values, sent as one field.
        /// </summary>
        public DomainMap<int, int> teamMapping;

        public CreateTeamsResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Written after the resource-pool base fields. FillFromRawImpl reads it back under the
            // same key.
            AddField(rawConvertor, raw, DtoClassesIds.CreateTeamsResponse_teamMapping, teamMapping);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.CreateTeamsResponse_teamMapping, out teamMapping);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Produces `, "teamMapping" : ` followed by the helper's text for the map.
            _str_.Append(", ").Append("\"teamMapping\" : ").AppendJSONStringValue(teamMapping);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(CreateTeamsResponse),
                "CreateTeamsResponse", () => new CreateTeamsResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Resource-pool update response that returns a collection of CreatedISMUser entries.
    /// </summary>
    public class CreateUsersFromISMResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Null until set. Its count depends only on what the producer put into it.
        /// </summary>
        public DomainCollection<CreatedISMUser> createdISMUsers;

        public CreateUsersFromISMResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // A single AddField call for the whole collection, after the base has written its
            // fields.
            AddField(rawConvertor, raw, DtoClassesIds.CreateUsersFromISMResponse_createdISMUsers, createdISMUsers);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.CreateUsersFromISMResponse_createdISMUsers, out createdISMUsers);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"createdISMUsers\" : ").AppendJSONStringValue(createdISMUsers);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(CreateUsersFromISMResponse),
                "CreateUsersFromISMResponse", () => new CreateUsersFromISMResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Subclass of ESMMilestone with no fields of its own. Only its DomainType name sets it apart
    /// from ESMMilestone and from the sibling milestone types below.
    /// </summary>
    public class ESMEDD : ESMMilestone
    {
        public ESMEDD() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        /// <summary>
        /// The factory builds an ESMEDD, not a plain ESMMilestone, so the specific type survives a
        /// trip through the descriptor.
        /// </summary>
        public static readonly DomainType DomainType =
            new DomainType(typeof(ESMEDD),
                "ESMEDD", () => new ESMEDD(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Subclass of ESMMilestoneChange with no added data. Its serialization and JSON come entirely
    /// from the base.
    /// </summary>
    public class ESMEDDChange : ESMMilestoneChange
    {
        public ESMEDDChange() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ESMEDDChange),
                "ESMEDDChange", () => new ESMEDDChange(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Another field-less ESMMilestone subclass. Its serialized fields are the same as the base's,
    /// and it differs only in the type it reports.
    /// </summary>
    public class ESMIDD : ESMMilestone
    {
        public ESMIDD() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ESMIDD),
                "ESMIDD", () => new ESMIDD(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Field-less ESMMilestoneChange subclass that can be told apart from the others only by its
    /// DomainType.
    /// </summary>
    public class ESMIDDChange : ESMMilestoneChange
    {
        public ESMIDDChange() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ESMIDDChange),
                "ESMIDDChange", () => new ESMIDDChange(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Field-less ESMMilestone subclass, built the same way as the other two milestone types in
    /// this file.
    /// </summary>
    public class ESMSMS : ESMMilestone
    {
        public ESMSMS() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ESMSMS),
                "ESMSMS", () => new ESMSMS(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Field-less ESMMilestoneChange subclass, built the same way as the other two change types in
    /// this file.
    /// </summary>
    public class ESMSMSChange : ESMMilestoneChange
    {
        public ESMSMSChange() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ESMSMSChange),
                "ESMSMSChange", () => new ESMSMSChange(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Business-element response that adds a full BusinessElement object, without the update
    /// timestamp that BaseBusinessElementUpdateResponse adds.
    /// </summary>
    public class GetBusinessElementForCopyAPIResponse : BaseBusinessElementResponse
    {
        /// <summary>
        /// Null until it is filled. The whole element goes into one raw field.
        /// </summary>
        public BusinessElement businessElement;

        public GetBusinessElementForCopyAPIResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Written after the BaseBusinessElementResponse fields. The element is passed as one
            // value under this class's key.
            AddField(rawConvertor, raw, DtoClassesIds.GetBusinessElementForCopyAPIResponse_businessElement, businessElement);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetBusinessElementForCopyAPIResponse_businessElement, out businessElement);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Appends the element after its own prefix. Base fields are not included here.
            _str_.Append(", ").Append("\"businessElement\" : ").AppendJSONStringValue(businessElement);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(GetBusinessElementForCopyAPIResponse),
                "GetBusinessElementForCopyAPIResponse", () => new GetBusinessElementForCopyAPIResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }


    /// <summary>
    /// Extends BaseImportFromFileResponse with one integer.
    /// </summary>
    public class ImportProjectFromFileResponse : BaseImportFromFileResponse
    {
        /// <summary>
        /// It is 0 by default, so a response that was never filled cannot be told apart from one
        /// that holds 0 by looking at this field alone.
        /// </summary>
        public int projectId;

        public ImportProjectFromFileResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Written after the import base fields under a key specific to this class.
            AddField(rawConvertor, raw, DtoClassesIds.ImportProjectFromFileResponse_projectId, projectId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ImportProjectFromFileResponse_projectId, out projectId);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"projectId\" : ").AppendJSONStringValue(projectId);
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ImportProjectFromFileResponse),
                "ImportProjectFromFileResponse", () => new ImportProjectFromFileResponse(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Subclass of ISMMilestone with no fields of its own. Its DomainType name is the only
    /// difference in what it stores or writes.
    /// </summary>
    public class ISMEDD : ISMMilestone
    {
        public ISMEDD() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ISMEDD),
                "ISMEDD", () => new ISMEDD(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Field-less ISMMilestone subclass, built the same way as the one above.
    /// </summary>
    public class ISMIDD : ISMMilestone
    {
        public ISMIDD() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        public static readonly DomainType DomainType =
            new DomainType(typeof(ISMIDD),
                "ISMIDD", () => new ISMIDD(), -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// The one ISMMilestone subclass in this file that adds data: a string naming the milestone it
    /// points to.
    /// </summary>
    public class ISMLinkedMilestone : ISMMilestone
    {
        /// <summary>
        /// Null until it is set or filled. The code does not check whether the named milestone
        /// exists.
        /// </summary>
        public string targetMilestone;

        public ISMLinkedMilestone() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Written after the ISMMilestone base fields, so the base's keys come first in the raw
            // form.
            AddField(rawConvertor, raw, DtoClassesIds.ISMLinkedMilestone_targetMilestone, targetMilestone);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Read back under the same key after the base has filled its own fields.
            GetField(rawConvertor, raw, DtoClassesIds.ISMLinkedMilestone_targetMilestone, out targetMilestone);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Produces `, "targetMilestone" : ` followed by the helper's rendering of the string.
            // Only this field appears here.
            _str_.Append(", ").Append("\"targetMilestone\" : ").AppendJSONStringValue(targetMilestone);
        }


        /// <summary>
        /// The factory returns an ISMLinkedMilestone, so data created from this descriptor keeps
        /// its targetMilestone field.
        /// </summary>
        public static readonly DomainType DomainType =
            new DomainType(typeof(ISMLinkedMilestone),
                "ISMLinkedMilestone", () => new ISMLinkedMilestone(), -2);

        /// <summary>
        /// Returns the static descriptor. A subclass that does not override this method would
        /// report this class's descriptor.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
