// Part of the DevExpress stand-in: the texts the dashboard designer/viewer show; set Active to a subclass to translate them.
namespace DevExpress.DashboardWin.Localization
{
    public class DashboardWinLocalizer
    {
        static DashboardWinLocalizer active = new DashboardWinLocalizer();

        public static DashboardWinLocalizer Active
        {
            get { return active; }
            set { active = value ?? new DashboardWinLocalizer(); }
        }

        public virtual string Language { get { return "English"; } }

        public virtual string GetLocalizedString(DashboardWinStringId id)
        {
            switch (id)
            {
                case DashboardWinStringId.BarButtonSaveDashBoardCaption: return "Save";
                case DashboardWinStringId.RibbonControllerRibbonPageHomeCaption: return "Home";
                case DashboardWinStringId.RibbonControllerRibbonPageFileCaption: return "File";
                case DashboardWinStringId.RibbonControllerRibbonPageInsertCaption: return "Insert";
                case DashboardWinStringId.RibbonControllerRibbonPageDataCaption: return "Data";
                case DashboardWinStringId.RibbonControllerBarButtonUpdateDataCaption: return "Update";
                case DashboardWinStringId.TitlePropertiesCaption: return "Title";
                // Only seven ids have texts in this stub; others return their enum name, unlike
                // DevExpress, which has an English text for each.
                default: return id.ToString();
            }
        }

        internal static string Get(DashboardWinStringId id) { return Active.GetLocalizedString(id); }
    }
}
