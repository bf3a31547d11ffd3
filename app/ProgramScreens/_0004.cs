/*
 * Lists a service processor's commands, one row per command, and fills in a row's state once that
 * command is done. The base window calls 요청표시 from BeginService and 완료표시 from ServiceCompleted.
 * Each row's Name is set to the command's KeyId so the command can find its row again.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FAF.Services.Interface;

namespace AMSSHB.Screen
{
    /// <summary>서비스요청_M: the Multiple processor's commands, one row each with its state.</summary>
    public class _0004 : 서비스요청화면
    {
        private readonly ListView lvService = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public _0004()
        {
            ClientSize = new Size(420, 200);
            lvService.Columns.Add("서비스", 200);
            lvService.Columns.Add("상태", 200);
            Controls.Add(lvService);
        }

        protected override void 요청표시(List<IServiceCommand> commands)
        {
            // Clearing first means that a second BeginService replaces the rows instead of adding
            // more.
            lvService.Items.Clear();
            foreach (IServiceCommand command in commands)
                lvService.Items.Add(new ListViewItem(new[] { command.Name, "요청 중" }) { Name = command.KeyId });
        }

        protected override void 완료표시(IServiceCommand command)
        {
            // The string indexer finds the row whose Name matches the KeyId. A command that was
            // never listed gives null and is skipped.
            ListViewItem item = lvService.Items[command.KeyId];
            if (item != null) item.SubItems[1].Text = 상태(command);
        }
    }
}
