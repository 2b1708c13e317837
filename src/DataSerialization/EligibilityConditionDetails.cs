/*
 * A flat set of typed parameter slots for a condition: booleans, int and float bounds, dates, a
 * time span, strings, and string and int lists. The example fills only IntValue. Unset value
 * fields stay at their defaults, and reference fields stay null.
 */
using System;
using System.Collections.Generic;

namespace DataSerialization
{
    public class EligibilityConditionDetails
    {
        public bool RequiredResult { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public float MinFloatValue { get; set; }
        public float MaxFloatValue { get; set; }
        public int IncrementValue { get; set; }
        public int Tier { get; set; }
        public string Objective { get; set; }
        public TimeSpan TimeSpanDifference { get; set; }
        public string TimeDifference { get; set; }
        public DateTime MinDateTime { get; set; }
        public DateTime MaxDateTime { get; set; }
        public string MinTime { get; set; }
        public string MaxTime { get; set; }
        public string StringValue { get; set; }
        public string SequenceID { get; set; }
        public string EventType { get; set; }
        public string ThemeID { get; set; }
        public string GameMode { get; set; }
        public int IntValue { get; set; }
        public List<string> StringValues { get; set; }
        public List<int> IntValues { get; set; }
        public bool Won { get; set; }
        public ConditionMatchRequirment MatchRequirmentEnum { get; set; }
        public string MatchRequirment { get; set; }

        /// <summary>
        /// Any is 0, the default, so MatchRequirmentEnum reads as Any unless set; One is 1 and All
        /// is 2.
        /// </summary>
        public enum ConditionMatchRequirment
        {
            Any,
            One,
            All
        }
    }
}
