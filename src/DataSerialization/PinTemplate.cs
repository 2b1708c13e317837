/*
 * Template name, position and offset, loading screen, two flags and a string-keyed texture map;
 * PinDetail has members with the same names and types.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class PinTemplate
    {
        public string TemplateName { get; set; }
        public Vector2 Position { get; set; }
        public Vector2 PositionOffset { get; set; }
        public string LoadingScreen { get; set; }
        public bool ProgressIndicator { get; set; }
        public bool ShowSelectionArrow { get; set; }
        public Dictionary<string, TextureDetail> Textures { get; set; }
    }
}
