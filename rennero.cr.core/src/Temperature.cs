/*
 * The members run from Temp200 to Temp1, with implicit values 0 through 7.
 */
namespace rennero.cr.core
{
    public enum Temperature
    {
        Temp200,
        Temp100,
        Temp50,
        Temp25,
        Temp15,
        Temp10,
        Temp5,
        Temp1,
    }
}
