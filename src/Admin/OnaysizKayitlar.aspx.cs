/*
 * Admin page that lists the guestbook entries still waiting for approval, newest first. Page_Load
 * runs the query and binds the ListView on every request, postbacks included, so the click
 * handlers run after the list is already bound. The public onaydurum helper turns the stored
 * approval flag into display text, and the logout handler ends the forms-authentication session.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Data.SqlClient;
using System.Web.Security;
using System.Net.Mail;

namespace ZiyaretciDefterim.Admin
{
    public partial class OnaysizKayitlar : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Page.Title = "Yönetci Paneli > Onaysız Kayıtlar";
            OleDbConnection VeriyoluBaglan = new System.Data.OleDb.OleDbConnection(WebConfigurationManager.ConnectionStrings["BaglantiYolu"].ConnectionString);
            // A freshly constructed connection is always Closed, so this check always leads to
            // Open.
            if (VeriyoluBaglan.State == ConnectionState.Closed)
            {
                VeriyoluBaglan.Open();
            }
            try
            {
                // onay=0 selects entries not yet approved, and ordering by id descending puts the
                // highest ids first.
                OleDbCommand Sorgulama = new OleDbCommand("Select * From Defter where onay=0 Order by id desc", VeriyoluBaglan);
                OleDbDataAdapter OleVeriBag = new OleDbDataAdapter(Sorgulama);
                DataSet DtsVeri = new DataSet();
                OleVeriBag.Fill(DtsVeri, "Defterim");
                this.ListViewTumKayitlar.DataSource = DtsVeri;
                this.ListViewTumKayitlar.DataBind();
            }

            catch (Exception)
            {
                Response.Write("Sistemde bir hata oluştu !");
            }

            VeriyoluBaglan.Close();
            VeriyoluBaglan.Dispose();
            lblsydador.Text = "Bu sistem sydador.net tarafından hazırlanmıştır";

        }
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(1000);
            lblGuncelle.Text = "Kayıt Düzenlendi / Güncellendi...";
        }

        /// <summary>
        /// Only the exact text "0" yields the bold unapproved label. Any other string, such as "1"
        /// or an empty string, yields "Onaylı/Yayında".
        /// </summary>
        public string onaydurum(string onay)
        {
            string sonuc;
            if (onay == "0")
                sonuc = "<b>Onaysız</b>";
            else
                sonuc = "Onaylı/Yayında";
            return sonuc;
        }
        protected void lbtnLogOut_Click(object sender, EventArgs e)
        {
            // SignOut removes the forms-authentication ticket, and RedirectToLoginPage then sends
            // the browser to the configured login URL.
            FormsAuthentication.SignOut();
            FormsAuthentication.RedirectToLoginPage();
        }

    }
}
