/*
 * Represents a resource from an external system: numeric id, external key, name, email, capacity,
 * a collection of group ids, start and end dates, a linked user number, and flags for visibility,
 * assignments, locality and being generic. Values move between these thirteen fields and the base
 * DTO's raw and JSON forms, always after the base class's own data and in declaration order. The
 * two dates use separate helpers on the raw path. Every other field, including the group
 * collection, uses the generic AddField and GetField.
 */
using System;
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
    public class ExternalResourceDTO : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        public int id;
        public string externalKey;
        public string name;
        public string email;
        public int capacity;
        /// <summary>
        /// groups is a collection of ints and stays null on a new instance until it is filled from
        /// raw data.
        /// </summary>
        public DomainCollection<int> groups;
        /// <summary>
        /// Both dates default to DateTime.MinValue, and the class applies no ordering rule between
        /// them.
        /// </summary>
        public DateTime startDate;
        public DateTime endDate;
        public bool isHidden;
        /// <summary>
        /// linkedUser is an int, so zero and unset cannot be told apart.
        /// </summary>
        public int linkedUser;
        public bool hasAssignments;
        public bool isLocal;
        public bool isGeneric;

    #endregion

    #region Constructors

        public ExternalResourceDTO() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_id, id);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_externalKey, externalKey);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_name, name);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_email, email);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_capacity, capacity);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_groups, groups);
                // The two DateTime fields are the only ones written with AddDateField, and
                // FillFromRawImpl reads them back with GetDateField.
                AddDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_startDate, startDate);
                AddDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_endDate, endDate);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isHidden, isHidden);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_linkedUser, linkedUser);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_hasAssignments, hasAssignments);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isLocal, isLocal);
                AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isGeneric, isGeneric);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Field order and keys here match ToRawImpl one for one, including the switch to
            // GetDateField for the two dates.
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_externalKey, out externalKey);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_email, out email);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_capacity, out capacity);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_groups, out groups);
            GetDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_startDate, out startDate);
            GetDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_endDate, out endDate);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isHidden, out isHidden);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_linkedUser, out linkedUser);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_hasAssignments, out hasAssignments);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isLocal, out isLocal);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isGeneric, out isGeneric);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Writes thirteen entries, each starting with a comma, so the caller must have written
            // something before this fragment.
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"id\" : ")), id);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"externalKey\" : ")), externalKey);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"name\" : ")), name);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"email\" : ")), email);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"capacity\" : ")), capacity);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"groups\" : ")), groups);
            // Dates reach the JSON helper directly as DateTime values, unlike the raw path, which
            // sends them through date-specific methods.
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"startDate\" : ")), startDate);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"endDate\" : ")), endDate);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"isHidden\" : ")), isHidden);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"linkedUser\" : ")), linkedUser);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"hasAssignments\" : ")), hasAssignments);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"isLocal\" : ")), isLocal);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"isGeneric\" : ")), isGeneric);
        }

    #endregion


    #region dynamic type management

        /// <summary>
        /// Returns the static descriptor, so a reference typed as the base class still reports
        /// ExternalResourceDTO.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// The name string and the typeof target must stay in step with the class; the lambda
        /// creates an empty instance whose fields all hold defaults.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.ExternalResourceDTO),
            "ExternalResourceDTO", () => new DomainExternalProjectNS.DTO.ExternalResourceDTO(), CoreDomainElementType.DTO);

    #endregion
    }
}
