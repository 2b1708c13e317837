/*
 * Describes one map pin: ID, template name, position and offset, texts, display flags, event and
 * group numbers, lock, click and push-screen actions, colour, and string-keyed textures and
 * conditional strings. It also declares three nested enums, though no property of the class uses
 * them as its type.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class PinDetail
    {
        public string PinID { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// Vector2 is a struct, so pin.Position.x cannot be assigned through the property; replace
        /// the whole value instead.
        /// </summary>
        public Vector2 Position { get; set; }
        public Vector2 PositionOffset { get; set; }
        public string LoadingScreen { get; set; }
        public string Title { get; set; }
        public string EventDescription { get; set; }
        public bool ProgressIndicator { get; set; }
        public bool ShowSelectionArrow { get; set; }
        public bool CanDisplayAsComplete { get; set; }
        public bool IsSelectable { get; set; }
        public bool HideTextBox { get; set; }
        public int EventID { get; set; }
        public int GroupID { get; set; }
        public bool IsSuperNitrous { get; set; }
        public bool IsProgressPin { get; set; }
        public PinLock Lock { get; set; }
        public LoadTierAction ClickAction { get; set; }
        public PushScreenAction PushScreenAction { get; set; }
        public Color Colour { get; set; }
        /// <summary>
        /// Keyed by string; the example keys a template's texture map with BACK_NORMAL, which
        /// matches a TextureKeys member name.
        /// </summary>
        public Dictionary<string, TextureDetail> Textures { get; set; }
        public Dictionary<string, ConditionallySelectedString> ConditionallySelectedStrings { get; set; }
        public float Greyness { get; set; }
        public string CompletedTitle { get; set; }

        public enum PinType
        {
            SINGLE_PLAYER,
            MULTIPLAYER_SERVERBROWSER,
            MULTIPLAYER_QUICK_MATCH,
            MULTIPLAYER_FRIENDS,
            REWARDS_ACCOUNT,
            MULTIPLAYER_EVENT_ACTIONCREDIT
        }

        /// <summary>
        /// Members number from 0 in order, so BACK_NORMAL is 0 and SUPER_NITROUS is 9.
        /// </summary>
        public enum TextureKeys
        {
            BACK_NORMAL,
            BACK_HOVER,
            BACK_DOWN,
            FRONT_NORMAL,
            FRONT_HOVER,
            FRONT_DOWN,
            MIDDLE,
            LOCK,
            CHECKED_CROSS,
            SUPER_NITROUS
        }

        public enum TimelineDirection
        {
            TIMELINE_DIRECTION_NONE,
            TIMELINE_DIRECTION_FORWARD,
            TIMELINE_DIRECTION_BACKWARD
        }
    }
}
