using System;
using System.Data;

namespace DRADEREX.Common.Interface
{
    // 2010.10.27 성능개선 S/W 개발(USEX)의 일환으로 사용된 소스코드
    // DRADEREX.Standard 소스코드에 대한 전체적인 호프만 처리를 위해 폴더 변경

    public interface IAccountInfo
    {
        /// <summary>
        /// Members keep their Korean names, and implementers must use the same names.
        /// </summary>
        DataTable _계좌목록{ get; set;}
        string _계좌번호표시방식{ get; set; }
        string _계좌번호{ get; set; }
        string _별명{ get; }
        string _지급계좌여부{ get; }
        string _입금계좌지정여부 { get; }
        string _구은행구분{ get; }
        DataTable _선택한계좌정보{ get; }
        int _총계좌번호개수{get;}
        int _SelectedIndex { get; set; }
        string psNewBankCd { get; }
        bool _readOnly { get; set; }
        /// <summary>
        /// Named flag whose use lies with the implementers.
        /// </summary>
        bool _IndexZeroEvent { get; set; }
        event EventHandler cb계좌_selectedValue;
        void SetFocusCB계좌();
    }
}
