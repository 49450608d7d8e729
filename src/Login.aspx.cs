/*
 * Admin login page that checks the typed name and password with FormsAuthentication.Authenticate
 * against the credentials configured for forms authentication.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

namespace ZiyaretciDefterim
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnOturumAc_Click(object sender, EventArgs e)
        {
            if (FormsAuthentication.Authenticate(txtUSER.Text, txtPSW.Text))
            {
                // On success this returns to the originally requested page, and false makes the
                // cookie non-persistent.
                FormsAuthentication.RedirectFromLoginPage(txtUSER.Text, false);
            }
            else
            {
                lblHata.Text = "Yönetici kullanıcı adı ve/veya parolası hatalı, giriş onaylanmadı!";
            }
        }
    }
}
