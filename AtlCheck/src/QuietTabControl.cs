using System.Windows.Forms;

/// <summary>
///     Onglets de l'assistant : quand ses messages sont supprimés, les clics et les touches ne
///     changent plus de page ; seul le programme en change.
/// </summary>
public class QuietTabControl : TabControl
{
    private const int WM_KEYDOWN = 0x0100;
    private const int WM_LBUTTONDOWN = 0x0201;

    private bool m_suppressMessages;

    public void SetSuppressMessages(bool pSuppress)
    {
        m_suppressMessages = pSuppress;
    }

    protected override void WndProc(ref Message m)
    {
        if (m_suppressMessages && (m.Msg == WM_KEYDOWN || m.Msg == WM_LBUTTONDOWN))
        {
            return;
        }
        base.WndProc(ref m);
    }
}
