/*
 * Holds a list of possible game states, each with its own list of conditions, in the nested
 * PossibleGameState class.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class EligibilityRequirements
    {
        public List<PossibleGameState> PossibleGameStates { get; set; }

        public class PossibleGameState
        {
            public List<EligibilityCondition> Conditions { get; set; }
        }
    }
}
