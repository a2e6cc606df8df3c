/*
 * Names a team by an id and a display name, both strings, and moves them between the object, a raw
 * form and JSON text. ESMTeamAndPercentage refers to a team through a teamId string rather than by
 * holding an ESMTeam.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMTeam : DomainScalarDTO {
		/// <summary>
		/// Null on a new instance until filled from raw data or set by a caller.
		/// </summary>
		public string id;
		public string name;

		public ESMTeam() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMTeam_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ESMTeam_name, name);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			// Reads the two keys that ToRawImpl writes, in the same order.
			GetField(rawConvertor, raw, DtoClassesIds.ESMTeam_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ESMTeam_name, out name);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMTeam), "ESMTeam",
			() => new ESMTeam(), -2);
	}
}
