/*
 * Dictionary from string key to pop-up definition, so each key maps to exactly one pop-up.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class PopUpConfiguration
    {
        public Dictionary<string, PopupData> PopUpLookup { get; set; }
    }
}
