/*
 * One measured box: weight, volume weight and three dimensions as nullable decimals, plus the
 * staff name, staff id and date of the measurement.
 */
using System;

namespace Peach.Entity.Data
{
    public class BoxMeasurement
    {
        public long? Id { get; set; }

        public decimal? BoxWeight { get; set; }

        public decimal? BoxVolumeWeight { get; set; }

        public decimal? BoxWidth { get; set; }

        public decimal? BoxLength { get; set; }

        public decimal? BoxHeight { get; set; }

        public string MeasuredStaff { get; set; }
        public long? MeasuredId { get; set; }
        public DateTime? MeasuredDate { get; set; }
    }
}
