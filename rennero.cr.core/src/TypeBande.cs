/*
 * Band kinds, with implicit values 0 to 3 in declaration order.
 */
namespace rennero.cr.core
{
    public enum TypeBande
    {
        ChiffreSignificatif,
        Multiplicateur,
        Tolerance,
        CoefficientTemperature
    }
}
