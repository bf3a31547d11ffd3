/*
 * Translates the navigation bar's button-size menu items and customization form caption into
 * Korean while the active culture is Korean; anything else comes from the base localizer.
 */
using DevExpress.XtraNavBar;
using FAF.Common.Localization;

namespace DRADEREX.Common.Localization
{
    public class NavBarLocalizer : DevExpress.XtraNavBar.NavBarLocalizer
    {
        public override string GetLocalizedString(NavBarStringId id)
        {
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.Korean)
            {
                switch (id)
                {
                    // "&" marks the next letter as the menu access key; here it is M for the large
                    // button view.
                    case NavBarStringId.ShowButtonsLarge:
                        return "크게 표시(&M)";
                    case NavBarStringId.ShowButtonsSmall:
                        return "작게 표시(&F)";
                    case NavBarStringId.ShowButtons:
                        return "버튼 표시/숨김(&A)";
                    case NavBarStringId.CustomizationFormText:
                        return "버튼을 설정합니다.";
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
