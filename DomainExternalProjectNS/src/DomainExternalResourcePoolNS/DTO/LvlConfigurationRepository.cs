/*
 * Holds a set of leveling configurations and carries it through two encodings. ToRawImpl and
 * FillFromRawImpl copy its public fields to and from whatever raw form the IRawConvertor works
 * with, and AddFieldsToJSON renders the same fields as text. Both raw methods let the base class
 * handle its own fields first, then visit this class's fields in the same order, each under its
 * own DtoClassesIds key. The static DomainType ties the class to its name and to a factory that
 * builds an empty instance.
 */
using System;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

namespace DomainExternalResourcePoolNS.DTO
{

	public class LvlConfigurationRepository : DomainScalarDTO
	{
		/// <summary>
		/// Keyed by Int32. mainConfigurations also holds Int32 values, but nothing here checks that
		/// those values appear as keys in this map.
		/// </summary>
		public DomainMap<System.Int32, LvlConfiguration> configurations;
		public DomainCollection<System.Int32> mainConfigurations;
		public DomainCollection<LvlConfiguration> configurationsPool;
		public DomainCollection<LvlResourceLevelingMethod> levelingMethodsPool;
		public System.DateTime updatedOn;

		public LvlConfigurationRepository() : base()
		{
		}

		/// <summary>
		/// Collection and map fields go through the AddField overload that takes two type
		/// arguments, while updatedOn, a plain DateTime, uses the single-argument one. A new field
		/// needs an AddField here, a GetField with the same key in FillFromRawImpl and a JSON line,
		/// or it will be lost on one of the paths.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddField<TRaw, DomainMap<System.Int32, LvlConfiguration>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurations, configurations);
			base.AddField<TRaw, DomainCollection<System.Int32>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_mainConfigurations, mainConfigurations);
			base.AddField<TRaw, DomainCollection<LvlConfiguration>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurationsPool, configurationsPool);
			base.AddField<TRaw, DomainCollection<LvlResourceLevelingMethod>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_levelingMethodsPool, levelingMethodsPool);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_updatedOn, updatedOn);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetField<TRaw, DomainMap<System.Int32, LvlConfiguration>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurations, out configurations);
			base.GetField<TRaw, DomainCollection<System.Int32>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_mainConfigurations, out mainConfigurations);
			base.GetField<TRaw, DomainCollection<LvlConfiguration>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurationsPool, out configurationsPool);
			base.GetField<TRaw, DomainCollection<LvlResourceLevelingMethod>>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_levelingMethodsPool, out levelingMethodsPool);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_updatedOn, out updatedOn);
		}

		/// <summary>
		/// Every pair, the first one included, is prefixed with a comma, so this text is only valid
		/// JSON when another member has already been written before it in the same object.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<DomainMap<System.Int32, LvlConfiguration>>(_str_.Append(", ").Append("\"configurations\" : "), configurations);
			Utils.AppendJSONStringValue<DomainCollection<System.Int32>>(_str_.Append(", ").Append("\"mainConfigurations\" : "), mainConfigurations);
			Utils.AppendJSONStringValue<DomainCollection<LvlConfiguration>>(_str_.Append(", ").Append("\"configurationsPool\" : "), configurationsPool);
			Utils.AppendJSONStringValue<DomainCollection<LvlResourceLevelingMethod>>(_str_.Append(", ").Append("\"levelingMethodsPool\" : "), levelingMethodsPool);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
		}
		/// <summary>
		/// Single shared descriptor returned by GetDomainType. Its factory calls the parameterless
		/// constructor, so that constructor must stay available.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(LvlConfigurationRepository), "LvlConfigurationRepository", () => new LvlConfigurationRepository(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
