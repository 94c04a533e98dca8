/*
 * Tolerances are counted in hundredths of a percent, so Tolerance20 is 2000, meaning 20 %, and
 * None is 0.
 */
namespace rennero.cr.core
{
    public enum ToleranceSerie
    {
        None = 0,
        Tolerance20 = 2000,
        Tolerance10 = 1000,
        Tolerance5 = 500,
        Tolerance1 = 100,
        Tolerance2 = 200,
        Tolerance050 = 50,
        Tolerance025 = 25,
        Tolerance010 = 10,
        Tolerance005 = 5,
    }
}
