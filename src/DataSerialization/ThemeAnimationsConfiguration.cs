/*
 * Top-level container holding the list of theme animations.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ThemeAnimationsConfiguration
    {
        public List<ThemeAnimationDetail> Animations { get; set; }
    }
}
