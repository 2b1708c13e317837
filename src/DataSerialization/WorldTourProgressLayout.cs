/*
 * Progress text, crew leader name and event, and a list of crew member layouts.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class WorldTourProgressLayout
    {
        public string ProgressText { get; set; }
        public string CrewLeaderName { get; set; }
        public string CrewLeaderEvent { get; set; }
        public List<CrewMemberLayout> CrewMembers { get; set; }
    }
}
