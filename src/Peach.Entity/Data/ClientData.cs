using Newtonsoft.Json;
using Peach.Entity.Constants;

namespace Peach.Entity.Data
{
    public class ClientData
    {
        public string MailBoxPattern { get; set; }
        
        /// <summary>
        /// Nullable, so no unit may be chosen at all.
        /// </summary>
        public WeightUnit? WeightUnit { get; set; }

        public VolumeUnit? VolumeUnit { get; set; }

        /// <summary>
        /// <see cref="WeightUnit"/>으로 Weight를 계산했을 때
        /// <see cref="VolumeUnit"/>으로 Volume을 계산했을 때 보다
        /// 몇 Lb 적게 계산됐느냐에 대한 보정 값
        /// </summary>
        public decimal? MinWeightVolumeLbDiff { get; set; }

        public decimal? MinWeightVolumeLbDiffAppliedRate { get; set; }

        /// <summary>
        /// JsonIgnore keeps this derived, setter-less flag out of the serialized data.
        /// </summary>
        [JsonIgnore]
        public bool HasMinWeightVolumeLbDiffPolicy
        {
            get
            {
                // The policy needs both values. Either one alone means no policy.
                return MinWeightVolumeLbDiffAppliedRate.HasValue
                       && MinWeightVolumeLbDiff.HasValue;
            }
        }

        public bool? NeedWeightWhenNoData { get; set; }
    }
}
