/*
 * A format base string, an already-translated flag and an ordered list of parameter entries.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class FormatStringData
    {
        public string StringFormatBase { get; set; }
        public bool AlreadyTranslated { get; set; }
        public List<FormatStringParameterData> StringFormatParameters { get; set; }
    }
}
