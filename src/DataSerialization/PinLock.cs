/*
 * A lock type string with details holding one integer.
 */
namespace DataSerialization
{
    public class PinLock
    {
        public string Type { get; set; }
        public PinLockDetails Details { get; set; }
    }
}
