/*
 * Carries the input for migrating an ESM project. It holds the internal project id, the ESM
 * project itself, string-to-integer maps for steps and assignments, a resourcepoolId string, and
 * maximum ids for steps, assignments and phases. Both raw conversions run BaseAPIRequest's version
 * first and then process the eight fields in one fixed order under their own id constants.
 * AddFieldsToJSON appends the same eight fields, in that order, as comma-prefixed pairs.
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
	public class MigrateESMProjectRequest : BaseAPIRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(MigrateESMProjectRequest), "MigrateESMProjectRequest", () => new MigrateESMProjectRequest(), -2);
	
		
		
		public System.Int32 internalProjectId;
		
		public ESMProject project;
		
		/// <summary>
		/// Maps string keys to Int32 values and is handed whole to AddField as one field.
		/// assignmentMapping below has the same shape.
		/// </summary>
		public DomainMap<String, System.Int32> stepMapping;
		
		public DomainMap<String, System.Int32> assignmentMapping;
		
		public String resourcepoolId;
		
		/// <summary>
		/// maxStepId, maxAssignmentId and maxPhaseId are plain Int32 values sent alongside the
		/// maps. This class neither computes them nor compares them with the map contents.
		/// </summary>
		public System.Int32 maxStepId;
		
		public System.Int32 maxAssignmentId;
		
		public System.Int32 maxPhaseId;
	
		#region constructors

		public MigrateESMProjectRequest()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_internalProjectId, internalProjectId );
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_project, project );
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_stepMapping, stepMapping );
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_assignmentMapping, assignmentMapping );
			// Each field is keyed by its own DtoClassesIds constant. A new field needs a matching
			// pair of calls here and in FillFromRawImpl that use the same constant.
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_resourcepoolId, resourcepoolId );
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_maxStepId, maxStepId );
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_maxAssignmentId, maxAssignmentId );
			AddField(rawConvertor, raw, DtoClassesIds.MigrateESMProjectRequest_maxPhaseId, maxPhaseId );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			// Fields are assigned through out arguments, replacing any values set on the instance
			// before the call.
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_internalProjectId, out internalProjectId );
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_project, out project );
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_stepMapping, out stepMapping );
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_assignmentMapping, out assignmentMapping );
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_resourcepoolId, out resourcepoolId );
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_maxStepId, out maxStepId );
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_maxAssignmentId, out maxAssignmentId );
			GetField(rawConvertor, raw , DtoClassesIds.MigrateESMProjectRequest_maxPhaseId, out maxPhaseId );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Only the eight request fields are emitted; BaseAPIRequest's fields are not appended
			// by this method.
			_str_.Append(", ").Append("\"internalProjectId\" : " );
			Utils.AppendJSONStringValue(_str_, internalProjectId);
			
			_str_.Append(", ").Append("\"project\" : " );
			Utils.AppendJSONStringValue(_str_, project);
			
			_str_.Append(", ").Append("\"stepMapping\" : " );
			Utils.AppendJSONStringValue(_str_, stepMapping);
			
			_str_.Append(", ").Append("\"assignmentMapping\" : " );
			Utils.AppendJSONStringValue(_str_, assignmentMapping);
			
			_str_.Append(", ").Append("\"resourcepoolId\" : " );
			Utils.AppendJSONStringValue(_str_, resourcepoolId);
			
			_str_.Append(", ").Append("\"maxStepId\" : " );
			Utils.AppendJSONStringValue(_str_, maxStepId);
			
			_str_.Append(", ").Append("\"maxAssignmentId\" : " );
			Utils.AppendJSONStringValue(_str_, maxAssignmentId);
			
			_str_.Append(", ").Append("\"maxPhaseId\" : " );
			Utils.AppendJSONStringValue(_str_, maxPhaseId);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
