/*
 * Fixed API key values, one per client, plus GpsApiKeyName, the name used for the GPS key.
 */
namespace Peach.Entity.Constants
{
    public class PeachUserApiKey
    {
        public const string GpsApiKeyName = "GPSKey";
        public const string ZalviLia = "YOUR_API_KEY_1";
        public const string LanraRioFulfillment = "YOUR_API_KEY_2";
        public const string BridanixShip = "YOUR_API_KEY_3";
        public const string Test = "YOUR_API_KEY_4";
        /// <summary>
        /// From here on, each value is that client's PeachClientId number written as a string, e.g.
        /// TeltaTro is "50" and PeachClientId.TeltaTro is 50.
        /// </summary>
        public const string TeltaTro = "50";
        public const string Lormera = "60";
        public const string Fenveno = "70";
        public const string ZentaRel = "80";
        public const string IxveVo = "90";
        public const string ElmeNo = "100";
    }
}
