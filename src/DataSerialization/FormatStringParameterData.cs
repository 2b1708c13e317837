/*
 * One format parameter: a value and a decoration string.
 */
namespace DataSerialization
{
    public class FormatStringParameterData
    {
        public string Value { get; set; }
        public string DecorationString { get; set; }
    }
}
