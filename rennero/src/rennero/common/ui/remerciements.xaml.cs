/*
 * Window showing a text passed to its constructor, or the XAML default, closed by its button.
 */
namespace rennero.common.ui
{
    /// <summary>
    /// Logique d'interaction pour remerciements.xaml
    /// </summary>
    public partial class remerciements
    {
        public remerciements()
        {
            InitializeComponent();
        }

        public remerciements(string Message)
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates txtRemerciements.
            txtRemerciements.Text = Message;
        }

        private void btnFermer_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Close();
        }
    }
}
