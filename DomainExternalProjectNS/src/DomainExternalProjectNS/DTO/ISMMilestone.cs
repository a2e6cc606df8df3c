/*
 * Extends an ISM step with two dates, a current deadline and a baseline deadline, and carries them
 * through raw conversion and JSON output. Both conversions let ISMStep handle its fields first.
 * They then write or read the dates through the date-specific helpers, keyed by their id
 * constants. The JSON writer starts by calling the base writer, so step fields come before the two
 * dates.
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
	public class ISMMilestone : ISMStep
	{
		public static readonly DomainType DomainType = new DomainType(typeof(ISMMilestone), "ISMMilestone", () => new ISMMilestone(), -2);
	
		
		
		public System.DateTime deadline;
		
		public System.DateTime baselineDeadline;
	
		#region constructors

		public ISMMilestone()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			// Dates use AddDateField here and GetDateField in FillFromRawImpl. The two sides must
			// keep using the matching pair under the same ids.
			AddDateField(rawConvertor, raw, DtoClassesIds.ISMMilestone_deadline, deadline );
			AddDateField(rawConvertor, raw, DtoClassesIds.ISMMilestone_baselineDeadline, baselineDeadline );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetDateField(rawConvertor, raw , DtoClassesIds.ISMMilestone_deadline, out deadline );
			GetDateField(rawConvertor, raw , DtoClassesIds.ISMMilestone_baselineDeadline, out baselineDeadline );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			base.AddFieldsToJSON(_str_);
			// Every pair is prefixed with ", ". That is valid JSON only because the base writer
			// called just above has already put content in the builder.
			_str_.Append(", ").Append("\"deadline\" : " );
			Utils.AppendJSONStringValue(_str_, deadline);
			
			_str_.Append(", ").Append("\"baselineDeadline\" : " );
			Utils.AppendJSONStringValue(_str_, baselineDeadline);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
