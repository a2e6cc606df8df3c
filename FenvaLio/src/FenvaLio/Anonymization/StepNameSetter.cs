/*
 * Binds a value setter to a step's name member, reading and replacing it.
 */
using FenvaLio;
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    internal class StepNameSetter : ValueSetter<ESMStep>
    {
        public StepNameSetter(ESMStep step):base(step, x => x.name, (x,y)=>x.name = y)
        {
        }
    }
}
