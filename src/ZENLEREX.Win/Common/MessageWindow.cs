/*
 * Shows a modal message box with the given text, caption, buttons and icon, and discards the
 * result.
 */
using System.Windows.Forms;

namespace ZENLEREX.Win.Common
{
    public class MessageWindow
    {
        public static void Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
