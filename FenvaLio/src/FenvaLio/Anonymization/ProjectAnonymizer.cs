/*
 * Replaces guard-mapped text values of a project with the guard's ids before sending, and the ids
 * in arriving updates with their values. Both directions enumerate (field, setter) pairs and group
 * them in GetConverters into one AnonimizationConverter per guard field id, which keeps each
 * distinct value once. One batched client call follows, and each reply is written through every
 * setter that held the value. The data is changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    /// <summary>
    /// Swaps the guard-mapped step values (names, notes, hids, hyperlinks, tags) of a project for
    /// the guard's ids before it is sent, and the ids in arriving updates (also project tags) back
    /// for their values.
    /// </summary>
    public class ProjectAnonymizer : ICanAnonymize<ESMProjectsDataSource>, ICanDeAnonymize<ESMProjectStepsUpdate>
    {
        private readonly IAmAnonymizationClient _client;
        private readonly DataGuardFieldMappingProvider _mappingProvider;

        public ProjectAnonymizer(IAmAnonymizationClient client, DataGuardFieldMappingProvider mappingProvider)
        {
            _client = client;
            _mappingProvider = mappingProvider;
        }

        /// <summary>
        /// Values starting with a not-anonymised prefix stay plain.
        /// </summary>
        public void Anonymize(ESMProjectsDataSource data, string sessionId, string guardId)
        {
            // No options or no prefix list gives an empty array, so every value is taken.
            var prefixes = _mappingProvider.GetOptions()?.NotAnonymisedPrefixes ?? Array.Empty<string>();
            var converters = GetConverters(guardId, StepSetters(data.project?.steps), v => !prefixes.Any(v.StartsWith));
            var items = converters.Select(x => x.GetGrpcItem()).ToArray();
            var ids = _client.GetIds(guardId, items.ToDictionary(x => x.FieldId, x => x.Content.ToArray()), sessionId);
            // Replies match by index: items[i] came from converters[i] and ids[field][j] answers
            // Content[j]; e.g. Content ["A","B"] with reply ["x","y"] turns each A into x and each
            // B into y.
            for (int i = 0; i < converters.Count; i++)
                for (int j = 0; j < items[i].Content.Count; j++)
                    converters[i].Update(items[i].Content[j], ids[items[i].FieldId][j]);
        }

        /// <summary>
        /// Only values starting with the id mark are asked for; the rest were never anonymised.
        /// </summary>
        public void Deanonymize(ESMProjectStepsUpdate[] data, string sessionId, string guardId)
        {
            // Empty values are dropped in GetConverters before this test runs, so v[0] exists.
            var converters = GetConverters(guardId, data.SelectMany(UpdateSetters), v => v[0] == (char)AnonimizationSettings.IdStringMark);
            // Distinct asks once for an id found under several fields; the reply, keyed by id,
            // serves them all.
            var ids = converters.SelectMany(x => x.GetGrpcItem().Content).Distinct().ToArray();
            var values = _client.GetValues(guardId, ids, sessionId);
            foreach (var converter in converters)
                foreach (var id in converter.GetGrpcItem().Content)
                    converter.Update(id, values[id]);
        }

        private List<AnonimizationConverter> GetConverters(string guardId, IEnumerable<(DataGuardProjectFieldMapping field, IValueSetter setter)> setters, Func<string, bool> take)
        {
            var converters = new Dictionary<int, AnonimizationConverter>();
            foreach (var (field, setter) in setters)
            {
                // A null id means this guard does not cover the project field.
                var fieldId = _mappingProvider.GetGuardFieldId(guardId, (int)field);
                // The empty check runs before take, which may index the first character.
                if (fieldId == null || string.IsNullOrEmpty(setter.Id) || !take(setter.Id))
                    continue;
                // Project fields mapped to the same guard field share one converter.
                if (!converters.TryGetValue(fieldId.Value, out var converter))
                    converters[fieldId.Value] = converter = new AnonimizationConverter(fieldId.Value);
                converter.Add(setter);
            }
            return converters.Values.ToList();
        }

        /// <summary>
        /// Update tags come first, then existing and new steps; the order does not affect the
        /// result.
        /// </summary>
        private static IEnumerable<(DataGuardProjectFieldMapping, IValueSetter)> UpdateSetters(ESMProjectStepsUpdate update)
        {
            for (int i = 0; i < (update.tags?.Length ?? 0); i++)
                yield return (DataGuardProjectFieldMapping.Project_Tag, new ProjectTagsSetter(update, i));
            foreach (var setter in StepSetters(update.steps).Concat(StepSetters(update.newSteps)))
                yield return setter;
        }

        private static IEnumerable<(DataGuardProjectFieldMapping, IValueSetter)> StepSetters(ESMStep[] steps)
        {
            // Null step or tag arrays yield nothing; each step gives four fixed fields and one
            // setter per tag index.
            foreach (var step in steps ?? Array.Empty<ESMStep>())
            {
                yield return (DataGuardProjectFieldMapping.Step_Name, new StepNameSetter(step));
                yield return (DataGuardProjectFieldMapping.Step_Description, new DescriptionSetter(step));
                yield return (DataGuardProjectFieldMapping.Step_Hid, new HidSetter(step));
                yield return (DataGuardProjectFieldMapping.Step_Hyperlink, new HyperlinkSetter(step));
                for (int i = 0; i < (step.tags?.Length ?? 0); i++)
                    yield return (DataGuardProjectFieldMapping.Step_Tag, new TagsSetter(step, i));
            }
        }
    }
}
