/*
 * Binds a value setter to a step's notes member, reading and replacing it.
 */
using FenvaLio;
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    internal class DescriptionSetter : ValueSetter<ESMStep>
    {
        public DescriptionSetter(ESMStep step):base(step, x => x.notes, (x,y)=> x.notes = y)
        {
        }
    }
}
