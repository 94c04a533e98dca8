/*
 * Clicks a button inside a modal window during a test by polling the open forms with a timer. It
 * stops once a visible, enabled button whose text contains the given text appears. Test
 * parallelization is turned off for the assembly, because tests share the current directory,
 * thread culture, registry keys and files next to the assemblies.
 */
using System;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Rennero.Tests
{
    /// <summary>
    /// Aide des tests de fenêtres : clique, pendant qu'une boîte modale est ouverte, le contrôle
    /// dont le texte contient le texte donné.
    /// </summary>
    internal static class Ecran
    {
        public static void CliquerDes(string texte)
        {
            // This timer ticks through the message loop that a modal dialog keeps pumping. That is
            // why it is started before the blocking call; it then fires every 200 ms until a match
            // is found.
            Timer minuteur = new Timer();
            minuteur.Interval = 200;
            minuteur.Tick += delegate
            {
                // The forms are copied to a list because a click may close a form during the loop.
                foreach (Form fenetre in Application.OpenForms.Cast<Form>().ToList())
                {
                    System.Windows.Forms.Control cible = Trouver(fenetre, texte);
                    if (cible != null)
                    {
                        // Stopping first means a click that opens another modal loop is not
                        // clicked again on the next tick.
                        minuteur.Stop();
                        ((IButtonControl) cible).PerformClick();
                        return;
                    }
                }
            };
            minuteur.Start();
        }

        private static System.Windows.Forms.Control Trouver(System.Windows.Forms.Control parent, string texte)
        {
            // The search is depth-first, and a non-matching control is still searched through its
            // children. The caller's cast holds because only IButtonControl instances are
            // returned.
            foreach (System.Windows.Forms.Control enfant in parent.Controls)
            {
                if (enfant is IButtonControl && enfant.Visible && enfant.Enabled && enfant.Text.Contains(texte))
                {
                    return enfant;
                }
                System.Windows.Forms.Control trouve = Trouver(enfant, texte);
                if (trouve != null)
                {
                    return trouve;
                }
            }
            return null;
        }
    }
}
