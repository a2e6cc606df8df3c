/*
 * Represents a group from an external system: a numeric id, an external key, a name, a linked
 * group number, and four flags for visibility, assignments, related assignments and locality. The
 * class adds no behaviour beyond moving these eight fields through the base DTO's raw conversion
 * and JSON output, always after the base class's own data. The same field order and DtoClassesIds
 * keys appear in the write, read and JSON methods, so a new field has to be added to all three.
 */
using System.Text;
using Evsalin.Core;
using Evsalin.Domain;
using Evsalin.Domain.Query;
using Evsalin.Domain.BlockCategory;
using Evsalin.Domain.Storage;


using Evsalin.Algorithm;
using Evsalin.Domain.Compare;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Value;
using Evsalin.Domain.WorkCategory;
using Domain;
using DomainCoreProjectNS.DTOGeneration;


namespace DomainExternalProjectNS.DTO
{
    public class ExternalGroupDTO : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        /// <summary>
        /// On a new instance the numeric fields are 0, the flags are false and the strings are
        /// null.
        /// </summary>
        public int id;
        public string externalKey;
        public string name;
        public bool isHidden;
        /// <summary>
        /// linkedGroup is a plain int, so a group number of zero cannot be told apart from the
        /// unset default.
        /// </summary>
        public int linkedGroup;
        public bool hasAssignments;
        public bool hasRelatedAssignments;
        public bool isLocal;

    #endregion

    #region Constructors

        public ExternalGroupDTO() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                // Every field goes through the generic AddField; unlike ExternalResourceDTO, this
                // type has no date or enum fields that need dedicated helpers.
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_id, id);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_externalKey, externalKey);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_name, name);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isHidden, isHidden);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_linkedGroup, linkedGroup);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasAssignments, hasAssignments);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasRelatedAssignments, hasRelatedAssignments);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isLocal, isLocal);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads in the same order that ToRawImpl writes, each field keyed by the constant used
            // when writing.
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_externalKey, out externalKey);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isHidden, out isHidden);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_linkedGroup, out linkedGroup);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasAssignments, out hasAssignments);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasRelatedAssignments, out hasRelatedAssignments);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isLocal, out isLocal);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appends eight comma-prefixed entries after whatever the caller has already written;
            // the bools and ints go through the same helper as the strings.
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"id\" : ")), id);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"externalKey\" : ")), externalKey);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"name\" : ")), name);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"isHidden\" : ")), isHidden);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"linkedGroup\" : ")), linkedGroup);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"hasAssignments\" : ")), hasAssignments);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"hasRelatedAssignments\" : ")), hasRelatedAssignments);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"isLocal\" : ")), isLocal);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// The registered name matches the class name, and the factory gives an instance with every
        /// field at its default.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.ExternalGroupDTO),
            "ExternalGroupDTO", () => new DomainExternalProjectNS.DTO.ExternalGroupDTO(), CoreDomainElementType.DTO);

    #endregion
    }
}
