/*
 * Binds a value setter to a step's hyperlink member, reading and replacing it.
 */
using FenvaLio;
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    internal class HyperlinkSetter : ValueSetter<ESMStep>
    {
        public HyperlinkSetter(ESMStep step):base(step, x => x.hyperlink, (x,y)=> x.hyperlink = y)
        {
        }
    }
}
