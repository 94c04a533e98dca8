/*
 * Resistance units ranked by value, from Ohm at 0 to GigaOhm at 3.
 */
namespace rennero.cr.core
{
    public enum Puissance
    {
        Ohm = 0,
        KiloOhm = 1,
        MegaOhm = 2,
        GigaOhm = 3
    }
}
