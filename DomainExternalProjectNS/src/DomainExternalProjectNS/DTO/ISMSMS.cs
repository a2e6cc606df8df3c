/*
 * Subclass of ISMMilestone that adds no fields. Raw serialization, deserialization and JSON output
 * all delegate to the base, so it differs from its parent only in the DomainType it reports.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Evsalin.Domain.DTO;

namespace DomainExternalProjectNS.DTO {
	public class ISMSMS : ISMMilestone {
		#region basic members
		public ISMSMS() {}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl(rawConvertor, raw);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl(rawConvertor, raw);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			base.AddFieldsToJSON(_str_);
		}

		protected override DomainType GetDomainType() {
			return DomainType;
		}

		/// <summary>
		/// Registered as "ISMSMS", with a lambda that creates an empty instance for the base fill
		/// methods to populate.
		/// </summary>
		public static readonly DomainType
			DomainType = new DomainType(typeof(ISMSMS), "ISMSMS", () => new ISMSMS(), -2);
		#endregion
	}
}
