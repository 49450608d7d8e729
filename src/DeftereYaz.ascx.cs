/*
 * User control that stores one guestbook entry from a visitor. btnGonder_Click lowercases the
 * name, e-mail, city and message, records the client IP, and inserts a row. It does this only if
 * at least three minutes have passed since this session's last successful insert; otherwise it
 * reports the entry as already saved. The last-insert time is kept in session state under
 * GonderilmeZamani.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Data.OleDb;
using System.Threading;


namespace ZiyaretciDefterim
{
    public partial class DeftereYaz : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnGonder_Click(object sender, EventArgs e)
        {

            // REMOTE_ADDR is the address of the connection's immediate peer.
            string ipAdresi = Request.ServerVariables["REMOTE_ADDR"];
            OleDbConnection veriyolu = new System.Data.OleDb.OleDbConnection(WebConfigurationManager.ConnectionStrings["BaglantiYolu"].ConnectionString);
            try
            {
                // onay is not supplied here, so its value comes from the table's default.
                // Default.aspx shows only rows where onay=1.
                OleDbCommand Komut = new OleDbCommand("INSERT INTO Defter (yazan, eposta, sehir, mesaj, ip) VALUES (@yazan, @eposta, @sehir, @mesaj, @ip)", veriyolu);
                Komut.Parameters.AddWithValue("@yazan", yazan.Text.ToLower());
                Komut.Parameters.AddWithValue("@eposta", eposta.Text.ToLower());
                Komut.Parameters.AddWithValue("@sehir", sehir.Text.ToLower());
                Komut.Parameters.AddWithValue("@mesaj", mesaj.Text.ToLower());
                Komut.Parameters.AddWithValue("@ip", ipAdresi);
                veriyolu.Open();

                DateTime SuankiZaman = System.DateTime.Now;
                // On a session's first post the key is absent, so Convert.ToDateTime(null) gives
                // DateTime.MinValue and the gap is huge. For example, with a last insert at 10:00,
                // a post at 10:02 gives 2 minutes and is skipped, while a post at 10:03 runs.
                if ((SuankiZaman - Convert.ToDateTime(Session["GonderilmeZamani"])).TotalMinutes >= 3)
                {
                    System.Threading.Thread.Sleep(1000);
                    Komut.ExecuteNonQuery();
                    lblMesaj.Text = "Veriler başarıyla kaydedildi, teşekkürler...";
                    // The time is stored only after ExecuteNonQuery succeeds, so a failed insert
                    // does not start the three-minute wait.
                    Session["GonderilmeZamani"] = System.DateTime.Now;

                }
                else
                {
                    lblMesaj.Text = "Bilgiler zaten kaydedildi, teşekkürler.";
                }
            }
            catch (Exception)
            {

                lblMesaj.Text = "Bir hata oluştu, veriler kaydedilemedi.";
            }
            veriyolu.Close();
            veriyolu.Dispose();
        }

    }
}
