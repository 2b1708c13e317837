/*
 * Wraps snapshot groups; an empty Lists reads back as null.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ConditionallySelectedSnapshotList
    {
        public List<ConditionallySelectedSnapshots> Lists { get; set; }
    }
}
