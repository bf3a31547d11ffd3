/*
 * Checks shared helpers against fixed inputs: service-right lookups over session DataTables built
 * in memory, account kinds read from account-number digits, approval bit flags, message-box button
 * texts, and label and code-table translation. Each test builds its own input and asserts the
 * results directly, so none needs a database. The localization tests change the process-wide
 * active culture and set Korean back in finally, which is why that class joins the "Culture"
 * collection, whose tests xUnit runs one at a time.
 */
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRADEREX.Common.Code;
using DRADEREX.Common.Components;
using DRADEREX.Common.Localization;
using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Session;
using DRADEREX.Common.Session.RALDATEC;
using DRADEREX.Common.Utility;
using FAF.Common.Localization;
using Xunit;

namespace DRADEREX.Tests
{
    public class CommonClassesTests
    {
        [Fact]
        public void ServiceChecks_ReadTheSessionRightsTables()
        {
            // The session gets two DataTables whose column names are what the lookups read; the
            // IBFSession view taken below is expected to answer from these same tables.
            var session = new SessionRALDATEC();
            var rights = new DataTable();
            // Rows are added by position, so each value below lines up with this column order:
            // right code, service code, Y/N flag, status code.
            foreach (string c in new[] { "서비스권한코드", "서비스코드", "서비스여부", "서비스상태코드" }) rights.Columns.Add(c);
            rights.Rows.Add("100001", "INSS0001", "Y", "0");   // 정상
            rights.Rows.Add("200001", "INSS0002", "Y", "2");   // 미납유예
            rights.Rows.Add("300001", "INSS0003", "N", "3");   // 미납정지
            var cust = new DataTable();
            cust.Columns.Add("맞춤서비스코드");
            cust.Columns.Add("맞춤서비스사용여부");
            cust.Rows.Add("B00001", "Y");
            cust.Rows.Add("B00002", "N");
            session.IBFS_DT_서비스권한 = rights;
            session.IBFS_DT_맞춤서비스 = cust;
            IBFSessionRALDATEC ibf = session.IBFSession;

            // Traced row by row: 100001 (Y, status 0) is available and not unpaid, 200001 (Y,
            // status 2) is available yet unpaid, 300001 (N, status 3) is unavailable, and a right
            // code missing from the table gives the not-subscribed status rather than an error.
            Assert.True(ibf.IsServiceAvailable("100001"));
            Assert.False(ibf.IsServiceUnpaid(null, "100001"));
            Assert.True(ibf.IsServiceAvailable("200001"));
            Assert.True(ibf.IsServiceUnpaid(null, "200001"));
            Assert.False(ibf.IsServiceAvailable("300001"));
            Assert.Equal(DRADEREXCode.CMS.elrenia.서비스상태코드.미가입, ibf.GetServiceStatus("400001"));
            Assert.True(ibf.IsServiceAvailable());
            // The Aux checks take the service code from the second column, not the right code, so
            // INSS0001 resolves to the status-0 row.
            Assert.True(session.IsServiceAvailableAux("INSS0001"));
            Assert.False(session.IsServiceAvailableAux("INSS0003"));
            // Custom services are looked up by code: the Y row is usable, the N row is not.
            Assert.True(session.IsCustServiceAvailableAux("B00001"));
            Assert.False(ibf.IsCustServiceAvailable("B00002"));
        }

        [Fact]
        public void AccountKinds_FollowTheSubjectOfTheAccountNumber()
        {
            // The kind comes from the digits of the number, and the hyphenated form is accepted as
            // input: 110… gives the general deposit code, 165… checking, 381… foreign-currency
            // loan.
            Assert.Equal(DRADEREXCode.CMS.은행.계좌.유형.코드.일반예금, CMSHelper.GetAcctTypeIdByRALDATECAcctNo("110-123-456789"));
            Assert.Equal(DRADEREXCode.CMS.은행.계좌.유형.코드.당좌예금, CMSHelper.GetAcctTypeIdByRALDATECAcctNo("165123456789"));
            Assert.Equal(DRADEREXCode.CMS.은행.계좌.유형.코드.외화대출, CMSHelper.GetAcctTypeIdByRALDATECAcctNo("381123456789"));
            Assert.True(CMSHelper.IsSHBCMA종금계좌("164-01-234567"));
            Assert.True(CMSHelper.IsSHB할인어음계좌("321123456789"));
            // Prefix 150 counts as a liquidity account and 200 does not; 180 counts as a
            // foreign-currency one and 185 does not.
            Assert.True(CMSHelper.IsSHB유동성계좌("150123456789"));
            Assert.False(CMSHelper.IsSHB유동성계좌("200123456789"));
            Assert.True(CMSHelper.IsSHB유동성외화계좌("180123456789"));
            Assert.False(CMSHelper.IsSHB유동성외화계좌("185123456789"));
            // A number too short to hold the digits the kind is read from gives an empty string,
            // not an exception.
            Assert.Equal("", CMSHelper.GetAcctTypeIdByRALDATECAcctNo("12"));
        }

