// A look-up list: a drop-down that shows DisplayMember of its DataSource rows and yields the
// chosen row's ValueMember as SelectedValue; the text cannot be typed.
using System.Windows.Forms;

namespace DRADEREX.Controls.Labels
{
    public class DRADEREXLtext_LookUp : ComboBox
    {
        public DRADEREXLtext_LookUp()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
