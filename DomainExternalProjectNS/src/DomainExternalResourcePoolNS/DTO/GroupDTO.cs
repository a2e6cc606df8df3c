/*
 * Holds a group's data in public fields and converts it three ways: into a raw form through a
 * caller-supplied convertor, back from that raw form into the same fields, and into JSON text. The
 * two raw methods first call the base class. Each then handles every group field in one fixed
 * order, and each field has its own DtoClassesIds key. The JSON method does not call the base
 * class. Nested GroupMembersAssignmentDTO values travel inside members. The static DomainType
 * links the class to its name and to a factory that makes an empty instance.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {

    /// <summary>
    /// A factory-made instance starts with 0, false or null in every field. The fields hold those
    /// values until a caller sets them or FillFromRawImpl fills them.
    /// </summary>
    public class GroupDTO :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      public int id;
      public String name;
      /// <summary>
      /// Holds whole GroupMembersAssignmentDTO values, each with its own startDate and subUsers and
      /// its own conversion overrides. The collection is passed to AddField and GetField as one
      /// field.
      /// </summary>
      public DomainCollection<DomainExternalResourcePoolNS.DTO.GroupMembersAssignmentDTO> members;
      public Color color;
      public Boolean isSuperGroup;
      /// <summary>
      /// Holds plain Int32 values, unlike members, which holds whole DTOs.
      /// </summary>
      public DomainCollection<System.Int32> subGroups;
      /// <summary>
      /// rate, averageRate and isRateSpecified are separate fields. This class never derives one
      /// from another, so any link between them must be kept by whoever sets them.
      /// </summary>
      public double rate;
      public double averageRate;
      public Boolean isRateSpecified;
      /// <summary>
      /// riskFactor, averageRiskFactor and isRiskFactorSpecified follow the same pattern as the
      /// rate fields: each is stored and converted on its own.
      /// </summary>
      public double riskFactor;
      public double averageRiskFactor;
      public Boolean isRiskFactorSpecified;
      public Boolean isMaterialGroup;
      public String materialName;
      public String materialShortName;
      public double materialRate;
      public double materialCost;
      public Boolean isUCLT;
      public DomainCollection<System.String> tags;
      /// <summary>
      /// An int that is 0 on a fresh instance and is converted like id.
      /// </summary>
      public int primaryGroupId;
      public String bookingId;
      public DomainCollection<System.Int32> attributeIds;
      /// <summary>
      /// Maps Int32 keys to ValueHolder values. The whole map goes through AddField and GetField as
      /// one field.
      /// </summary>
      public DomainMap<System.Int32, ValueHolder> customFields;
      /// <summary>
      /// A string kept apart from the int id. The two are written under different keys.
      /// </summary>
      public String customGroupId;

      /// <summary>
      /// Writes the inherited fields first, then each group field under its own DtoClassesIds key.
      /// A new field needs a matching line here, in FillFromRawImpl and in AddFieldsToJSON. Without
      /// all three it is lost on one side of the round trip.
      /// </summary>
      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_id, this.id);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_name, this.name);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_members, this.members);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_color, this.color);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isSuperGroup, this.isSuperGroup);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_subGroups, this.subGroups);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_rate, this.rate);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRate, this.averageRate);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRateSpecified, this.isRateSpecified);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_riskFactor, this.riskFactor);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRiskFactor, this.averageRiskFactor);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRiskFactorSpecified, this.isRiskFactorSpecified);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isMaterialGroup, this.isMaterialGroup);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialName, this.materialName);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialShortName, this.materialShortName);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialRate, this.materialRate);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialCost, this.materialCost);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_isUCLT, this.isUCLT);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_tags, this.tags);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_primaryGroupId, this.primaryGroupId);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_bookingId, this.bookingId);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_attributeIds, this.attributeIds);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_customFields, this.customFields);
         AddField(rawConvertor, raw, DtoClassesIds.GroupDTO_customGroupId, this.customGroupId);
      }
      
      /// <summary>
      /// Reverses ToRawImpl. It reads the inherited fields first, then fills each field through an
      /// out argument, using the same order and keys as the writer. An out argument must always be
      /// assigned, so every field is overwritten and any value set before the call is replaced.
      /// </summary>
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_id, out this.id);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_name, out this.name);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_members, out this.members);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_color, out this.color);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isSuperGroup, out this.isSuperGroup);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_subGroups, out this.subGroups);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_rate, out this.rate);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRate, out this.averageRate);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRateSpecified, out this.isRateSpecified);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_riskFactor, out this.riskFactor);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_averageRiskFactor, out this.averageRiskFactor);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isRiskFactorSpecified, out this.isRiskFactorSpecified);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isMaterialGroup, out this.isMaterialGroup);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialName, out this.materialName);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialShortName, out this.materialShortName);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialRate, out this.materialRate);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_materialCost, out this.materialCost);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_isUCLT, out this.isUCLT);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_tags, out this.tags);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_primaryGroupId, out this.primaryGroupId);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_bookingId, out this.bookingId);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_attributeIds, out this.attributeIds);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_customFields, out this.customFields);
				GetField(rawConvertor, raw, DtoClassesIds.GroupDTO_customGroupId, out this.customGroupId);
      }

      /// <summary>
      /// Every entry, including the first, starts with ", ", so this method adds to text the caller
      /// has already begun and writes no braces. For example, with id 7 the first call writes ,
      /// "id" : and then AppendJSONStringValue writes 7 in its own format.
      /// </summary>
      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), this.id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"members\" : "), this.members);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"color\" : "), this.color);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isSuperGroup\" : "), this.isSuperGroup);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"subGroups\" : "), this.subGroups);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"rate\" : "), this.rate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"averageRate\" : "), this.averageRate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isRateSpecified\" : "), this.isRateSpecified);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"riskFactor\" : "), this.riskFactor);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"averageRiskFactor\" : "), this.averageRiskFactor);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isRiskFactorSpecified\" : "), this.isRiskFactorSpecified);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isMaterialGroup\" : "), this.isMaterialGroup);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialName\" : "), this.materialName);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialShortName\" : "), this.materialShortName);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialRate\" : "), this.materialRate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"materialCost\" : "), this.materialCost);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUCLT\" : "), this.isUCLT);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), this.tags);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"primaryGroupId\" : "), this.primaryGroupId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), this.bookingId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributeIds\" : "), this.attributeIds);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customFields\" : "), this.customFields);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customGroupId\" : "), this.customGroupId);
        }

        /// <summary>
        /// Returns the single shared static DomainType rather than building one per call.
        /// </summary>
        protected override DomainType GetDomainType() => DomainType;

        /// <summary>
        /// Registers the runtime type, the name "GroupDTO", a factory that returns an empty
        /// GroupDTO, and -2, passed as it stands like in the other DTOs here.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupDTO), "GroupDTO", () => new GroupDTO(), -2);
    }
}
