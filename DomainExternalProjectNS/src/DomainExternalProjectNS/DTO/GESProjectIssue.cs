using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESProjectIssue
	/// </summary>
	public class GESProjectIssue : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESProjectIssue),
			"GESProjectIssue", () => new GESProjectIssue(), DomainID.System);

		/// <summary>
		/// The field "code"
		/// </summary>
		public GESProjectIssueCode code;

		/// <summary>
		/// The field "message"
		/// </summary>
		public string message;

		/// <summary>
		/// The field "details"
		/// </summary>
		public DomainCollection<string> details;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESProjectIssue()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);

			// The issue code is an enum and goes through AddEnumField, to be read back with
			// GetEnumField.
			AddEnumField(rawConvertor, raw, DtoClassesIds.GESProjectIssue_code, 
				this.code);

			AddField(rawConvertor, raw, DtoClassesIds.GESProjectIssue_message, 
				this.message);

			// details is a collection of strings stored as one field; it can be empty or null
			// regardless of the code.
			AddField(rawConvertor, raw, DtoClassesIds.GESProjectIssue_details, 
				this.details);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base is read first, then code, message and details in write order.
			base.FillFromRawImpl(rawConvertor, raw);

			GetEnumField(rawConvertor, raw, DtoClassesIds.GESProjectIssue_code, 
				out this.code);

			GetField(rawConvertor, raw, DtoClassesIds.GESProjectIssue_message, 
				out this.message);

			GetField(rawConvertor, raw, DtoClassesIds.GESProjectIssue_details, 
				out this.details);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// The enum code goes through the same JSON helper as the string message.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"code\" : "), 
				this.code);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"message\" : "), 
				this.message);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"details\" : "), 
				this.details);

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
