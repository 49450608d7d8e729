/*
 * Tests the administrator pages end to end through Tarayici: each test opens its own browser
 * session and logs in with OturumAc before visiting Admin pages. Entries come either from the
 * visitor form through DeftereYaz or straight from sqlite3 through Veritabani.Sorgu. Each entry
 * carries a fresh Yeni() tag, so its rows can be found among whatever the shared database already
 * holds. IdOf and Satir pull an entry's id and table row out of the returned HTML.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace ZiyaretciDefterim.Tests
{
    /// <summary>The administrator's jobs under Admin/: login, review and approve, list and search, mail, log out.</summary>
    public class YoneticiTests
    {
        const string Giris = Tarayici.Site + "Login.aspx";

        /// <summary>
        /// Finds the id cell that sits just before a cell holding exactly this writer's name. The
        /// name is escaped so that regex characters in it match literally. Returns an empty string
        /// when no row matches.
        /// </summary>
        static string IdOf(string sayfa, string yazan) =>
            Regex.Match(sayfa, "<td>(\\d+)</td>\\s*<td>" + Regex.Escape(yazan) + "</td>").Groups[1].Value;

        /// <summary>
        /// Takes the row from its id cell to the first following &lt;/tr&gt;. Singleline lets .*?
        /// cross line breaks, and the lazy match stops at that row's end instead of the table's.
        /// </summary>
        static string Satir(string sayfa, string id) =>
            Regex.Match(sayfa, "<td>" + id + "</td>.*?</tr>", RegexOptions.Singleline).Value;

        [Fact]
        public void Login_SendsAnonymousVisitorsToIt_RefusesAWrongPassword_AndAdmitsTheRightOne()
        {
            var t = new Tarayici();

            // An anonymous request to an admin page ends on the login page. StartsWith lets any
            // query string the redirect adds go unchecked.
            t.Git("Admin/TumKayitlar.aspx");
            Assert.StartsWith(Giris, t.Adres);
            t.GirisYap("yanlis");
            Assert.Equal("Yönetici kullanıcı adı ve/veya parolası hatalı, giriş onaylanmadı!", t.Metin("lblHata"));
            // The successful login is posted from the same login page, and it must land on the
            // page first asked for.
            t.GirisYap("defter123");
            Assert.Equal(Tarayici.Site + "Admin/TumKayitlar.aspx", t.Adres);
        }

        [Fact]
        public void AnEntrySavedWithOnay1InOnaysizKayitlar_ShowsOnTheGuestbook()
        {
            string yazan = "onay " + Tarayici.Yeni();
            new Tarayici().DeftereYaz(yazan, "okur@ornek.com", "izmir", "merhaba");
            var t = new Tarayici();
            t.OturumAc();

            // Requesting the Admin/ folder itself must land on the unapproved-entries page.
            t.Git("Admin/");
            Assert.Equal(Tarayici.Site + "Admin/OnaysizKayitlar.aspx", t.Adres);
            string id = IdOf(t.Sayfa, yazan);
            t.Git("Admin/OnaysizKayitlar.aspx?id=" + id);
            // DetailsView generates the approval field's name, so it is found by its title
            // attribute. Posting "1" there with LinkButton1 as __EVENTTARGET acts as clicking that
            // button.
            string onay = Regex.Match(t.Sayfa, "name=\"(DetailsView1\\$[^\"]+)\"[^>]*title=\"onay").Groups[1].Value;
            t.Gonder((onay, "1"), ("__EVENTTARGET", "DetailsView1$LinkButton1"));

            Assert.Equal("Kayıt Düzenlendi / Güncellendi...", t.Metin("lblGuncelle"));
            var ziyaretci = new Tarayici();
            ziyaretci.Git("Default.aspx");
            Assert.Contains(yazan, ziyaretci.Sayfa);
        }

        [Fact]
        public void TumKayitlar_ShowsEachEntrysState_AndSearchesById()
        {
            string etiket = Tarayici.Yeni();
            // Seeds one unapproved (onay 0) and one approved (onay 1) entry directly, without
            // going through the visitor form.
            Veritabani.Sorgu($"INSERT INTO Defter (yazan, eposta, sehir, mesaj, ip, onay) VALUES ('bekleyen {etiket}', 'okur@ornek.com', 'ankara', 'merhaba', '127.0.0.1', 0), ('yayinda {etiket}', 'okur@ornek.com', 'ankara', 'merhaba', '127.0.0.1', 1)");
            var t = new Tarayici();
            t.OturumAc();

            t.Git("Admin/TumKayitlar.aspx");
            string bekleyen = IdOf(t.Sayfa, "bekleyen " + etiket);
            Assert.Contains("<b>Onaysız</b>", Satir(t.Sayfa, bekleyen));
            Assert.Contains("Onaylı/Yayında", Satir(t.Sayfa, IdOf(t.Sayfa, "yayinda " + etiket)));

            t.Gonder(("txtAra", bekleyen), ("btnAra", "Ara"));
            // The list must then hold exactly one data row, the searched id. Only a <tr> whose
            // first cell is numeric counts, so the header row is not matched.
            Assert.Equal(new[] { bekleyen }, Regex.Matches(t.Sayfa, "<tr>\\s*<td>(\\d+)</td>").Select(m => m.Groups[1].Value));

            t.Gonder(("txtAra", "bir"), ("btnAra", "Ara"));
            Assert.Equal("Lütfen Bir Sayı Girin !", t.Metin("lblAraHata"));
        }

        [Fact]
        public void TopluMailGonder_SendsOneMailToEveryDistinctAddressInBcc()
        {
            string etiket = Tarayici.Yeni();
            new Tarayici().DeftereYaz("mail " + etiket, "A." + etiket + "@ornek.com", "ankara", "merhaba");
            new Tarayici().DeftereYaz("mail " + etiket, "a." + etiket + "@ORNEK.com", "ankara", "merhaba");
            new Tarayici().DeftereYaz("mail " + etiket, "b." + etiket + "@ornek.com", "ankara", "merhaba");
            // Read from the whole table, because addresses left by earlier tests are mailed too.
            // The form lower-cases e-mail addresses, so the first two become one address and this
            // tag adds two distinct addresses.
            string adresler = Veritabani.Sorgu("SELECT COUNT(DISTINCT eposta) FROM Defter");
            var t = new Tarayici();
            t.OturumAc();

            t.Git("Admin/TopluMailGonder.aspx");
            t.Gonder(("txtKonu", "Duyuru " + etiket), ("txtMesaj", "birinci satır\nikinci satır"), ("btnGonder", "Gönder"));

            Assert.Equal("E-Posta mesajınız, " + adresler + " adet mail adresine gönderildi...", t.Metin("lblEmailSonuc"));
            // Picks the mail out of the maildir's new folder by its subject. Single also requires
            // exactly one such file.
            string mail = Directory.GetFiles(Path.Combine(Veritabani.Kok, ".run", "mail", "new"))
                .Select(File.ReadAllText).Single(m => m.Contains("Subject: Duyuru " + etiket));
            string alicilar = Regex.Match(mail, "X-RcptTo: (.*)").Groups[1].Value;
            // Two recipients carry the tag: the case-only duplicate was sent once.
            Assert.Equal(2, alicilar.Split(", ").Count(a => a.Contains(etiket)));
            Assert.Contains("Content-Type: text/html", mail);
            // The body begins after the first blank line and is UTF-8 in base64. The line break
            // typed in the message must come out as <br />.
            string govde = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n") + 2)));
            Assert.StartsWith("birinci satır<br />ikinci satır", govde);
        }

        [Fact]
        public void LoggingOut_ClosesAdminAgain()
        {
            var t = new Tarayici();
            t.OturumAc();
            t.Git("Admin/TumKayitlar.aspx");

            t.Tikla("lbtnLogOut");
            Assert.StartsWith(Giris, t.Adres);
            // After logging out, a different admin page must send the browser to the login page
            // again.
            t.Git("Admin/OnaysizKayitlar.aspx");
            Assert.StartsWith(Giris, t.Adres);
        }
    }
}
