/*
 * An API response type with no fields of its own. Its raw conversion only forwards to
 * BaseAPIResponse, and its JSON writer appends nothing.
 */
using global::System;
using global::Evsalin.Domain.Storage;
using global::Evsalin.Domain;
using global::Evsalin.Domain.Object;
using global::System.Text;
using global::System.IO;
using global::System.Diagnostics.CodeAnalysis;
using global::DomainDTO;


namespace DomainExternalProjectNS.DTO
{
	public class LinkExternalResourceResponse : BaseAPIResponse
	{
		/// <summary>
		/// A separate DomainType with its own name and factory, so GetDomainType reports this class
		/// rather than the base even though no data is added.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourceResponse), "LinkExternalResourceResponse", () => new LinkExternalResourceResponse(), -2);
	
		#region constructors

		public LinkExternalResourceResponse()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
