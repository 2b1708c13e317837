/*
 * A button action type string with the same details type that conditions use.
 */
namespace DataSerialization
{
    public class PopupDataButtonAction
    {
        public string Type { get; set; }
        public EligibilityConditionDetails Details { get; set; }
    }
}
