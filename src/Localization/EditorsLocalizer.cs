/*
 * Gives Korean captions for the DevExpress message box buttons and the text editor context menu
 * while the active culture is Korean. Other ids, and all ids in other cultures, fall back to the
 * base localizer.
 */
using DevExpress.XtraEditors.Controls;
using FAF.Common.Localization;

namespace DRADEREX.Common.Localization
{
    public class EditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            // The name is fully qualified because the DevExpress base class is also called
            // Localizer and would otherwise hide the FAF class inside this type.
            if (FAF.Common.Localization.Localizer.ActiveCultureInfo.Name == FAF.Common.Localization.Localizer.CultureCode.Korean)
            {
                switch (id)
                { 
                    // "&" marks the next letter as the keyboard access key, so "중단(&A)" shows as
                    // 중단(A) with A underlined. The OK caption has no access key.
                    case StringId.MsgButtonAbort:
                        return "중단(&A)";
                    case StringId.MsgButtonCancel:
                        return "취소(&C)";
                    case StringId.MsgButtonIgnore:
                        return "무시(&I)";
                    case StringId.MsgButtonNo:
                        return "아니오(&N)";
                    case StringId.MsgButtonOK:
                        return "확인";
                    case StringId.MsgButtonRetry:
                        return "다시 시도(&R)";
                    case StringId.MsgButtonYes:
                        return "예(&Y)";
                    case StringId.TextEditMenuPaste:
                        return "붙여넣기(&P)";
                    case StringId.TextEditMenuDelete:
                        return "삭제(&D)";
                    case StringId.TextEditMenuCopy:
                        return "복사(&C)";                        
                    case StringId.TextEditMenuCut:
                        return "잘라내기(&T)";                        
                    case StringId.TextEditMenuSelectAll:
                        return "모두 선택(&A)";                        
                    case StringId.TextEditMenuUndo:
                        return "실행 취소(&U)";                        
                    default:
                        return base.GetLocalizedString(id);
                }
            }
            else
            {
                return base.GetLocalizedString(id);
            }
        }
    }
}
