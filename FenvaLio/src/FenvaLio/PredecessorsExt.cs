/*
 * Extension helpers for MS Project task dependencies: they parse two-letter link codes into
 * PjTaskLinkType and filter string pairs by their second element.
 */
using System;
using System.Linq;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.MSProject;

namespace FenvaLio
{
    public static class PredecessorsExt
    {
        /// <summary>
        /// Comparison ignores case, so "FS" and "fs" both give pjFinishToStart. Any other text,
        /// including "", throws NotSupportedException, and a null string throws
        /// NullReferenceException on the Equals call.
        /// </summary>
        public static PjTaskLinkType ToPredecessorLinkType(this string self)
        {
            if (self.Equals("fs", StringComparison.InvariantCultureIgnoreCase))
                return PjTaskLinkType.pjFinishToStart;
            if (self.Equals("sf", StringComparison.InvariantCultureIgnoreCase))
                return PjTaskLinkType.pjStartToFinish;
            if (self.Equals("ss", StringComparison.InvariantCultureIgnoreCase))
                return PjTaskLinkType.pjStartToStart;
            if (self.Equals("ff", StringComparison.InvariantCultureIgnoreCase))
                return PjTaskLinkType.pjFinishToFinish;

            throw new NotSupportedException("Unknown type - '" + self + "'");
        }

        /// <summary>
        /// Lazily keeps the pairs whose Item2 equals type, ignoring case; nothing is evaluated
        /// until the result is enumerated.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Tuple<string, string>> OfType(this System.Collections.Generic.IEnumerable<Tuple<string, string>> self, string type)
        {
            return self.Where(x => x.Item2.Equals(type, StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
