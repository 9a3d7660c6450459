/*
 * Fills the ulMenu element with one li link per entry and gives the class current to the entry
 * matching the requested URL. On non-callback loads, entries come from the current site-map node's
 * siblings. InitMenu instead lists a folder's .aspx files, and AddItem appends one link. Every
 * path appends, so InitMenu adds to any existing entries.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.IO;

namespace Tab.Module
{
    public partial class CpMenu : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Callbacks skip binding, while full requests and postbacks add the site-map links.
            if (!this.Page.IsCallback)
            {
                this.BindMenu();
            }
        }

        public void InitMenu(string strPath)
        {
            this.BindMenu(strPath);
        }

        private void BindMenu(string strPath)
        {
            // strPath serves as both the folder to scan and the link prefix, so it needs a
            // trailing slash, e.g. "/CP/" plus "Users.aspx".
            string directory = Server.MapPath(strPath);
            foreach (string filePath in Directory.GetFiles(directory, "*.aspx", SearchOption.TopDirectoryOnly))
            {
                FileInfo file = new FileInfo(filePath);
                HtmlAnchor hrefMenu = new HtmlAnchor();
                hrefMenu.HRef = strPath + file.Name;
                // Edit_User.aspx is labelled "Edit User".
                hrefMenu.InnerHtml = "<span>" + file.Name.Replace(".aspx", string.Empty).Replace("_", " ") + "</span>";
                if (Request.RawUrl.EndsWith(file.Name, StringComparison.OrdinalIgnoreCase)) hrefMenu.Attributes["class"] = "current";

                HtmlGenericControl li = new HtmlGenericControl("li");
                li.Controls.Add(hrefMenu);
                ulMenu.Controls.Add(li);
            }
        }

        private void BindMenu()
        {
            // The page must be in the site map under a parent node; the list includes the current
            // node itself.
            var nodes = SiteMap.CurrentNode.ParentNode.ChildNodes;
            foreach (SiteMapNode node in nodes)
            {
                AddItem(node.Title, node.Url);
            }
        }

        public void AddItem(string text, string url)
        {
            HtmlAnchor hrefMenu = new HtmlAnchor();
            hrefMenu.InnerHtml = "<span>" + text + "</span>";
            hrefMenu.HRef = url;
            // The match ignores case but sees the query string, so "/CP/Users.aspx?id=1" does not
            // end with "Users.aspx".
            if (Request.RawUrl.EndsWith(url, StringComparison.OrdinalIgnoreCase)) hrefMenu.Attributes["class"] = "current";

            HtmlGenericControl li = new HtmlGenericControl("li");
            li.Controls.Add(hrefMenu);
            ulMenu.Controls.Add(li);
        }
    }
}
