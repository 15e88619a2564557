namespace Peach.Entity.Constants.Search
{
    /// <summary>
    /// Each value equals its member name. Keep them identical when renaming.
    /// </summary>
    public class InHouse3PlSearch
    {
        /// <summary>
        /// <see cref="InHouse3PlTracking.TrackingNumber"/>, <see cref="InHouse3PlTracking.Digit12TrackingNumber"/>,
        /// <see cref="InHouse3PlTracking.Digit5TrackingNumber"/>에서 검색 <see langword="and"/>
        /// <see cref="InHouse3PlTracking"/>의 <see cref="InHouse3Pl.OrderNumber"/>와 <see cref="InHouse3Pl.MailBoxName"/>
        /// 그리고 <see cref="InHouse3Pl.ShipOutTrackingNumber"/>에서도 검색
        /// </summary>
        public const string TrackingNumber = "TrackingNumber";
        public const string MailBoxName = "MailBoxName";
        public const string OrderNumber = "OrderNumber";
        public const string BranchId = "BranchId";
        public const string ClientId = "ClientId";
        public const string IncludeDelete = "IncludeDelete";
    }
}
