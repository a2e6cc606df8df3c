using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESQuery
	/// </summary>
	public class GESQuery : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESQuery),
			"GESQuery", () => new GESQuery(), DomainID.System);

		/// <summary>
		/// The field "id"
		/// </summary>
		public string id;

		/// <summary>
		/// The field "query"
		/// </summary>
		public string query;

		/// <summary>
		/// The field "name"
		/// </summary>
		public string name;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESQuery()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// All three fields are strings written under separate ids after the base fields.
			base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GESQuery_id, 
				this.id);

			// The query text is stored exactly as given, with no parsing or validation here.
			AddField(rawConvertor, raw, DtoClassesIds.GESQuery_query, 
				this.query);

			AddField(rawConvertor, raw, DtoClassesIds.GESQuery_name, 
				this.name);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Reading mirrors ToRawImpl; the ids tie each value to its field.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESQuery_id, 
				out this.id);

			GetField(rawConvertor, raw, DtoClassesIds.GESQuery_query, 
				out this.query);

			GetField(rawConvertor, raw, DtoClassesIds.GESQuery_name, 
				out this.name);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), 
				this.id);

			// The query text passes through AppendJSONStringValue like the other strings, so any
			// escaping is left to that helper.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"query\" : "), 
				this.query);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), 
				this.name);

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
