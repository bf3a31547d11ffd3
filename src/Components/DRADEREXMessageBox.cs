using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DRADEREX.Common.Components
{
    /// <summary>
    /// 프로그램 메세지 창: 아이콘, 문구, 버튼. 버튼 문구는 DevExpress 편집기 Localizer 의 것
    /// (EditorsLocalizer 의 한국어)을 쓴다.
    /// </summary>
    public class DRADEREXMessageBox : Form
    {
        public DRADEREXMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            : this(text, caption, buttons, icon, Size.Empty, defaultButton)
        {
        }

        /// <param name="size">창 크기 (Size.Empty 이면 문구에 맞춘다)</param>
        public DRADEREXMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Size size, MessageBoxDefaultButton defaultButton)
        {
            Text = caption ?? string.Empty;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Padding = new Padding(12);
            if (size.IsEmpty)
            {
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
            else
            {
                Size = size;
            }

            TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
            Icon image = IconOf(icon);
            if (image != null)
                layout.Controls.Add(new PictureBox { Image = image.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
            layout.Controls.Add(new Label { Text = text ?? string.Empty, AutoSize = true, MaximumSize = new Size(size.IsEmpty ? 480 : Math.Max(size.Width - 100, 100), 0), Margin = new Padding(0, 4, 0, 12) }, 1, 0);

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.Right };
            DialogResult[] results = Results(buttons);
            Button[] created = new Button[results.Length];
            for (int i = 0; i < results.Length; i++)
            {
                created[i] = new Button { Text = Caption(results[i]), DialogResult = results[i], AutoSize = true, MinimumSize = new Size(80, 26) };
                buttonPanel.Controls.Add(created[i]);
            }
            layout.Controls.Add(buttonPanel, 0, 1);
            layout.SetColumnSpan(buttonPanel, 2);
            Controls.Add(layout);

            int index = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
            Button first = created[Math.Min(index, created.Length - 1)];
            AcceptButton = first;
            ActiveControl = first;
            int cancel = Array.IndexOf(results, DialogResult.Cancel);
            if (cancel >= 0) CancelButton = created[cancel];
            else if (results.Length == 1) CancelButton = created[0];
            else ControlBox = false;
        }

        private static DialogResult[] Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string Caption(DialogResult result)
        {
            StringId id;
            switch (result)
            {
                case DialogResult.Cancel: id = StringId.MsgButtonCancel; break;
                case DialogResult.Yes: id = StringId.MsgButtonYes; break;
                case DialogResult.No: id = StringId.MsgButtonNo; break;
                case DialogResult.Abort: id = StringId.MsgButtonAbort; break;
                case DialogResult.Retry: id = StringId.MsgButtonRetry; break;
                case DialogResult.Ignore: id = StringId.MsgButtonIgnore; break;
                default: id = StringId.MsgButtonOK; break;
            }
            return Localizer.Active.GetLocalizedString(id);
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
