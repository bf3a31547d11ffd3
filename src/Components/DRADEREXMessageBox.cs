using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DRADEREX.Common.Components
{
    /// <summary>
    /// 프로그램 메세지 창: 아이콘, 문구, 버튼. 버튼 문구는 DevExpress 편집기 Localizer 의 것
    /// (EditorsLocalizer 의 한국어)을 쓴다.
    /// </summary>
    public class DRADEREXMessageBox : XtraMessageBoxForm
    {
        public DRADEREXMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            : base(text, caption, buttons, icon, defaultButton)
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <param name="size">창 크기 (Size.Empty 이면 문구에 맞춘다)</param>
        public DRADEREXMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Size size, MessageBoxDefaultButton defaultButton)
            : this(text, caption, buttons, icon, defaultButton)
        {
            if (size.IsEmpty) return;
            AutoSize = false;
            Size = size;
        }
    }
}
