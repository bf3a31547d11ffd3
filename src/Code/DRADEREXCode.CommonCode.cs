using FAF.Controls;

using DevExpress.XtraEditors;
using FAF.Common;
using DRADEREX.Common.Code;

namespace DRADEREX.Common.Code
{
    #region DRADEREX 코드

    public partial class DRADEREXCode : FAF.Common.Code.CommonCode
    {
    }
    #endregion
}
