// Stand-in for the DevExpress library: the localizers of the grid, pivot grid, navigation bar
// and document manager, with the string ids the application overrides. Each id's Description
// is the default English text (see XtraLocalizer<T>).
using System.ComponentModel;
using DevExpress.Utils.Localization;

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// Holds only the ids the application overrides, while the library's enum has many more, so
    /// code that uses any other id will not compile against this stub.
    /// </summary>
    public enum GridStringId
    {
        [Description("Drag a column header here to group by that column")] GroupPanelText
    }

    public class GridLocalizer : XtraLocalizer<GridStringId>
    {
    }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    public enum PivotGridStringId
    {
        [Description("Grand Total")] GrandTotal,
        [Description("{0} Total")] TotalFormat,
        [Description("Drop Row Fields Here")] CustomizationFormRowAreaText
    }

    public class PivotGridLocalizer : XtraLocalizer<PivotGridStringId>
    {
    }
}


namespace DevExpress.XtraNavBar
{
    public enum NavBarStringId
    {
        [Description("Show &More Buttons")] ShowButtonsLarge,
        [Description("Show &Fewer Buttons")] ShowButtonsSmall,
        [Description("&Add or Remove Buttons")] ShowButtons,
        [Description("Customize the buttons.")] CustomizationFormText
    }

    public class NavBarLocalizer : XtraLocalizer<NavBarStringId>
    {
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum DocumentManagerStringId
    {
        [Description("Activate")] PopupMenu_Caption_Activate,
        [Description("Close")] PopupMenu_Caption_Close,
        [Description("Close All But This")] PopupMenu_Caption_CloseAllExceptThis,
        [Description("Float")] PopupMenu_Caption_Float,
        [Description("Dock as Tabbed Document")] PopupMenu_Caption_MdiLayout,
        [Description("New Horizontal Tab Group")] PopupMenu_Caption_NewHorizontalTabGroup,
        [Description("New Tab Group")] PopupMenu_Caption_NewTabGroup,
        [Description("New Vertical Tab Group")] PopupMenu_Caption_NewVerticalTabGroup,
        [Description("Move to Next Tab Group")] PopupMenu_Caption_NextTabGroup,
        [Description("Move to Previous Tab Group")] PopupMenu_Caption_PrevTabGroup,
        [Description("Tile Horizontally")] PopupMenu_Caption_TileHorizontal,
        [Description("Tile Vertically")] PopupMenu_Caption_TileVertical,
        [Description("Cascade")] PopupMenu_Caption_Cascade,
        [Description("Tile Vertically (Grid)")] PopupMenu_Caption_TileChessVertical,
        [Description("Tile Horizontally (Grid)")] PopupMenu_Caption_TileChessHorizontal,
        [Description("Minimize All")] PopupMenu_Caption_MinimizeAll,
        [Description("Arrange Icons")] PopupMenu_Caption_ArrangeIcons,
        [Description("Restore All")] PopupMenu_Caption_RestoreAll
    }

    /// <summary>The document manager's localizer, installed through XtraLocalizer&lt;DocumentManagerStringId&gt;.Active.</summary>
    public class DocumentManagerResXLocalizer : XtraLocalizer<DocumentManagerStringId>
    {
    }
}
