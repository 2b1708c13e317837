/*
 * A Type string plus a details object of typed values.
 */
namespace DataSerialization
{
    public class EligibilityCondition
    {
        public string Type { get; set; }
        public EligibilityConditionDetails Details { get; set; }
    }
}
