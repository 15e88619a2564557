/*
 * Lists of valid and invalid patterns kept for a carrier.
 */
using System.Collections.Generic;

namespace Peach.Entity.Data
{
    public class CarrierData
    {
        public List<string> ValidPatterns { get; set; }
        public List<string> InvalidPatterns { get; set; }
    }
}
