/*
 * Targets the step's tags entry at the index given at construction.
 */
using FenvaLio;
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    internal class TagsSetter : ValueSetter<ESMStep>
    {
        public TagsSetter(ESMStep step, int index):base(step, x=> x.tags[index], (x,y)=> x.tags[index] = y)
        {
        }
    }
}
