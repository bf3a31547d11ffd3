// Stand-in for the DevExpress library (DevExpress.XtraEditors and its Controls and Popup
// namespaces, DevExpress.XtraLayout): panels, a message box and the editors' localizer, on
// Windows Forms. Captions come from the active Localizer.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with an Appearance and a border style.</summary>
    public class PanelControl : Panel
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    /// <summary>A message box whose button captions come from the active editors' Localizer.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var form = new XtraMessageBoxForm(text, caption, buttons, icon, MessageBoxDefaultButton.Button1))
            {
                return form.ShowDialog();
            }
        }
    }

    /// <summary>The message box window: icon, text, and buttons captioned by the active Localizer.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Text = caption ?? string.Empty;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
            Icon image = IconOf(icon);
            if (image != null)
                layout.Controls.Add(new PictureBox { Image = image.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
            layout.Controls.Add(new Label { Text = text ?? string.Empty, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 4, 0, 12) }, 1, 0);

            var buttonPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, WrapContents = false, Anchor = AnchorStyles.Right };
            DialogResult[] results = Results(buttons);
            Button[] created = new Button[results.Length];
            for (int i = results.Length - 1; i >= 0; i--)
            {
                created[i] = new Button { Text = ButtonCaption(results[i]), DialogResult = results[i], AutoSize = true, MinimumSize = new Size(80, 26) };
                buttonPanel.Controls.Add(created[i]);
            }
            layout.Controls.Add(buttonPanel, 1, 1);
            Controls.Add(layout);

            int defaultIndex = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
            Button accept = created[Math.Min(defaultIndex, created.Length - 1)];
            AcceptButton = accept;
            ActiveControl = accept;
            // Esc closes the box only when it has a Cancel button (or only OK), as Windows does.
            int cancel = Array.IndexOf(results, DialogResult.Cancel);
            if (cancel >= 0) CancelButton = created[cancel];
            else if (results.Length == 1) CancelButton = created[0];
            else ControlBox = false;
        }

        /// <summary>The results of the buttons of a MessageBoxButtons value, left to right.</summary>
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

        private static string ButtonCaption(DialogResult result)
        {
            StringId id;
            switch (result)
            {
                case DialogResult.Cancel: id = StringId.MsgButtonCancel; break;
                case DialogResult.Abort: id = StringId.MsgButtonAbort; break;
                case DialogResult.Retry: id = StringId.MsgButtonRetry; break;
                case DialogResult.Ignore: id = StringId.MsgButtonIgnore; break;
                case DialogResult.Yes: id = StringId.MsgButtonYes; break;
                case DialogResult.No: id = StringId.MsgButtonNo; break;
                default: id = StringId.MsgButtonOK; break;
            }
            return Localizer.Active.GetLocalizedString(id);
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Border styles of editors and bar items.</summary>
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Office2003
    }

    /// <summary>Ids of the editors' texts; Description holds the default English text.</summary>
    public enum StringId
    {
        [Description("OK")] MsgButtonOK,
        [Description("Cancel")] MsgButtonCancel,
        [Description("&Abort")] MsgButtonAbort,
        [Description("&Retry")] MsgButtonRetry,
        [Description("&Ignore")] MsgButtonIgnore,
        [Description("&Yes")] MsgButtonYes,
        [Description("&No")] MsgButtonNo,
        [Description("&Undo")] TextEditMenuUndo,
        [Description("Cu&t")] TextEditMenuCut,
        [Description("&Copy")] TextEditMenuCopy,
        [Description("&Paste")] TextEditMenuPaste,
        [Description("&Delete")] TextEditMenuDelete,
        [Description("Select &All")] TextEditMenuSelectAll
    }

    /// <summary>The editors' localizer; Active is what the message box reads.</summary>
    public class Localizer : XtraLocalizer<StringId>
    {
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>
    /// Switch of the drop-down popup windows (painted without double buffering, for remote
    /// sessions, when on). The stand-in's editors open no popups; the switch records the mode.
    /// </summary>
    public static class SimplePopupBaseForm
    {
        public static bool ForceRemotingCompatibilityMode { get; set; }
    }
}



namespace DevExpress.XtraLayout
{
    /// <summary>A container that hosts a screen's editors (laid out by the controls' own bounds).</summary>
    public class LayoutControl : Panel
    {
    }
}
