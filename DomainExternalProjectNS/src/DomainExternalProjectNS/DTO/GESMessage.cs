using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESMessage
	/// </summary>
	public class GESMessage : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESMessage),
			"GESMessage", () => new GESMessage(), DomainID.System);

		/// <summary>
		/// The field "code"
		/// </summary>
		public GESMessageCode code;

		/// <summary>
		/// The field "message"
		/// </summary>
		public string message;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESMessage()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);

			// The code is an enum and goes through AddEnumField, not AddField; the reading side
			// must use GetEnumField to match.
			AddEnumField(rawConvertor, raw, DtoClassesIds.GESMessage_code, 
				this.code);

			// The text is stored next to the code under its own id and is independent of it.
			AddField(rawConvertor, raw, DtoClassesIds.GESMessage_message, 
				this.message);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			// This has to stay the enum form of the reader so that it reverses AddEnumField.
			GetEnumField(rawConvertor, raw, DtoClassesIds.GESMessage_code, 
				out this.code);

			GetField(rawConvertor, raw, DtoClassesIds.GESMessage_message, 
				out this.message);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// The enum value goes out through the same JSON helper as the string message.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"code\" : "), 
				this.code);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"message\" : "), 
				this.message);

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
