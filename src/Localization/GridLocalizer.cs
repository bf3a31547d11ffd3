/*
 * Replaces only the grid's group panel prompt with Korean text while the active culture is Korean.
 * Every other grid string, and every string in other cultures, comes from the base localizer.
 */
using DevExpress.XtraGrid.Localization;
using FAF.Common.Localization;

namespace DRADEREX.Common.Localization
{
    public class GridLocalizer : DevExpress.XtraGrid.Localization.GridLocalizer
    {
        public override string GetLocalizedString(GridStringId id)
        {
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.Korean)
            {
                switch (id)
                {
                    case GridStringId.GroupPanelText:
                        return "그룹핑 할 컬럼을 여기로 끌어 놓으십시오.";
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
