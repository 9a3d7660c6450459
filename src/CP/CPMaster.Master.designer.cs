namespace Tab.CP
{
    public partial class CPMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Tab.Module.CpMenu Menu1;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphAdmin;
    }
}
