/*
 * Shared static string-to-integer map; stays null until some code assigns it.
 */
using System.Collections.Generic;

namespace PELDEBEX.Library.Chilkat
{
    internal class ResourceIndex
    {
        internal static Dictionary<string, int> Entries;
    }
}