        /// <summary>
        /// Sets 결재권한 in the constructor so each test picks its own bits; the base gets null, so the
        /// flag methods shown here run without it.
        /// </summary>
        private class ApprovingUser : SessionUser
        {
            public ApprovingUser(ushort 권한) : base(null) { 결재권한 = 권한; }
        }

        [Fact]
        public void ApprovalFlags_FollowTheBitsOfTheApprovalAuthority()
        {
            // Bits 0x1, 0x2 and 0x4 stand for register, confirm and approve, and 0x8 for execute;
            // with 0x7 the string lists the three set flags in bit order, joined by ", ".
            var approver = new ApprovingUser(0x0001 | 0x0002 | 0x0004);
            Assert.True(approver.결재등록권한());
            Assert.True(approver.결재확인권한());
            Assert.True(approver.결재승인권한());
            Assert.False(approver.결재실행권한());
            Assert.Equal("등록, 확인, 승인", approver.결재권한문자열());
            Assert.Equal("사용자", approver.사용자권한문자열());
            Assert.True(new ApprovingUser(0x0008).결재실행권한());
        }

        [Fact]
        public void MessageBox_ButtonsCarryTheEditorsLocalizerTexts()
        {
            // Localizer.Active is process-wide; restoring the saved one in finally keeps other
            // tests' DevExpress texts as they were.
            var old = DevExpress.XtraEditors.Controls.Localizer.Active;
            DevExpress.XtraEditors.Controls.Localizer.Active = new EditorsLocalizer();
            try
            {
                var localizer = new EditorsLocalizer();
                // Button2 as the default makes the second button, No, the accept button.
                using (var box = new DRADEREXMessageBox("계속하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    // Buttons may sit inside nested panels, hence the recursive walk; ordering by
                    // DialogResult (Yes = 6 before No = 7) fixes the order for comparison.
                    Button[] buttons = Controls(box).OfType<Button>().OrderBy(b => b.DialogResult).ToArray();
                    Assert.Equal(new[] { localizer.GetLocalizedString(DevExpress.XtraEditors.Controls.StringId.MsgButtonYes),
                                         localizer.GetLocalizedString(DevExpress.XtraEditors.Controls.StringId.MsgButtonNo) },
                                 buttons.Select(b => b.Text).ToArray());
                    Assert.Equal(DialogResult.No, ((Button)box.AcceptButton).DialogResult);
                }
            }
            finally
            {
                DevExpress.XtraEditors.Controls.Localizer.Active = old;
            }
        }

        /// <summary>
        /// Depth-first, each control before its children, over the whole tree; lazy, so it sees the
        /// controls as they are during enumeration.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }
    }

    [Collection("Culture")]
    public class CommonLocalizationTests
    {
        [Fact]
        public void LocalizerHelper_ConvertsLabels_UnderEnglish()
        {
            try
            {
                // Under English, InitializeDictionary is expected to return 0.
                Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.English);
                Assert.Equal(0, LocalizerHelper.InitializeDictionary());
                var dt = new DataTable();
                dt.Columns.Add("value");
                dt.Rows.Add("법인사업자");
                dt.Rows.Add("없는라벨");
                // Convert rewrites the named column in place: a label with a dictionary entry is
                // replaced, one without keeps its text.
                LocalizerHelper.Convert(dt, "value");
                Assert.Equal("Corporate business", dt.Rows[0]["value"]);
                Assert.Equal("없는라벨", dt.Rows[1]["value"]);
            }
            finally
            {
                Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.Korean);
            }
        }

        [Fact]
        public void CodeHelper_GivesIbfCodeTables_FromTheCodeDictionary()
        {
            // Register is what links culture changes to LocalizerHelper, which the English lookup
            // at the end relies on.
            LocalizerHelper.Register();
            Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.Korean);
            try
            {
                // The first argument is null; rows are found by their key column with
                // DataTable.Select.
                DataTable types = CodeHelper.GetCode(null, "계좌.유형");
                Assert.Equal("당좌예금", types.Select("key = '31'")[0]["value"]);
                Assert.Equal("카드", CodeHelper.GetCode(null, "장부.결제유형").Select("key = '3'")[0]["value"]);

                // a culture change empties the cache; the table comes back translated
                Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.English);
                Assert.Equal("Checking deposit", CodeHelper.GetCode(null, "계좌.유형").Select("key = '31'")[0]["value"]);
            }
            finally
            {
                Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.Korean);
            }
        }
    }
}
