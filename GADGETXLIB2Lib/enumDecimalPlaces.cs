/*
 * Decimal-place choices whose value equals the number of places shown, from 0 to 5.
 */
namespace GADGETXLIB2Lib
{
    public enum enumDecimalPlaces
    {

        HideDecimal = 0,

        OneDecimal = 1,

        TwoDecimal = 2,

        ThreeDecimal = 3,

        FourDecimal = 4,

        FiveDecimal = 5,
    }
}
