/*
 * Carries a string value and a condition enum for a group-task-list filter, on top of the fields
 * its base filter type already handles. ToRawImpl and FillFromRawImpl run the base conversion
 * first and then write or read the two fields under their own DtoClassesIds constants.
 * AddFieldsToJSON appends the same two fields as JSON pairs.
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
	public class GroupTaskListSuggestedResourceFilter : GroupTaskListFilterBase
	{
		/// <summary>
		/// Shared descriptor for the type. Its factory lambda builds an empty instance through the
		/// parameterless constructor, and GetDomainType returns this same object for every
		/// instance.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListSuggestedResourceFilter), "GroupTaskListSuggestedResourceFilter", () => new GroupTaskListSuggestedResourceFilter(), -2);
	
		
		
		public String value;
		
		public SuggestedResourceFilterCondition condition;
	
		#region constructors

		public GroupTaskListSuggestedResourceFilter()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_value, value );
			// condition goes through the enum-specific add call, so it has to be read back with
			// GetEnumField under the same id, as FillFromRawImpl does.
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_condition, condition );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw , DtoClassesIds.GroupTaskListSuggestedResourceFilter_value, out value );
			GetEnumField(rawConvertor, raw , DtoClassesIds.GroupTaskListSuggestedResourceFilter_condition, out condition );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"value\" : " );
			// Each pair starts with ", ", so something must already have been written to the
			// builder before this method runs.
			Utils.AppendJSONStringValue(_str_, value);
			
			_str_.Append(", ").Append("\"condition\" : " );
			Utils.AppendJSONStringValue(_str_, condition);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
