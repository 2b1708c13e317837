/*
 * Holds the ID of the screen to push.
 */
namespace DataSerialization
{
    public class PushScreenAction
    {
        public string ScreenID { get; set; }
    }
}
