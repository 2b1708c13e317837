/*
 * Texture name, offset and scale vectors, and a name-append flag.
 */
namespace DataSerialization
{
    public class TextureDetail
    {
        public string Name { get; set; }
        public Vector2 Offset { get; set; }
        public Vector2 Scale { get; set; }
        public bool AppendThemeChoiceToName { get; set; }
    }
}
