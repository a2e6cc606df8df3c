/*
 * Defines ProjectGroupComment, a DomainScalarDTO with an integer id, text, two timestamps, an
 * importance flag and an integer user id. ToRawImpl writes the base-class fields and then the six
 * fields under their DtoClassesIds keys, and FillFromRawImpl reads the same keys back in the same
 * order. AddFieldsToJSON appends them as comma-prefixed members, and GetDomainType returns one
 * static DomainType for all instances.
 */
using System;
using System.Text; 
using DomainDTO;
using Evsalin.Domain.Object; 
using Evsalin.Domain.Storage; 
using DomainExternalDataSourceRepositoryNS;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public partial class ProjectGroupComment : Evsalin.Domain.DTO.DomainScalarDTO
	{
		public int id;
		public string text;
		/// <summary>
		/// addedOn and editedOn are independent; nothing here orders them, and an editedOn that was
		/// never set is DateTime.MinValue.
		/// </summary>
		public DateTime addedOn;
		public DateTime editedOn;
		public bool isImportant;
		/// <summary>
		/// A plain integer with no lookup or validation in this class.
		/// </summary>
		public int userId;

		/// <summary>
		/// Writes the base fields first; both dates use plain AddField, unlike the DateTime handled
		/// by AddDateField in PipelineProject.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_text, text);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_addedOn, addedOn);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_editedOn, editedOn);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_isImportant, isImportant);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_userId, userId);
		}
		
		/// <summary>
		/// Overwrites all six fields; text stays null only if the convertor yields null for it.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{	
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroupComment_id, out  id);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroupComment_text, out  text);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroupComment_addedOn, out  addedOn);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroupComment_editedOn, out  editedOn);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroupComment_isImportant, out  isImportant);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroupComment_userId, out  userId);
		}

		public ProjectGroupComment() : base()
		{
		}

		/// <summary>
		/// Appends the six fields after the builder's existing content, each preceded by a comma.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"id\" : "), id);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"text\" : "), text);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"addedOn\" : "), addedOn);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"editedOn\" : "), editedOn);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"isImportant\" : "), isImportant);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"userId\" : "), userId);
		}
	}

     partial class ProjectGroupComment 
	{
		/// <summary>
		/// Shared registration with a factory that builds empty comments.
		/// </summary>
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectGroupComment), "ProjectGroupComment", () => new ProjectGroupComment(), -2);

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
