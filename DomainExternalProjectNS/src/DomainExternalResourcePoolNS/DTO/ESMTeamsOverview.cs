/*
 * Wraps a collection of team and percentage pairs so that ESMResource can hold them as one nested
 * object in its teams field. The single field is written, read and turned into JSON under one key.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMTeamsOverview : DomainScalarDTO {
		public DomainCollection<ESMTeamAndPercentage> teamsPercentage;

		public ESMTeamsOverview() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The collection type is named explicitly for the generic AddField overload, as
			// ESMResource does for groups.
			AddField<TRaw, DomainCollection<ESMTeamAndPercentage>>(rawConvertor, raw, DtoClassesIds.ESMTeamsOverview_teamsPercentage, teamsPercentage);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			// Replaces the whole collection with the one read from raw data, rather than merging
			// into it.
			GetField(rawConvertor, raw, DtoClassesIds.ESMTeamsOverview_teamsPercentage, out teamsPercentage);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamsPercentage\" : "), teamsPercentage);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMTeamsOverview), "ESMTeamsOverview",
			() => new ESMTeamsOverview(), -2);
	}
}
