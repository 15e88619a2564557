/*
 * Keeps box measurements in a BindingList, which a new instance starts with empty.
 */
using System.ComponentModel;

namespace Peach.Entity.Data
{
    public class InHouse3PlData
    {
        public BindingList<BoxMeasurement> BoxMeasurements { get; set; }
            = new BindingList<BoxMeasurement>();
    }
}
