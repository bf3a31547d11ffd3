using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using FAF.BLService.Interface;
using FAF.Common.Localization;
using FAF.Controls.Print;
using FAF.Screen.Base.Interface;

namespace FAF.Screen.Base
{
    /// <summary>
    /// The base of every screen: a form that the screen manager opens by code. The manager sets
    /// the codes, names, option, result and services on the instance before it is shown.
    /// </summary>
    public class ScreenBase : XtraForm, IScreenBase
    {
        private Form _applicationMainForm;

        public ScreenBase()
        {
            Option = new ScreenOption();
            Result = new ScreenResult();
            Localizer.CultureInfoChanged += Localizer_CultureInfoChanged;
        }

        public string ScreenName { get; set; }
        public string ScreenCode { get; set; }
        public string ScreenCodeAlias { get; set; }

        /// <summary>The code of the screen that opened this one (its alias when it has one).</summary>
        public string TargetCallerScreenCode { get; set; }

        /// <summary>The screen code the opener named in the option's "TargetScreenCode".</summary>
        public string TargetScreenCode
        {
            get { return Option == null ? string.Empty : Option.Data.ValueString("TargetScreenCode"); }
        }

        public string ApplicationName { get; set; }

        /// <summary>The main window; without one set, the screen manager's main window.</summary>
        public Form ApplicationMainForm
        {
            get
            {
                if (_applicationMainForm != null) return _applicationMainForm;
                return I_BLS != null && I_BLS.I_SCM != null ? I_BLS.I_SCM.ApplicationMainForm : null;
            }
            set { _applicationMainForm = value; }
        }

        public ScreenOption Option { get; set; }
        public ScreenResult Result { get; set; }
        public IBLService I_BLS { get; set; }

        /// <summary>
        /// For a screen placed inside another form: the control that Tab moves to after this
        /// screen's last control.
        /// </summary>
        public Control NextTabStopControl { get; set; }

        #region Message boxes

        public DialogResult MessageBox(string text)
        {
            return ShowMessage(text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public DialogResult MessageBoxStop(string text)
        {
            return ShowMessage(text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DialogResult MessageBoxYn(string text)
        {
            return ShowMessage(text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Every message box of a screen goes through here, titled with ApplicationName.</summary>
        private DialogResult ShowMessage(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(text, ApplicationName ?? string.Empty, buttons, icon);
        }

        #endregion

        #region Screen events

        /// <summary>
        /// Sends the event through the screen manager to the open screens (to those with
        /// e.TargetScreenCode when it is set). Without a manager only this screen receives it.
        /// </summary>
        protected void OnSendScreen(ScreenEventArgs e)
        {
            if (I_BLS != null && I_BLS.I_SCM != null)
                I_BLS.I_SCM.OnSendScreen(e);
            else
                OnSystemRecvScreen(this, e);
        }

        /// <summary>
        /// Receives what a screen or the menu sent with OnSendScreen; sender is the receiving
        /// screen. A plain screen ignores every event.
        /// </summary>
        protected internal virtual void OnSystemRecvScreen(object sender, ScreenEventArgs e)
        {
        }

        #endregion

        /// <summary>Shows a print preview of the whole screen, headed with its name.</summary>
        public virtual void PrintScreen()
        {
            PrintDocumentSettings settings = new PrintDocumentSettings();
            settings.HeaderText = string.IsNullOrEmpty(ScreenName) ? Text : ScreenName;
            settings.FooterText = ApplicationName;

            using (PrintDocumentForm printer = new PrintDocumentForm(this, settings))
                printer.ShowDialog();
        }

        /// <summary>
        /// Folder of the report layouts; the program's start points it at its configured folder.
        /// </summary>
        public static string ReportDirectory { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");

        /// <summary>
        /// Shows the screen's report ({ReportDirectory}[\en-US]\{ScreenCode}_{szCode}.repx) filled
        /// with ds in a preview window. A failure is shown to the user, never thrown.
        /// </summary>
        protected void ReportPreview(string szCode, DataSet ds)
        {
            try
            {
                string dir = ReportDirectory;
                if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
                    dir = Path.Combine(dir, Localizer.CultureCode.English);
                XtraReport report = XtraReport.FromFile(Path.Combine(dir, ScreenCode + "_" + szCode + ".repx"), true);
                report.DataSource = ds;
                report.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MessageBoxStop("리포트 미리보기 중 오류가 발생했습니다.\n\n내용 : " + ex.Message);
            }
        }

        public virtual void CloseScreen()
        {
            Close();
        }

        /// <summary>
        /// Inside another form, Tab after the last control goes on to NextTabStopControl instead of
        /// wrapping around inside this screen.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (!forward || TopLevel || NextTabStopControl == null || !NextTabStopControl.CanSelect)
                return base.ProcessTabKey(forward);

            if (SelectNextControl(ActiveControl, true, true, true, false)) return true;
            NextTabStopControl.Select();
            return true;
        }

        /// <summary>
        /// On a culture change, calls the OnCultureInfoChanged(CultureInfoChangedEventArgs) that
        /// the most derived screen class declares.
        /// </summary>
        private void Localizer_CultureInfoChanged(object sender, CultureInfoChangedEventArgs e)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            Type[] parameters = new Type[] { typeof(CultureInfoChangedEventArgs) };

            for (Type type = GetType(); type != null && type != typeof(ScreenBase); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod("OnCultureInfoChanged", flags, null, parameters, null);
                if (method == null) continue;

                method.Invoke(this, new object[] { e });
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Localizer.CultureInfoChanged -= Localizer_CultureInfoChanged;
            base.Dispose(disposing);
        }
    }
}
