/*
 * Admin page that sends one HTML message to every distinct e-mail address in the guestbook table.
 * btnGonder_Click reads the addresses and puts them all on the BCC list of a single MailMessage.
 * It sends that message once through an SMTP server whose host, sender address and password come
 * from appSettings. The label then shows either the recipient count or the caught exception, and
 * the logout handler ends the forms-authentication session.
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
    public partial class TopluMailGonder : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Page.Title = "Yönetci Paneli > Toplu Mail Gönder";
        }
        protected void btnGonder_Click(object sender, EventArgs e)
        {
            OleDbConnection veriyoluBaglan = new System.Data.OleDb.OleDbConnection(WebConfigurationManager.ConnectionStrings["BaglantiYolu"].ConnectionString);
            if (veriyoluBaglan.State == ConnectionState.Closed)
            {
                veriyoluBaglan.Open();
            }
            try
            {
                // DeftereYaz stores addresses lowercased, so DISTINCT collapses repeat entries
                // from one visitor into a single row even if they typed different case.
                OleDbCommand sorgu = new OleDbCommand("Select DISTINCT eposta From Defter", veriyoluBaglan);
                OleDbDataReader oleDataOku = sorgu.ExecuteReader();

                // Newlines become <br /> because the body is sent as HTML, and a footer is
                // appended. For example, "a\nb" becomes "a<br />b" followed by the footer.
                string Mesaj = txtMesaj.Text.Replace("\n", "<br />") + "<br /><br /><br /><br />------------------<br />sydador.net sistemleri hazır web site paketleri";
                // If the table has no rows, nothing is sent and the result label is left
                // unchanged.
                if (oleDataOku.HasRows)
                {
                    string email_adresiniz = WebConfigurationManager.AppSettings.Get("eposta_adresiniz");      // web.config üzerinden kendi e-posta adresimizi okutup bu değişkende tutuyoruz...
                    string mail_server = WebConfigurationManager.AppSettings.Get("mail_server");                  // web.config üzerinden hangi mail server'ı kullandığımızıda web.config üzerinden okutuyoruz...
                    string sifre = WebConfigurationManager.AppSettings.Get("eposta_parola");                  // web.config üzerinden e-posta parolamızıda okutuyoruz...

                    MailMessage oMail = new MailMessage();
                    SmtpClient smtp = new SmtpClient();

                    oMail.Body = Mesaj;
                    oMail.IsBodyHtml = true;
                    oMail.Subject = txtKonu.Text;
                    int kacAdetAlici = 0;


                    // Every address goes on BCC, so recipients do not see each other. kacAdetAlici
                    // counts them for the report, so 3 rows give 3 BCC entries and the label says
                    // 3.
                    while (oleDataOku.Read())
                    {

                        oMail.Bcc.Add(oleDataOku["eposta"].ToString());
                        kacAdetAlici = kacAdetAlici + 1;
                    }
                    // The configured address serves as both the sender and the SMTP login name.
                    oMail.From = new MailAddress(email_adresiniz);
                    smtp.Host = mail_server;
                    // The port is fixed at 25 rather than read from configuration.
                    smtp.Port = 25;
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = new System.Net.NetworkCredential(email_adresiniz, sifre);
                    // The using blocks dispose the message and the client right after the single
                    // Send.
                    using (oMail)
                    using (smtp)
                        smtp.Send(oMail);
                    System.Threading.Thread.Sleep(1000);
                    lblEmailSonuc.Text = "E-Posta mesajınız, " + kacAdetAlici + " adet mail adresine gönderildi...";
                }
            }
            catch (Exception Ex)
            {
                // The exception is concatenated whole, so its ToString text, including the stack
                // trace, appears in the label.
                lblEmailSonuc.Text = "Bir hata, oluştu mail gönderilemedi... Hata: " + Ex;
            }
            // These calls sit after the try/catch, so they also run when sending fails.
            veriyoluBaglan.Close();
            veriyoluBaglan.Dispose();
        }
        protected void lbtnLogOut_Click(object sender, EventArgs e)
        {
            FormsAuthentication.SignOut();
            FormsAuthentication.RedirectToLoginPage();
        }
    }
}
