using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESGroupMapping
	/// </summary>
	public class GESGroupMapping : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESGroupMapping),
			"GESGroupMapping", () => new GESGroupMapping(), DomainID.System);

		/// <summary>
		/// The field "fieldId"
		/// </summary>
		public string fieldId;

		/// <summary>
		/// The field "filter"
		/// </summary>
		public string filter;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESGroupMapping()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base class writes its own fields first, so this type's fields follow them in the
			// raw form.
			base.ToRawImpl(rawConvertor, raw);

			// Each field is keyed by its id in DtoClassesIds rather than by position, so the id
			// must stay the same on both the write and read sides.
			AddField(rawConvertor, raw, DtoClassesIds.GESGroupMapping_fieldId, 
				this.fieldId);

			AddField(rawConvertor, raw, DtoClassesIds.GESGroupMapping_filter, 
				this.filter);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Reading mirrors ToRawImpl: the base is filled first, then the same ids are read back
			// into the same fields.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESGroupMapping_fieldId, 
				out this.fieldId);

			GetField(rawConvertor, raw, DtoClassesIds.GESGroupMapping_filter, 
				out this.filter);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Each entry starts with ", ", which relies on the base having already written at
			// least one member before these fields.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fieldId\" : "), 
				this.fieldId);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"filter\" : "), 
				this.filter);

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
