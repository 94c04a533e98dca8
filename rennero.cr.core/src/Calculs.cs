/*
 * Computes one of voltage (U), current (I), resistance (R) or power (P) from two of the others,
 * using Ohm's law and the power law. The string constructor parses the four inputs and sets an
 * availability flag for each one that parses. Each Calculer method tests those flags in a fixed
 * order of preference and calls the matching formula method, which writes the rounded result into
 * a backing field. It then returns a TypeCalculs tag, which ObtenirTexteCalculs turns into the
 * formula as text. The IsCalcul*Disponible properties tell in advance whether a Calculer method
 * will find a usable pair.
 */
namespace rennero.cr.core
{
    using System;

    public class Calculs
    {
        /// <summary>
        /// Names the formula that produced a result. The letter after Calculs is the computed
        /// quantity and the next two letters are its inputs; CalculsNA means no usable pair was
        /// available.
        /// </summary>
        public enum TypeCalculs
        {
            CalculsNA,
            CalculsPRI,
            CalculsPUI,
            CalculsURI,
            CalculsUPI,
            CalculsRUI,
            CalculsIUR,
            CalculsIPR
        }
        /// <summary>
        /// Each of these four repeats the conditions tested by the matching Calculer method, so
        /// keep them in step when a formula is added or removed.
        /// </summary>
        public bool IsCalculPDisponible{ get { return IsRDisponible && IsIDisponible || IsUDisponible && IsIDisponible; } }
        public bool IsCalculUDisponible { get { return IsRDisponible && IsIDisponible || IsPDisponible && IsIDisponible; } }
        public bool IsCalculIDisponible { get { return IsUDisponible && IsRDisponible || IsPDisponible && IsRDisponible; } }
        public bool IsCalculRDisponible { get { return IsUDisponible && IsIDisponible; } }

        private double _puissance;

        private double _intensite;
        private double _resistance;
        private double _tension;

        /// <summary>
        /// Only the string constructor sets these four flags. The property setters and the Calculer
        /// methods leave them unchanged, so a later Calculer call never treats a value assigned or
        /// computed afterwards as available.
        /// </summary>
        private bool _isPDisponible;
        public bool IsPDisponible { get { return _isPDisponible; } }
        private bool _isIDisponible;
        public bool IsIDisponible { get { return _isIDisponible; } }
        private bool _isRDisponible;
        public bool IsRDisponible { get { return _isRDisponible; } }
        private bool _isUDisponible;
        public bool IsUDisponible { get { return _isUDisponible; } }


        public double Tension
        {
            get { return _tension; }
            set { _tension = value; }
        }

        public double Resistance
        {
            get { return _resistance; }
            set { _resistance = value; }
        }

        public double Puissance
        {
            get { return _puissance; }
            set { _puissance = value; }
        }

        public double Intensite
        {
            get { return _intensite; }
            set { _intensite = value; }
        }

        /// <summary>
        /// Leaves every flag false, so each Calculer method on such an instance returns CalculsNA
        /// and computes nothing.
        /// </summary>
        public Calculs()
        {
           
        }

