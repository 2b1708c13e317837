/*
 * Pane strings, a theme and option to load, and pop-ups; its member names are lower camel case.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class LoadTierAction
    {
        public string eventPaneTitle { get; set; }
        public string eventPaneDesc { get; set; }
        public string eventPaneSprite { get; set; }
        public string themeToLoad { get; set; }
        public string themeOption { get; set; }
        public List<PopupData> entryPopups { get; set; }
    }
}
