using System.Collections.Generic;
using System.Windows.Forms;
using FAF.Screen.Base;
using FAF.Service.ServicePool.Interface;
using FAF.Services.Interface;

namespace AMSSHB.Screen
{
    /// <summary>
    /// The progress window of a service processor (DRADEREXServiceProcessorProvider): shown from
    /// BeginService to EndService, which closes it.
    /// </summary>
    public abstract class 서비스요청화면 : ScreenBase, IServiceProcessorUI
    {
        private bool 요청중;

        protected 서비스요청화면()
        {
            Text = "서비스 요청";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        /// <summary>
        /// The screen manager shows the screen as it loads it; it stays hidden until the processor
        /// runs, so a processor that sends nothing shows nothing.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value && 요청중);
        }

        public void BeginService(IServiceProcessor processor)
        {
            요청중 = true;
            요청표시(new List<IServiceCommand>(processor.Services.Values));
            Show();
            Refresh();
        }

        public void ServiceCompleted(IServiceCommand command)
        {
            완료표시(command);
            Refresh();
        }

        public void EndService()
        {
            Close();
        }

        /// <summary>Shows the commands about to run.</summary>
        protected abstract void 요청표시(List<IServiceCommand> commands);

        /// <summary>Shows that the command has run.</summary>
        protected abstract void 완료표시(IServiceCommand command);

        protected static string 상태(IServiceCommand command)
        {
            return command.ResultIsError ? "오류: " + command.ResultMessage : "완료";
        }
    }
}
