/*
 * A combo box that only lets the user pick from its list, with no typed text.
 */
using System.Windows.Forms;

namespace ZENLEREX.Win.UserControl
{
    public class InputComboBox : ComboBox
    {
        public InputComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
