/*
 * Admin page that lists every guestbook entry, approved or not, newest first, and can narrow the
 * list to one id. Page_Load binds the full list on every request, postbacks included. When the
 * search button is clicked, btnAra_Click runs afterwards and rebinds the same ListView with the
 * search result, which replaces the full list for that response. onaydurum maps the approval flag
 * to display text, and the logout handler ends the session.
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


namespace ZiyaretciDefterim.Admin
{
    public partial class TumKayitlar : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Page.Title = "Yönetci Paneli > Tüm Kayıtlar";
            OleDbConnection VeriyoluBaglan = new System.Data.OleDb.OleDbConnection(WebConfigurationManager.ConnectionStrings["BaglantiYolu"].ConnectionString);
            if (VeriyoluBaglan.State == ConnectionState.Closed)
            {
                VeriyoluBaglan.Open();
            }
            try
            {
                // There is no WHERE clause, so approved and unapproved rows both appear.
                OleDbCommand Sorgulama = new OleDbCommand("Select * From Defter Order by id desc", VeriyoluBaglan);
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
            // This delays the response by one second before the confirmation text is set. The
            // page's UpdateProgress control shows while an asynchronous postback is pending.
            System.Threading.Thread.Sleep(1000);
            lblGuncelle.Text = "Kayıt Düzenlendi / Güncellendi...";
        }

        protected void btnAra_Click(object sender, EventArgs e)
        {
            OleDbConnection VeriyoluBaglan = new System.Data.OleDb.OleDbConnection(WebConfigurationManager.ConnectionStrings["BaglantiYolu"].ConnectionString);
            if (VeriyoluBaglan.State == ConnectionState.Closed)
            {
                VeriyoluBaglan.Open();
            }
            try
            {
                // OleDb binds parameters by position, so @id acts only as a placeholder for the
                // single value added next.
                OleDbCommand Sorgulama = new OleDbCommand("Select * From Defter where id=@id", VeriyoluBaglan);
                // Convert.ToInt32 turns "42" into 42, but it throws FormatException for text such
                // as "abc" or an empty box. An out-of-range number such as 9999999999 raises
                // OverflowException instead, which leaves this method after the finally block
                // runs.
                Sorgulama.Parameters.AddWithValue("@id", Convert.ToInt32(txtAra.Text));
                OleDbDataAdapter OleVeriBag = new OleDbDataAdapter(Sorgulama);
                DataSet DtsVeri = new DataSet();
                OleVeriBag.Fill(DtsVeri, "Defterim");
                this.ListViewTumKayitlar.DataSource = DtsVeri;
                this.ListViewTumKayitlar.DataBind();
            }

            catch (FormatException)
            {
                // On non-numeric input the ListView keeps the full list that Page_Load already
                // bound.
                lblAraHata.Text = "Lütfen Bir Sayı Girin !";
            }
            finally
            {
                // The finally block closes the connection whether the search succeeds or throws.
                VeriyoluBaglan.Close();
                VeriyoluBaglan.Dispose();
            }
        }

        /// <summary>
        /// This is the same mapping as in OnaysizKayitlar: only the exact text "0" shows as
        /// unapproved.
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
            FormsAuthentication.SignOut();
            FormsAuthentication.RedirectToLoginPage();
        }
    }
}
