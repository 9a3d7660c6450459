namespace Tab.Module
{
    public partial class CpMenu
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ulMenu;
    }
}
