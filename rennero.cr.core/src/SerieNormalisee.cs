/*
 * Each series has the value of the count in its name, and None is 0.
 */
namespace rennero.cr.core
{
    public enum SerieNormalisee
    {
        None = 0,
        E3 = 3,
        E6 = 6,
        E12 = 12,
        E24 = 24,
        E48 = 48,
        E96 = 96,
        E192 = 192
    }
}
