/*
 * Sends every request for this admin default page straight on to OnaysizKayitlar.aspx, so the
 * unapproved-entries list acts as the admin landing page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZiyaretciDefterim.Admin
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("OnaysizKayitlar.aspx");
        }
    }
}
