/*
 * Short codes for the kinds of charge an in-house 3PL order can carry, such as repack, picture and
 * inspection.
 */
namespace Peach.Entity.Constants
{
    public class InHouse3PlBillTypeName
    {
        public const string CustomerLabelReturn = "RGRTN";
        public const string CreateLabelReturn = "PYRTN";
        public const string RePack = "RPCK";
        public const string Picture = "PCTR";
        public const string Inspection = "INSP";
        public const string Misc = "MISC";
    }
}
