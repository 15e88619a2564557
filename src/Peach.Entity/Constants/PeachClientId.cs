/*
 * Internal client numbers, spaced by ten; Unknown is 0, which is also the value of an unset field.
 */
namespace Peach.Entity.Constants
{
    public enum PeachClientId
    {
        Unknown = 0,
        ZalviLia = 10,
        LanraRioFulfillment = 20,
        BridanixShip = 30,
        Test = 40,
        TeltaTro = 50,
        Lormera = 60,
        Fenveno = 70,
        ZentaRel = 80,
        IxveVo = 90,
        ElmeNo = 100
    }
}
