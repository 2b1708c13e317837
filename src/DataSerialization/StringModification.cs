/*
 * A modification type string with a nested Details object of parameters.
 */
namespace DataSerialization
{
    public class StringModification
    {
        public string Type { get; set; }
        public Details ModificationDetails { get; set; }

        /// <summary>
        /// Plain parameter values for a modification; the two string arrays stay null until
        /// assigned.
        /// </summary>
        public class Details
        {
            public string Default { get; set; }
            public string StringValue { get; set; }
            public string ThemeID { get; set; }
            public bool Translate { get; set; }
            public int Offset { get; set; }
            public string[] StringValues { get; set; }
            public string[] DefaultModifications { get; set; }
        }
    }
}
