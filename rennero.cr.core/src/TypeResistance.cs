/*
 * Resistor kinds by ring count, with implicit values 0 to 2.
 */
namespace rennero.cr.core
{
    public enum TypeResistance
    {
        Resistance4Anneaux,
        Resistance5Anneaux,
        Resistance6Anneaux
    }
}
