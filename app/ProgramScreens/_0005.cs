/*
 * Shows a processor's progress as a label and a bar whose maximum is the number of commands. Each
 * completed command moves the bar on by one. The label then names that command, its state and the
 * count so far. The base window drives it through BeginService and then ServiceCompleted.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FAF.Services.Interface;

namespace AMSSHB.Screen
{
    /// <summary>서비스요청_S: the Simple processor's progress, the last command run and a bar.</summary>
    public class _0005 : 서비스요청화면
    {
        private readonly Label lblService = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ProgressBar pbService = new ProgressBar { Dock = DockStyle.Bottom, Height = 20 };

        public _0005()
        {
            ClientSize = new Size(320, 80);
            Controls.AddRange(new Control[] { lblService, pbService });
        }

        protected override void 요청표시(List<IServiceCommand> commands)
        {
            // With 3 commands, Maximum becomes 3 and Value goes back to 0.
            pbService.Maximum = commands.Count;
            pbService.Value = 0;
            lblService.Text = string.Format("서비스 {0}건을 요청하고 있습니다.", commands.Count);
        }

        protected override void 완료표시(IServiceCommand command)
        {
            // The guard stops Value from passing Maximum, which the bar would reject. For example,
            // the second of 3 completions shows "name: 완료 (2/3)".
            if (pbService.Value < pbService.Maximum) pbService.Value++;
            lblService.Text = string.Format("{0}: {1} ({2}/{3})", command.Name, 상태(command), pbService.Value, pbService.Maximum);
        }
    }
}
