/*
 * Holds a collection of tag strings and an operator for a group-task-list filter, layered on the
 * base filter's own fields. Raw conversion calls the base implementation first and then handles
 * tags and op by their id constants, in the same order in both directions. AddFieldsToJSON emits
 * the same two fields.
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
	public class GroupTaskListTagFilter : GroupTaskListFilterBase
	{
		public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListTagFilter), "GroupTaskListTagFilter", () => new GroupTaskListTagFilter(), -2);
	
		
		
		public DomainCollection<String> tags;
		
		public GroupTaskListFilterOperator op;
	
		#region constructors

		public GroupTaskListTagFilter()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			// tags is handed whole to AddField as one DomainCollection, not element by element.
			// How a null collection is treated is left to that call.
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_tags, tags );
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_op, op );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw , DtoClassesIds.GroupTaskListTagFilter_tags, out tags );
			// op is read with the enum getter under the same id that AddEnumField writes it with.
			GetEnumField(rawConvertor, raw , DtoClassesIds.GroupTaskListTagFilter_op, out op );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"tags\" : " );
			Utils.AppendJSONStringValue(_str_, tags);
			
			_str_.Append(", ").Append("\"op\" : " );
			Utils.AppendJSONStringValue(_str_, op);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
