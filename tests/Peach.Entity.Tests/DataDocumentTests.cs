/*
 * Checks that the JSON text held in an entity's Data string reads into the typed ClientData and
 * InHouse3PlData documents with Newtonsoft.Json, and that values written back read the same.
 */
using System;
using Newtonsoft.Json;
using Peach.Entity.Constants;
using Peach.Entity.Data;
using Xunit;

namespace Peach.Entity.Tests
{
    public class DataDocumentTests
    {
        [Fact]
        public void ClientData_ReadsFromJson_AndDoesNotWriteThePolicyFlag()
        {
            var client = new Client
            {
                Data = "{\"MailBoxPattern\":\"^PX[0-9]+$\",\"WeightUnit\":1,\"VolumeUnit\":\"Centimeter\","
                       + "\"MinWeightVolumeLbDiff\":2.5,\"MinWeightVolumeLbDiffAppliedRate\":0.5}"
            };

            // WeightUnit is given as the number 1 and VolumeUnit as the name "Centimeter";
            // Newtonsoft.Json reads an enum from either form.
            var data = JsonConvert.DeserializeObject<ClientData>(client.Data);

            Assert.Equal("^PX[0-9]+$", data.MailBoxPattern);
            Assert.Equal(WeightUnit.KiloGram, data.WeightUnit);
            Assert.Equal(VolumeUnit.Centimeter, data.VolumeUnit);
            // The flag is true here because both MinWeightVolumeLbDiff and its applied rate are
            // present; it is worked out on read, so it must not appear in the serialized JSON.
            Assert.True(data.HasMinWeightVolumeLbDiffPolicy);
            Assert.DoesNotContain(nameof(ClientData.HasMinWeightVolumeLbDiffPolicy), JsonConvert.SerializeObject(data));
        }

        [Fact]
        public void ClientData_HasNoPolicyWithOnlyOneOfItsValues()
        {
            // Each value on its own leaves the policy off, so the flag needs both of them.
            Assert.False(JsonConvert.DeserializeObject<ClientData>("{\"MinWeightVolumeLbDiff\":2.5}").HasMinWeightVolumeLbDiffPolicy);
            Assert.False(JsonConvert.DeserializeObject<ClientData>("{\"MinWeightVolumeLbDiffAppliedRate\":0.5}").HasMinWeightVolumeLbDiffPolicy);
        }

        [Fact]
        public void InHouse3PlData_BoxMeasurementsReadBack()
        {
            // Add is called straight away, so a new InHouse3PlData must already hold a non-null
            // BoxMeasurements list.
            var data = new InHouse3PlData();
            data.BoxMeasurements.Add(new BoxMeasurement { Id = 1, BoxWeight = 3.5m, MeasuredStaff = "JK" });
            data.BoxMeasurements.Add(new BoxMeasurement { Id = 2, BoxWidth = 12m, MeasuredDate = new DateTime(2026, 12, 1) });
            var inHouse3Pl = new InHouse3Pl { Data = JsonConvert.SerializeObject(data) };

            // Only the properties set on each measurement are compared; the rest, such as the
            // first one's BoxWidth, are not checked.
            var read = JsonConvert.DeserializeObject<InHouse3PlData>(inHouse3Pl.Data);

            Assert.Equal(2, read.BoxMeasurements.Count);
            Assert.Equal(3.5m, read.BoxMeasurements[0].BoxWeight);
            Assert.Equal("JK", read.BoxMeasurements[0].MeasuredStaff);
            Assert.Equal(12m, read.BoxMeasurements[1].BoxWidth);
            Assert.Equal(new DateTime(2026, 12, 1), read.BoxMeasurements[1].MeasuredDate);
        }
    }
}
