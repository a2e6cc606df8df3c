using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESResponse
	/// </summary>
	public class GESResponse : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESResponse),
			"GESResponse", () => new GESResponse(), DomainID.System);

		/// <summary>
		/// The field "errors"
		/// </summary>
		public DomainCollection<GESMessage> errors;

		/// <summary>
		/// The field "warnings"
		/// </summary>
		public DomainCollection<GESMessage> warnings;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESResponse()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Errors and warnings are two separate collections of the same message type.
			base.ToRawImpl(rawConvertor, raw);

			// An empty or null errors collection is still written through this call; the object
			// itself does not check it.
			AddField(rawConvertor, raw, DtoClassesIds.GESResponse_errors, 
				this.errors);

			AddField(rawConvertor, raw, DtoClassesIds.GESResponse_warnings, 
				this.warnings);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Reading matches ToRawImpl's order and ids for both lists.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESResponse_errors, 
				out this.errors);

			GetField(rawConvertor, raw, DtoClassesIds.GESResponse_warnings, 
				out this.warnings);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Both lists go out through the same JSON helper with a leading ", ".
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"errors\" : "), 
				this.errors);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"warnings\" : "), 
				this.warnings);

		}



		/// <summary>
		/// Returns the DomainType of this object.
		/// </summary>
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
} //ns: DomainExternalProjectNS.DTO