        /// <summary>
        /// Each argument may carry a trailing note in brackets, and everything from the first '('
        /// onward is dropped before parsing. Example: "12 (V)" becomes "12 ", which parses to 12
        /// because the conversion accepts surrounding white space. Null, empty or unparsable input
        /// leaves that quantity's flag false and its value at 0. A string that starts with '('
        /// becomes empty and counts as missing.
        /// </summary>
        public Calculs(string tension, string intensite, string resistance, string puissance)
        {
            if (tension != null && tension.Contains("("))
            {
                var index = tension.IndexOf('(');
                tension = tension.Substring(0, index);
            }
            if (intensite != null && intensite.Contains("("))
            {
                var index = intensite.IndexOf('(');
                intensite = intensite.Substring(0, index);
            }
            if (resistance != null && resistance.Contains("("))
            {
                var index = resistance.IndexOf('(');
                resistance = resistance.Substring(0, index);
            }
            if (puissance != null && puissance.Contains("("))
            {
                var index = puissance.IndexOf('(');
                puissance = puissance.Substring(0, index);
            }

            if (string.IsNullOrEmpty(tension))
            {
                _isUDisponible = false;
            }
            else
            {
                try
                {
                    // The decimal separator follows the current culture, so "1,5" reads as 1.5
                    // under a culture whose decimal separator is a comma.
                    Tension = Convert.ToDouble(tension, System.Globalization.CultureInfo.CurrentCulture);
                    _isUDisponible = true;
                }
                catch (Exception)
                {
                    _isUDisponible = false;
                }
            }

            if (string.IsNullOrEmpty(intensite))
            {
                _isIDisponible = false;
            }
            else
            {
                try
                {
                    // The flag is raised before parsing and lowered again in the catch if parsing
                    // fails, which ends in the same state as the tension block.
                    _isIDisponible = true;
                    Intensite = Convert.ToDouble(intensite, System.Globalization.CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    _isIDisponible = false;

                }
            }

            if (string.IsNullOrEmpty(resistance))
            {
                _isRDisponible = false;
            }
            else
            {
                try
                {
                    _isRDisponible = true;
                    Resistance = Convert.ToDouble(resistance, System.Globalization.CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    _isRDisponible = false;

                }
            }

            if (string.IsNullOrEmpty(puissance))
            {
                _isPDisponible = false;
            }
            else
            {
                try
                {
                    _isPDisponible = true;
                    Puissance = Convert.ToDouble(puissance, System.Globalization.CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    _isPDisponible = false;

                }
            }
        }

      

        /// <summary>
        /// Rounds to three decimals with Math.Round's default midpoint rule, which rounds a half to
        /// the even digit. Example: R = 10 and I = 0.5 give 10 * 0.25 = 2.5.
        /// </summary>
        public void CalculerPuissanceDERI(double resistance, double intensite)
        {
            _puissance = Math.Round(resistance*intensite*intensite,3);
        }

        public void CalculerPuissanceDEUI(double tension, double intensite)
        {
            _puissance = Math.Round(tension*intensite, 3);
        }

        public void CalculerTensionDERI(double resistance, double intensite)
        {
            _tension = Math.Round(resistance * intensite,3);

        }

        /// <summary>
        /// Dividing doubles by zero throws nothing. I = 0 yields infinity, or NaN when P is also 0,
        /// and Math.Round returns that value unchanged.
        /// </summary>
        public void CalculerTensionDEPI(double puissance, double intensite)
        {
            _tension = Math.Round(puissance / intensite, 3);
        }

        public void CalculerResistanceDEUI(double tension, double intensite)
        {
            // Example: U = 5 and I = 0.5 give 10; I = 0 yields infinity rather than an exception.
            _resistance = Math.Round(tension /intensite, 3);

        }

        public void CalculerIntensiteDEUR(double tension, double resistance)
        {
            // Example: U = 1 and R = 3 give 0.333333..., stored as 0.333.
            _intensite = Math.Round(tension / resistance, 3);
        }

        public void CalculerIntensiteDEPR(double puissance, double resistance)
        {
            // Example: P = 2.5 and R = 10 give sqrt(0.25) = 0.5. A negative ratio makes Math.Sqrt
            // return NaN.
            _intensite = Math.Round(Math.Sqrt(puissance /resistance), 3);
        }

        public TypeCalculs CalculerTension()
        {
            TypeCalculs tpCalc = TypeCalculs.CalculsNA;

            if (IsRDisponible && IsIDisponible)
            {
                CalculerTensionDERI(Resistance, Intensite);
                tpCalc = TypeCalculs.CalculsURI;
            }
            else
                if (IsPDisponible && IsIDisponible)
                {
                    CalculerTensionDEPI(Puissance,Intensite);
                    tpCalc = TypeCalculs.CalculsUPI;
                }
            return tpCalc;
        }

        /// <summary>
        /// Prefers U and R over P and R. Every branch needs R, so current is never computed from U
        /// and P alone.
        /// </summary>
        public TypeCalculs CalculerIntensite()
        {
            TypeCalculs tpCalc = TypeCalculs.CalculsNA;
            if(IsUDisponible && IsRDisponible)
            {
                CalculerIntensiteDEUR(Tension, Resistance);
                tpCalc = TypeCalculs.CalculsIUR;
            }
            else
                if (IsPDisponible && IsRDisponible)
                {
                    CalculerIntensiteDEPR(Puissance,Resistance);
                    tpCalc = TypeCalculs.CalculsIPR;
                }

            return tpCalc;
        }

        public TypeCalculs CalculerPuissance()
        {
            TypeCalculs tpCalc = TypeCalculs.CalculsNA;
            if (IsRDisponible && IsIDisponible)
            {
                CalculerPuissanceDERI(Resistance, Intensite);
                tpCalc = TypeCalculs.CalculsPRI;
            }
            else
                if (IsUDisponible && IsIDisponible)
                {
                    CalculerPuissanceDEUI(Tension, Intensite);
                    tpCalc = TypeCalculs.CalculsPUI;
                }

            return tpCalc;
        }

        /// <summary>
        /// Tries only U and I; resistance is never derived from P.
        /// </summary>
        public TypeCalculs CalculerResistance()
        {
            TypeCalculs tpCalc = TypeCalculs.CalculsNA;
            if (IsUDisponible && IsIDisponible)
            {
                CalculerResistanceDEUI(Tension, Intensite);
                tpCalc = TypeCalculs.CalculsRUI;
            }

            return tpCalc;
        }

        /// <summary>
        /// Returns an empty string for CalculsNA or any value that no case lists.
        /// </summary>
        public string ObtenirTexteCalculs(TypeCalculs type)
        {
            string texte = "";

            switch (type)
            {
                case TypeCalculs.CalculsIPR:
                    texte = "I = SQRT (P / R)";
                    break;
                case TypeCalculs.CalculsIUR:
                    texte = "I = U / R";
                    break;
                case TypeCalculs.CalculsPRI:
                    texte = "P = R * I²";
                    break;
                case TypeCalculs.CalculsPUI:
                    texte = "P = U * I";
                    break;
                case TypeCalculs.CalculsRUI:
                    texte = "R = U / I";
                    break;
                case TypeCalculs.CalculsUPI:
                    texte = "U = P / I";
                    break;
                case TypeCalculs.CalculsURI:
                    texte = "U = R * I";
                    break;
                
            }
            return texte;
        }
    }
}
