using System;
using System.Data;
using System.Windows.Forms;
using FAF.Screen.Base;
using FAF.Screen.Base.Types;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 결재선선택: placed inside the screen that asks for an approval line (AMSOScreen's
    /// 결재선선택화면생성, or the screen that 결재선선택 returns it to). It lists the company's
    /// users; 추가 appends the selected one to the line and 삭제 takes the selected approver out.
    /// Each change sends the line in the 결재선선택 event to that screen: the one named by the
    /// option's TargetScreenHashCode, else the form it is placed on.
    /// </summary>
    public class CPCO0030 : GScreen, IApprovalLine
    {
        private readonly ListBox lbUser = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "user_nm", ValueMember = "bank_user_id" };
        private readonly ListBox lbLine = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "user_nm" };

        public CPCO0030()
        {
            FormBorderStyle = FormBorderStyle.None;
            Button btnAdd = new Button { Text = "추가", Dock = DockStyle.Top };
            Button btnRemove = new Button { Text = "삭제", Dock = DockStyle.Top };
            btnAdd.Click += delegate { 결재자추가(lbUser.SelectedItem as DataRowView); };
            btnRemove.Click += delegate
            {
                if (lbLine.SelectedIndex < 0) return;
                lbLine.Items.RemoveAt(lbLine.SelectedIndex);
                결재선변경();
            };
            Panel buttons = new Panel { Dock = DockStyle.Fill };
            buttons.Controls.AddRange(new Control[] { btnRemove, btnAdd });

            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.Controls.Add(Group("이용자", lbUser), 0, 0);
            layout.Controls.Add(buttons, 1, 0);
            layout.Controls.Add(Group("결재선", lbLine), 2, 0);
            Controls.Add(layout);
        }

        private static GroupBox Group(string caption, ListBox list)
        {
            GroupBox group = new GroupBox { Text = caption, Dock = DockStyle.Fill };
            group.Controls.Add(list);
            return group;
        }

        public ApprovalLineInfo 결재선정보 { get; set; } = new ApprovalLineInfo();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lbUser.DataSource = ((IApplication)Option.Data.ValueObject("IApplication")).MenuManager.기업유저목록조회();
        }

        /// <summary>Empties the line; with 첫번째항목선택 the first listed user becomes its first approver.</summary>
        public void 결재선정보초기화(bool 첫번째항목선택)
        {
            lbLine.Items.Clear();
            결재선정보 = new ApprovalLineInfo();
            if (첫번째항목선택 && lbUser.Items.Count > 0) 결재자추가(lbUser.Items[0] as DataRowView);
            else 결재선변경();
        }

        private void 결재자추가(DataRowView user)
        {
            if (user == null || 결재선정보.결재자.Contains(user["bank_user_id"].ToString())) return;
            lbLine.Items.Add(user);
            결재선변경();
        }

        private void 결재선변경()
        {
            결재선정보 = new ApprovalLineInfo();
            foreach (DataRowView user in lbLine.Items) 결재선정보.결재자.Add(user["bank_user_id"].ToString());

            object target = Option.Data.ValueObject("TargetScreenHashCode");
            Form host = Parent == null ? null : Parent.FindForm();
            ScreenEventArgs e = new ScreenEventArgs();
            e.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.결재선선택;
            e.Data["TargetScreenHashCode"] = target ?? (host == null ? 0 : host.GetHashCode());
            e.Data["ApprovalLineInfo"] = 결재선정보;
            OnSendScreen(e);
        }
    }
}
