/*
 * Binds a value setter to a step's hid member.
 */
using FenvaLio;
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    internal class HidSetter : ValueSetter<ESMStep>
    {
        public HidSetter(ESMStep step):base(step, x=>x.hid, (x,y)=>x.hid = y)
        {
        }
    }
}
