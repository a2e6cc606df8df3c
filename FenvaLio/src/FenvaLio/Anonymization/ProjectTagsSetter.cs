/*
 * Targets one entry of a project's tags, at the index fixed when the setter is constructed.
 */
using FenvaLio;
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    internal class ProjectTagsSetter : ValueSetter<ESMProjectStepsUpdate>
    {
        public ProjectTagsSetter(ESMProjectStepsUpdate project, int index):base(project, x=> x.tags[index], (x,y)=> x.tags[index] = y)
        {
        }
    }
}
