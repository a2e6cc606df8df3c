/*
 * Holds four Double amounts, overdue, critical, intime and idle, and passes them through raw
 * conversion and JSON output in that order. Nothing here computes them, checks that they are
 * non-negative or ties them to a total, so whatever the producer sets is what gets written.
 */
using System;
using Evsalin.Domain;
using Evsalin.Domain.Object;
 
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
 
using DomainDTO;
 
namespace DomainExternalProjectNS 
{
	namespace DTO 
	{
		public class ClassifiedRemainingWork: DomainScalarDTO	{
			/// <summary>
			/// Unset fields keep the Double default of 0, so an instance that was never filled
			/// carries four zeros.
			/// </summary>
			public Double overdue;
			public Double critical;
			public Double intime;
			public Double idle;

			public ClassifiedRemainingWork() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_overdue, overdue);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_critical, critical);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_intime, intime);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_idle, idle);
			}
			/// <summary>
			/// The fill overwrites all four out arguments, so a reused instance keeps no value from
			/// its earlier contents.
			/// </summary>
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_overdue, out overdue);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_critical, out critical);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_intime, out intime);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ClassifiedRemainingWork_idle, out idle);
			}
			/// <summary>
			/// Members are emitted comma-first and without braces, in the same order used for raw
			/// conversion.
			/// </summary>
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"overdue\" : ").AppendJSONStringValue(overdue);
				_str_.Append(", ").Append("\"critical\" : ").AppendJSONStringValue(critical);
				_str_.Append(", ").Append("\"intime\" : ").AppendJSONStringValue(intime);
				_str_.Append(", ").Append("\"idle\" : ").AppendJSONStringValue(idle);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(ClassifiedRemainingWork), "ClassifiedRemainingWork", delegate() { 
				return new ClassifiedRemainingWork();},  -2);
		}
	}
}
