/*
 * Represents a resource group with an id and a name, a start and an end date, and three flags:
 * isUCLT, isLocal and isDeleted. ESMResource refers to groups only through its string collection
 * groups. All three methods handle the seven fields in one shared order, each method after the
 * base step, under ESMResourceGroup keys from DtoClassesIds.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMResourceGroup : DomainScalarDTO {
		public string id;
		public string name;
		/// <summary>
		/// Dates hold DateTime.MinValue on a new instance, and nothing here checks that startDate
		/// is not after endDate.
		/// </summary>
		public DateTime startDate;
		public DateTime endDate;
		public bool isUCLT;
		public bool isLocal;
		/// <summary>
		/// isDeleted is only a stored flag; within this class, setting it removes nothing and the
		/// value simply travels with the object.
		/// </summary>
		public bool isDeleted;

		public ESMResourceGroup() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_name, name);
			// Dates use AddDateField and GetDateField, matching how ESMResource writes its own
			// dates.
			AddDateField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_startDate, startDate);
			AddDateField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_endDate, endDate);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isUCLT, isUCLT);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isLocal, isLocal);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isDeleted, isDeleted);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_name, out name);
			GetDateField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_startDate, out startDate);
			GetDateField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_endDate, out endDate);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isUCLT, out isUCLT);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isLocal, out isLocal);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isDeleted, out isDeleted);
		}

		/// <summary>
		/// Entry order here matches ToRawImpl. Each entry starts with a comma, so it assumes
		/// earlier output in the same object.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUCLT\" : "), isUCLT);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isDeleted\" : "), isDeleted);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMResourceGroup), "ESMResourceGroup",
			() => new ESMResourceGroup(), -2);
	}
}
