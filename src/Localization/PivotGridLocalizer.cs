/*
 * Gives Korean text for the pivot grid's grand total, total caption format and row area prompt
 * while the active culture is Korean; other ids and cultures use the base localizer.
 */
using DevExpress.XtraPivotGrid.Localization;
using FAF.Common.Localization;

namespace DRADEREX.Common.Localization
{
    public class PivotGridLocalizer : DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer
    {
        public override string GetLocalizedString(PivotGridStringId id)
        {
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.Korean)
            {
                switch (id)
                {
                    case PivotGridStringId.GrandTotal:
                        return "총계";
                    case PivotGridStringId.TotalFormat:
                        // {0} is a composite-format placeholder that the pivot grid fills, so it
                        // must survive translation; here it sits before 소계.
                        return "{0} 소계";
                    case PivotGridStringId.CustomizationFormRowAreaText:
                        return "컬럼을 여기로 끌어 놓으십시오.";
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
