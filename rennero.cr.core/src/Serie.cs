/*
 * Describes one entry of a normalised series by its rank and value, and derives the entry's
 * tolerance from the series chosen. Setting SerieNormalisee is the only way to set the tolerance.
 * Until that setter runs, ToleranceSerie stays None and GetValeurTolerance returns "0 %".
 */
using System;

namespace rennero.cr.core
{
   public class Serie
    {
        private int _rang;
        private double _valeur;
        private SerieNormalisee _serieNormalisee;
        private ToleranceSerie _tolerance;

        public int Rang
        {
            get { return _rang; }
            set { _rang = value; }
        }
        public double Valeur
        {
            get { return _valeur; }
            set { _valeur = value; }
        }

        public SerieNormalisee SerieNormalisee
        {
            get { return _serieNormalisee; }
            set
            {
                _serieNormalisee = value;
                // Maps each series to its tolerance in hundredths of a percent; for example, E24
                // gives Tolerance5, which is 500. None, or any undefined value, throws.
                switch (_serieNormalisee)
                {
                    case SerieNormalisee.E3:
                        _tolerance = ToleranceSerie.Tolerance20;
                        break;
                    case  SerieNormalisee.E6:
                        _tolerance = ToleranceSerie.Tolerance10;
                        break;
                    case SerieNormalisee.E12:
                        _tolerance = ToleranceSerie.Tolerance10;
                        break;
                    case SerieNormalisee.E24:
                        _tolerance = ToleranceSerie.Tolerance5;
                        break;
                    case SerieNormalisee.E48:
                        _tolerance = ToleranceSerie.Tolerance5;
                        break;
                    case SerieNormalisee.E96:
                        _tolerance = ToleranceSerie.Tolerance1;
                        break;
                    case SerieNormalisee.E192:
                        _tolerance = ToleranceSerie.Tolerance050;
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Read-only, so the tolerance cannot drift apart from the series set above.
        /// </summary>
        public ToleranceSerie ToleranceSerie
        {
            get { return _tolerance; }
        }

        /// <summary>
        /// Tolérance de la série en texte : ToleranceSerie compte des centièmes de pourcent, donc
        /// Tolerance050 donne "0,5 %" en français.
        /// </summary>
        public string GetValeurTolerance()
        {
            // Dividing by 100.0 avoids integer division: Tolerance050 becomes 50 / 100.0 = 0.5,
            // written with the current culture's decimal separator.
            return ((int) _tolerance / 100.0).ToString(System.Globalization.CultureInfo.CurrentCulture) + " %";
        }
    }
}
