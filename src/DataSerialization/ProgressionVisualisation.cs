/*
 * View style and accumulator strings, a list of sequence IDs and a theme ID.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ProgressionVisualisation
    {
        public string ViewStyleString { get; set; }
        public string Accumulator { get; set; }
        public List<string> SequenceIDs { get; set; }
        public string ThemeID { get; set; }
    }
}
