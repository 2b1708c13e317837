/*
 * Holds the single integer detail of a pin lock.
 */
namespace DataSerialization
{
    public class PinLockDetails
    {
        public int IntValue { get; set; }
    }
}
