/*
 * Public guestbook page that shows only approved entries, newest first, with the DeftereYaz1 entry
 * form on the same page. Page_Load sets the title and meta tags, then queries and binds the
 * ListView on every request. As a result, a new entry appears here only after its onay flag
 * becomes 1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Data;
using System.Data.OleDb;


namespace ZiyaretciDefterim
{
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Page.Title = "Ziyaretçi Defterix";
            this.Page.MetaDescription = "Ziyaretçi defterimize hoşgeldiniz, siz yazın biz yayınlayalım...";
            this.Page.MetaKeywords = "ziyaretçi defteri, konuk defteri, hazır script, asp, asp.net, asp.net hazır sistem, c#, sydador, sydador.net";


            OleDbConnection VeriyoluBaglan = new System.Data.OleDb.OleDbConnection(WebConfigurationManager.ConnectionStrings["BaglantiYolu"].ConnectionString);
            if (VeriyoluBaglan.State == ConnectionState.Closed)
            {
                VeriyoluBaglan.Open();
            }
           
            // onay=1 hides the entries still waiting for admin approval.
            OleDbCommand Sorgulama = new OleDbCommand("Select * From Defter Where onay=1 Order by id desc", VeriyoluBaglan);
            OleDbDataAdapter OleVeriBag = new OleDbDataAdapter(Sorgulama);
            DataSet DtsVeri = new DataSet();
            OleVeriBag.Fill(DtsVeri, "Defterim");
            this.ListViewDefter.DataSource = DtsVeri;
            this.ListViewDefter.DataBind();

            // The connection is opened and closed within this one request and is not kept between
            // requests.
            VeriyoluBaglan.Close();
            VeriyoluBaglan.Dispose();
            lblsydador.Text = "Bu sistem sydador.net tarafından hazırlanmıştır";
        }
    }
}
