/*
 * Master page code-behind with an empty load handler; its markup supplies Menu1 and cphAdmin.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Tab.CP
{
    public partial class CPMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }

}
