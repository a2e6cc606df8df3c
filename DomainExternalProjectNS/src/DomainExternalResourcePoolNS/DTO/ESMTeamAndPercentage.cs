/*
 * Pairs a team id string with an integer percentage. A collection of these inside ESMTeamsOverview
 * gives a resource's share in each team. Both fields are written, read and turned into JSON in the
 * same order under matching keys.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMTeamAndPercentage : DomainScalarDTO {
		public string teamId;
		/// <summary>
		/// Stored as a plain int with no range check here, so values below 0 or above 100 pass
		/// through unchanged.
		/// </summary>
		public int percentage;

		public ESMTeamAndPercentage() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_teamId, teamId);
			AddField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_percentage, percentage);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_teamId, out teamId);
			GetField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_percentage, out percentage);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamId\" : "), teamId);
			// The number goes to the JSON writer as an int, not as text formatted here.
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"percentage\" : "), percentage);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMTeamAndPercentage), "ESMTeamAndPercentage",
			() => new ESMTeamAndPercentage(), -2);
	}
}
