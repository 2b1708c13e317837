/*
 * A list of conditionally modified strings, each serialized as a repeated field 1.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ConditionallySelectedString
    {
        public List<ConditionallyModifiedString> Strings { get; set; }
    }
}
