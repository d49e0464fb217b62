// Stand-in for the commercial component suite's StringArray: a read-only list of strings.
using System.Collections.Generic;

namespace Chilkat
{
    public class StringArray
    {
        private readonly List<string> _strings;

        internal StringArray(IEnumerable<string> strings)
        {
            _strings = new List<string>(strings);
        }

        public int Count
        {
            get { return _strings.Count; }
        }

        public string GetString(int index)
        {
            return _strings[index];
        }
    }
}
