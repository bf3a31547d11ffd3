using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using FAF.Common.Data;
using DRADEREX.Common.Screen;
using DRADEREX.Controls.Components;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 파일 불러오기 (DRADEREXFileChangeUtility.OpenFile in IAGBizMode): reads the file named in the
    /// box, or one picked with 파일선택, into the shape of the option's dtInput (arUseCols,
    /// odAliasCols as DRADEREXFileImport takes them) and shows the rows; 확인 reads the named file
    /// and hands its rows back as dtOut.
    /// </summary>
    public class CPCO0067 : AMSDScreen
    {
        private readonly TextBox txtFile = new TextBox { Dock = DockStyle.Fill };
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };

        public CPCO0067()
        {
            Text = "파일 불러오기";
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;

            Button btnPick = new Button { Text = "파일선택", Dock = DockStyle.Right, AutoSize = true };
            btnPick.Click += delegate { 불러오기(null); };
            Panel top = new Panel { Dock = DockStyle.Top, Height = 26 };
            top.Controls.AddRange(new Control[] { txtFile, btnPick });

            Button btnOk = new Button { Text = "확인", Dock = DockStyle.Right, AutoSize = true };
            btnOk.Click += delegate
            {
                DataTable dt = 불러오기(txtFile.Text);
                if (dt == null) return;
                Result.Data["dtOut"] = dt;
                DialogResult = DialogResult.OK;
            };
            Button btnCancel = new Button { Text = "취소", Dock = DockStyle.Right, AutoSize = true, DialogResult = DialogResult.Cancel };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            bottom.Controls.AddRange(new Control[] { btnOk, btnCancel });
            CancelButton = btnCancel;

            __BaseArea.Controls.AddRange(new Control[] { grid, top, bottom });
        }

        /// <summary>The file's rows, also shown in the grid; null when it was not read (an empty name asks for one).</summary>
        private DataTable 불러오기(string file)
        {
            DRADEREXFileImport import = new DRADEREXFileImport { FileName = file };
            DataTable dt = null;
            int rc = import.OpenFile(Option.Data["dtInput"] as DataTable, Option.Data["arUseCols"] as string[], Option.Data["odAliasCols"] as GeneralDictionary, ref dt);
            if (rc == -2) MessageBoxStop("파일을 읽지 못했습니다.\n" + import.FileName);
            if (rc != 0) return null;

            txtFile.Text = import.FileName;
            grid.DataSource = dt;
            return dt;
        }
    }
}
