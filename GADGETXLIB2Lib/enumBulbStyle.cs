/*
 * Bulb styles in which NoBulbs is 0 and the other styles count up from 1 to 3.
 */
namespace GADGETXLIB2Lib
{
    public enum enumBulbStyle
    {

        NoBulbs = 0,

        Horizontal,

        Small,

        Large,
    }
}
