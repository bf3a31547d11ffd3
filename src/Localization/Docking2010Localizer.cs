/*
 * Supplies Korean captions for the DevExpress document manager's tab and window popup menu while
 * the active culture is Korean. Every other text is left to the base resource localizer.
 */
using DevExpress.XtraBars.Docking2010;
using FAF.Common.Localization;

namespace DRADEREX.Common.Localization
{
    public class Docking2010Localizer : DocumentManagerResXLocalizer
    {
        /// <summary>
        /// The culture is checked on every call, so after a culture switch the next request for a
        /// string follows the new culture.
        /// </summary>
        public override string GetLocalizedString(DocumentManagerStringId id)
        {
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.Korean)
            {
                // Only the eighteen popup menu captions listed below are replaced.
                switch (id)
                {
                    case DocumentManagerStringId.PopupMenu_Caption_Activate:
                        return "활성화";
                    case DocumentManagerStringId.PopupMenu_Caption_Close:
                        return "닫기";
                    case DocumentManagerStringId.PopupMenu_Caption_CloseAllExceptThis:
                        return "이 창을 제외하고 모두 닫기";
                    case DocumentManagerStringId.PopupMenu_Caption_Float:
                        return "창 분리";
                    case DocumentManagerStringId.PopupMenu_Caption_MdiLayout:
                        return "탭 문서로 도킹";
                    case DocumentManagerStringId.PopupMenu_Caption_NewHorizontalTabGroup:
                        return "새 탭 그룹";
                    case DocumentManagerStringId.PopupMenu_Caption_NewTabGroup:
                        return "새 가로 탭 그룹";
                    case DocumentManagerStringId.PopupMenu_Caption_NewVerticalTabGroup:
                        return "새 세로 탭 그룹";
                    case DocumentManagerStringId.PopupMenu_Caption_NextTabGroup:
                        return "다음 탭 그룹으로 이동";
                    case DocumentManagerStringId.PopupMenu_Caption_PrevTabGroup:
                        return "이전 탭 그룹으로 이동";
                    case DocumentManagerStringId.PopupMenu_Caption_TileHorizontal:
                        return "창을 세로로 표시";
                    case DocumentManagerStringId.PopupMenu_Caption_TileVertical:
                        return "창을 가로로 표시";
                    case DocumentManagerStringId.PopupMenu_Caption_Cascade:
                        return "계단식 창 배열";
                    case DocumentManagerStringId.PopupMenu_Caption_TileChessVertical:
                        return "세로 바둑판식 창 배열";
                    case DocumentManagerStringId.PopupMenu_Caption_TileChessHorizontal:
                        return "가로 바둑판식 창 배열";
                    case DocumentManagerStringId.PopupMenu_Caption_MinimizeAll:
                        return "모든 창 최소화";
                    case DocumentManagerStringId.PopupMenu_Caption_ArrangeIcons:
                        return "아이콘 정렬";
                    case DocumentManagerStringId.PopupMenu_Caption_RestoreAll:
                        return "모든 창 복원";
                    // Any id not listed, even while Korean is active, falls back to the base
                    // class, so untranslated texts show its resource strings rather than an empty
                    // caption.
                    default:
                        return base.GetLocalizedString(id);
                }
            }
            else
            {
                // For any other culture nothing here changes the base result.
                return base.GetLocalizedString(id);
            }
        }
    }
}
