using System;
using System.Data;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;

namespace AMSSHB.Screen
{
    /// <summary>
    /// EC컨트롤 (the base screens' EC컨트롤생성): the logged-in company's customer data and the
    /// user's security medium (the OTP card) from the session built of the bank's login reply, and
    /// the user's rights on a menu (R_CIB000040_1). No window of its own.
    /// </summary>
    public class CGCO0006 : AMSGScreen, IECControlnfo
    {
        private AMSFScreen 화면;

        public string FSCUBE_UUID { get { return 세션 == null ? string.Empty : 세션.CID; } }
        public DataTable ECUserInfo { get; private set; }
        public DataTable ECPointInfo { get; private set; }

        private SessionUser 세션
        {
            get { return I_BLS == null ? null : SessionHelper.ActiveUserSession(I_BLS.I_SSM); }
        }

        /// <summary>b조회: the user has the menu's right; b실행: with the registration right (등록권한 1).</summary>
        public bool getAuthMenu(string sMenuCode, out bool b조회, out bool b실행)
        {
            b조회 = b실행 = false;
            if (세션 == null || 세션.RALDATEC.DT_R_CIB000040_1 == null) return false;
            foreach (DataRow r in 세션.RALDATEC.DT_R_CIB000040_1.Rows)
            {
                if (r["업무권한코드"].ToString() != sMenuCode) continue;
                b조회 = true;
                b실행 = r["등록권한"].ToString() == "1";
            }
            return true;
        }

        public bool InitECControl(AMSFScreen oForm)
        {
            화면 = oForm;
            return getCustInfo(true);
        }

        public bool getCustInfo()
        {
            return getCustInfo(false);
        }

        /// <summary>The session's login row (R_CIB000040) as ECUserInfo.</summary>
        public bool getCustInfo(bool _first)
        {
            if (세션 == null || 세션.RALDATEC.DT_R_CIB000040 == null) return false;
            ECUserInfo = 세션.RALDATEC.DT_R_CIB000040.Copy();
            return true;
        }

        public bool getCustInfo(out DataTable dtResult)
        {
            bool ok = getCustInfo(false);
            dtResult = ECUserInfo;
            return ok;
        }

        public bool getCustInfo(out DataTable dtUserInfo, bool bReflash, bool bfirst)
        {
            bool ok = bReflash || ECUserInfo == null ? getCustInfo(bfirst) : true;
            dtUserInfo = ECUserInfo;
            return ok;
        }

        /// <summary>The user's OTP card (보안매체구분, 보안매체번호) as ECPointInfo; false without one.</summary>
        public bool getPoint(int nCnt)
        {
            if (세션 == null || string.IsNullOrEmpty(세션.RALDATEC.OTP카드번호)) return false;
            ECPointInfo = new DataTable("보안매체");
            ECPointInfo.Columns.Add("보안매체구분");
            ECPointInfo.Columns.Add("보안매체번호");
            ECPointInfo.Rows.Add(세션.RALDATEC.OTP카드타입, 세션.RALDATEC.OTP카드번호);
            return true;
        }

        public bool getPoint(int nCnt, out DataTable dtPoint)
        {
            bool ok = getPoint(nCnt);
            dtPoint = ECPointInfo;
            return ok;
        }

        /// <summary>The company mail system is not part of this program: nothing is sent.</summary>
        public bool sendEmail(string reg_date, string reg_date_seq, string asp_seq, DataTable sendDt)
        {
            return false;
        }
    }
}
