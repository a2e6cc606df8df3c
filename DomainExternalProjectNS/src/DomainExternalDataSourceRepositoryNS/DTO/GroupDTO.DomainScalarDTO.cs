/*
 * Gives the group record three serialized forms. ToRawImpl writes each field into a raw container
 * under a numeric key from DtoClassesIds, and FillFromRawImpl reads the same keys back into the
 * fields. AddFieldsToJSON appends one name/value pair per field to a JSON text. Both raw methods
 * call the base class first, so inherited fields are handled before the group fields. The static
 * DomainType ties the class to its name and to a factory that builds a blank instance through the
 * parameterless constructor.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class GroupDTO : DomainScalarDTO
    { // default constructor for IRawConvertible object
        /// <summary>
        /// Must stay parameterless because the DomainType factory calls it; every field starts at
        /// its default of 0, false or null.
        /// </summary>
        public GroupDTO() { 
        } 
        /// <summary>
        /// One descriptor shared by every instance and returned by GetDomainType; nameof keeps the
        /// name string in step with the class if it is renamed.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupDTO), nameof(GroupDTO), () => new GroupDTO(), -2);

        /// <summary>
        /// The generic TRaw lets this one method serve any raw format that has an IRawConvertor for
        /// it.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Runs first so fields declared in DomainScalarDTO are written too; leaving it out
            // would drop them from the raw output.
            base.ToRawImpl(rawConvertor, raw);

			// The key constant, not the field name, identifies each value in raw form, so the same
			// constant must appear in the matching GetField call.
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_name, name);
			// members is a collection of GroupMembersAssignmentDTO objects, handed to AddField
			// whole like the scalar fields.
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_members, members);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_color, color);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isSuperGroup, isSuperGroup);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_subGroups, subGroups);
			// rate, averageRate and isRateSpecified are written as three independent values;
			// nothing here derives one from another.
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_rate, rate);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRate, averageRate);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRateSpecified, isRateSpecified);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_riskFactor, riskFactor);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRiskFactor, averageRiskFactor);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRiskFactorSpecified, isRiskFactorSpecified);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isMaterialGroup, isMaterialGroup);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialName, materialName);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialShortName, materialShortName);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialRate, materialRate);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialCost, materialCost);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isUCLT, isUCLT);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_tags, tags);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_primaryGroupId, primaryGroupId);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_bookingId, bookingId);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_attributeIds, attributeIds);
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_customFields, customFields);
			// A new field needs a line here, a matching GetField below and an entry in
			// AddFieldsToJSON, or it goes missing from one of the three forms.
			AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_customGroupId, customGroupId);

		}
        /// <summary>
        /// Each out argument overwrites its field, so values held before the call are replaced, not
        /// merged.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Base fields are read first, matching the write order in ToRawImpl.
            base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_members, out members);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_color, out color);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isSuperGroup, out isSuperGroup);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_subGroups, out subGroups);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_rate, out rate);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRate, out averageRate);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRateSpecified, out isRateSpecified);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_riskFactor, out riskFactor);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRiskFactor, out averageRiskFactor);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRiskFactorSpecified, out isRiskFactorSpecified);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isMaterialGroup, out isMaterialGroup);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialName, out materialName);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialShortName, out materialShortName);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialRate, out materialRate);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialCost, out materialCost);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isUCLT, out isUCLT);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_tags, out tags);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_primaryGroupId, out primaryGroupId);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_bookingId, out bookingId);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_attributeIds, out attributeIds);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_customFields, out customFields);
			GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_customGroupId, out customGroupId);

		}

        /// <summary>
        /// Each entry begins with a comma, so the text is valid JSON only after an earlier member
        /// of the same object. Key names are literal strings, so renaming a field does not change
        /// its JSON key.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			// Append returns the same builder, so with id = 12 the builder gets ", "id" : "
			// followed by whatever AppendJSONStringValue writes for 12.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			// Collections and maps go through the same helper as scalars; how their items are
			// rendered is decided by AppendJSONStringValue.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"members\" : "), members);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"color\" : "), color);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isSuperGroup\" : "), isSuperGroup);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"subGroups\" : "), subGroups);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"rate\" : "), rate);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"averageRate\" : "), averageRate);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isRateSpecified\" : "), isRateSpecified);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"riskFactor\" : "), riskFactor);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"averageRiskFactor\" : "), averageRiskFactor);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isRiskFactorSpecified\" : "), isRiskFactorSpecified);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isMaterialGroup\" : "), isMaterialGroup);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialName\" : "), materialName);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialShortName\" : "), materialShortName);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialRate\" : "), materialRate);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialCost\" : "), materialCost);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUCLT\" : "), isUCLT);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"primaryGroupId\" : "), primaryGroupId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributeIds\" : "), attributeIds);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customFields\" : "), customFields);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customGroupId\" : "), customGroupId);

		}
        /// <summary>
        /// Returns the shared static descriptor, so every GroupDTO reports the same DomainType
        /// object.
        /// </summary>
        protected override DomainType GetDomainType() => DomainType;
    }
}
