/*
 * Fixed GPS client ids and display names, grouped into two nested classes that use the same member
 * names. A client's id and name are therefore read through one identifier, e.g. Id.TestPdx is
 * 53246 and Name.TestPdx is "TEST". Values of these kinds are held by BranchClient.GpsClientId and
 * BranchClient.GpsClientName.
 */
namespace Peach.Entity.Constants
{
    public class GpsClientInfo
    {
        /// <summary>
        /// Integer ids, the same type as BranchClient.GpsClientId.
        /// </summary>
        public class Id
        {
            public const int ZalviLiaLax = 53180;
            public const int ZalviLiaFulfilmentLax = 53269;
            public const int BridanixShipLax = 53286;
            public const int IxveVoLax = 46307;
            public const int TestPdx = 53246;
            public const int ZalviLiaPdx = 53009;
            public const int TeltaTroPdx = 46397;
            public const int The82Pdx = 46440;
            public const int FenvenoPdx = 46437;
            public const int ZentaRelPdx = 49799;
            public const int IxveVoPdx = 53436;
            public const int ElmeNoPdx = 53439;
        }

        /// <summary>
        /// Every name here is at most 27 characters, within the 100-character limit of
        /// BranchClient.GpsClientName.
        /// </summary>
        public class Name
        {
            public const string ZalviLiaLax = "ZALVILIA-LAX";
            public const string ZalviLiaFulfilmentLax = "ZALVILIA-PDX";
            public const string BridanixShipLax = "BRIDANIX SHIP";
            public const string IxveVoLax = "IXVEVOLAX";
            public const string TestPdx = "TEST";
            public const string ZalviLiaPdx = "ZALVILIA-FC";
            public const string TeltaTroPdx = "TELTATRO PDX";
            public const string The82Pdx = "THE82KOREA";
            public const string FenvenoPdx = "FENVENO MRO SUPPLY, LLC PDX";
            public const string ZentaRelPdx = "ZENTAREL PDX (zalrazo)";
            public const string IxveVoPdx = "IXVEVO-PDX";
            public const string ElmeNoPdx = "ELMENO-PDX";
        }
    }
}
