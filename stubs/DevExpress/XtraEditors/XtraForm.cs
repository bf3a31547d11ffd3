// Stand-in for DevExpress.XtraEditors.XtraForm (the commercial DevExpress UI library is not
// served by any registry): a Windows Forms Form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
