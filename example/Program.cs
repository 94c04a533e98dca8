/*
 * Small command-line front end for the library: the first argument picks one of three commands,
 * and the others are parsed and handed to Bande, Calculs or Serie. Each result is printed to the
 * console. Any parsing or indexing failure, such as too few arguments or an unknown enum name, is
 * caught, printed as its type and message, and exits with 1. A successful command exits with 0.
 */
using System;
using rennero.cr.core;

namespace rennero.cr.exemple
{
    /// <summary>
    /// Exemple d'utilisation de rennero.cr.core en ligne de commande :
    ///   exemple bande &lt;type de bande&gt; &lt;position&gt;
    ///   exemple ohm &lt;U&gt; &lt;I&gt; &lt;R&gt; &lt;P&gt;   ("" pour une valeur inconnue)
    ///   exemple serie &lt;E3|E6|E12|E24|E48|E96|E192&gt;
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                // With no arguments the empty string matches no case, so the usage line is printed
                // and the method returns 1.
                switch (args.Length > 0 ? args[0] : string.Empty)
                {
                    case "bande":
                        Bande bande = new Bande();
                        // Enum.Parse is called with ignoreCase true, so any casing of a type name
                        // is accepted.
                        bande.TypeBande = (TypeBande) Enum.Parse(typeof(TypeBande), args[1], true);
                        // The position is turned into colours and back again, so the printed
                        // position shows whether the round trip is consistent.
                        bande.Couleurs = bande.ObtenirCouleursFromIndex(int.Parse(args[2]));
                        Console.WriteLine("Position {0} ({1}) : {2}, qui revient à la position {3}",
                            args[2], bande.TypeBande, bande.Couleurs, bande.ObtenirIndexFromCouleurs());
                        return 0;
                    case "ohm":
                        Calculs calculs = new Calculs(args[1], args[2], args[3], args[4]);
                        // A value already given gets CalculsNA and is not printed. Otherwise
                        // CalculerTension runs before Tension is read, because C# evaluates
                        // arguments left to right.
                        Afficher(calculs, calculs.IsUDisponible ? Calculs.TypeCalculs.CalculsNA : calculs.CalculerTension(), "U", calculs.Tension);
                        Afficher(calculs, calculs.IsIDisponible ? Calculs.TypeCalculs.CalculsNA : calculs.CalculerIntensite(), "I", calculs.Intensite);
                        Afficher(calculs, calculs.IsRDisponible ? Calculs.TypeCalculs.CalculsNA : calculs.CalculerResistance(), "R", calculs.Resistance);
                        Afficher(calculs, calculs.IsPDisponible ? Calculs.TypeCalculs.CalculsNA : calculs.CalculerPuissance(), "P", calculs.Puissance);
                        // _resultats counts only the lines Afficher actually printed. Zero means
                        // no quantity could be derived.
                        if (_resultats == 0)
                        {
                            Console.WriteLine("Aucun calcul possible : il faut deux valeurs lisibles.");
                        }
                        return 0;
                    case "serie":
                        Serie serie = new Serie();
                        serie.SerieNormalisee = (SerieNormalisee) Enum.Parse(typeof(SerieNormalisee), args[1], true);
                        Console.WriteLine("Tolérance de la série {0} : {1}", serie.SerieNormalisee, serie.GetValeurTolerance());
                        return 0;
                }
                Console.WriteLine("Usage : exemple bande <type> <position> | ohm <U> <I> <R> <P> | serie <E3..E192>");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erreur : " + ex.GetType().Name + " : " + ex.Message);
            }
            return 1;
        }

        private static int _resultats;

        private static void Afficher(Calculs calculs, Calculs.TypeCalculs type, string nom, double valeur)
        {
            if (type != Calculs.TypeCalculs.CalculsNA)
            {
                Console.WriteLine("{0} = {1}   ({2})", nom, valeur, calculs.ObtenirTexteCalculs(type));
                // The static counter is only read once, after the four calls.
                _resultats++;
            }
        }
    }
}
