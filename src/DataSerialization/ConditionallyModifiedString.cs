/*
 * Pairs a StringModification with requirements. The serializer's Read calls Init first, so a
 * deserialized instance always has a non-null Requirements.
 */
namespace DataSerialization
{
    public class ConditionallyModifiedString
    {
        public StringModification StringModification { get; set; }
        public EligibilityRequirements Requirements { get; set; }

        public void Init()
        {
            Requirements ??= new EligibilityRequirements();
        }
    }
}
