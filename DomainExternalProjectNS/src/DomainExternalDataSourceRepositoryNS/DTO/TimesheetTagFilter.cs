/*
 * Timesheet filter element that holds a collection of tag strings and a TimesheetFilterOperator.
 * Raw conversion runs the base first, then tags, then op, and reading follows the same order. The
 * enum goes through AddEnumField and GetEnumField instead of the plain helpers. JSON output lists
 * tags and then op, each with a leading comma.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class TimesheetTagFilter : TimesheetFilterElement
	{
		// values fields
		public DomainCollection<System.String> tags;
		/// <summary>
		/// Defaults to the enum's default value when it is not set or filled.
		/// </summary>
		public TimesheetFilterOperator op;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// values fields
			AddField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_tags, tags);
			// Enums use the dedicated enum helper, while tags above use plain AddField.
			AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_op, op);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// values fields
			GetField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_tags , out tags);
			// Must use GetEnumField to mirror AddEnumField in ToRawImpl.
			GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_op, out     op);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Values Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"tags\" : "), tags);
			
			// Appended after tags, giving ", \"tags\" : …, \"op\" : …".
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"op\" : "), op);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// A factory-made filter has tags null and op at its default.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(TimesheetTagFilter), "TimesheetTagFilter", () => new TimesheetTagFilter(), -2);
	
	}
}
