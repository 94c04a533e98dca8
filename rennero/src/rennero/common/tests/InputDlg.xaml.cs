/*
 * A WPF dialog that shows a title, an instruction and a text held in a private model set as the
 * DataContext. The caller opens it with ShowDialog, then reads Texte. Valider ends with
 * DialogResult true and annuler with false.
 */
using System.Windows;

namespace rennero.common.tests {
    /// <summary>
    /// Logique d'interaction pour InputDlg.xaml
    /// </summary>
    public partial class InputDlg : Window {
        public InputDlg()
            : this(string.Empty, string.Empty, string.Empty) {
            // rien d'autre a faire
        }

        private sealed class InputModel
        {
            public string Texte { get; set; }
            public string Titre { get; set; }
            public string Consigne { get; set; }
        }

        InputModel _dataContext = new InputModel();

        public InputDlg(string titre, string consigne, string texte) {
            this.InitializeComponent();

            _dataContext.Titre = titre;
            _dataContext.Texte = texte;
            _dataContext.Consigne = consigne;

            // Posé une fois les valeurs en place : le modèle ne signale pas ses changements.
            this.DataContext = _dataContext;
        }

        /// <summary>
        /// Reads the model's Texte rather than a control, so it reflects whatever bindings have
        /// written into the DataContext.
        /// </summary>
        public string Texte {
            get {
                return _dataContext.Texte;
            }
        }

        void valider(object expediteur, RoutedEventArgs e) {
            // ShowDialog then returns true to the caller.
            this.DialogResult = true;
            Close();
        }

        void annuler(object expediteur, RoutedEventArgs e) {
            this.DialogResult = false;
            Close();
        }
    }
}
