/*
 * Three blink speeds with explicit values spaced 300 apart, the fast one lowest.
 */
namespace GADGETXLIB2Lib
{
    public enum enumBlinkSpeed
    {

        BlinkFast = 300,

        BlinkMedium = 600,

        BlinkSlow = 900,
    }
}
