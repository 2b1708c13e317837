/*
 * Car overrides guarded by requirements. The serializer calls Init before reading, so both members
 * come back non-null.
 */
using System.Collections.Generic;

namespace DataSerialization
{
    public class ConditionallySelectedSnapshots
    {
        public List<CarOverride> Cars { get; set; }
        public EligibilityRequirements Requirements { get; set; }

        public void Init()
        {
            Cars ??= new List<CarOverride>();
            Requirements ??= new EligibilityRequirements();
        }
    }
}
