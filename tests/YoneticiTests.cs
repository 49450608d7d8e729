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

        static string IdOf(string sayfa, string yazan) =>
            Regex.Match(sayfa, "<td>(\\d+)</td>\\s*<td>" + Regex.Escape(yazan) + "</td>").Groups[1].Value;

        static string Satir(string sayfa, string id) =>
            Regex.Match(sayfa, "<td>" + id + "</td>.*?</tr>", RegexOptions.Singleline).Value;

        [Fact]
        public void Login_SendsAnonymousVisitorsToIt_RefusesAWrongPassword_AndAdmitsTheRightOne()
        {
            var t = new Tarayici();

            t.Git("Admin/TumKayitlar.aspx");
            Assert.StartsWith(Giris, t.Adres);
            t.Gonder(("txtUSER", "yonetici"), ("txtPSW", "yanlis"), ("btnOturumAc", "Oturum Aç"));
            Assert.Equal("Yönetici kullanıcı adı ve/veya parolası hatalı, giriş onaylanmadı!", t.Metin("lblHata"));
            t.Gonder(("txtUSER", "yonetici"), ("txtPSW", "defter123"), ("btnOturumAc", "Oturum Aç"));
            Assert.Equal(Tarayici.Site + "Admin/TumKayitlar.aspx", t.Adres);
        }

        [Fact]
        public void AnEntrySavedWithOnay1InOnaysizKayitlar_ShowsOnTheGuestbook()
        {
            string yazan = "onay " + Tarayici.Yeni();
            new Tarayici().DeftereYaz(yazan, "okur@ornek.com", "izmir", "merhaba");
            var t = new Tarayici();
            t.OturumAc();

            t.Git("Admin/");
            Assert.Equal(Tarayici.Site + "Admin/OnaysizKayitlar.aspx", t.Adres);
            string id = IdOf(t.Sayfa, yazan);
            t.Git("Admin/OnaysizKayitlar.aspx?id=" + id);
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
            Veritabani.Sorgu($"INSERT INTO Defter (yazan, eposta, sehir, mesaj, ip, onay) VALUES ('bekleyen {etiket}', 'okur@ornek.com', 'ankara', 'merhaba', '127.0.0.1', 0), ('yayinda {etiket}', 'okur@ornek.com', 'ankara', 'merhaba', '127.0.0.1', 1)");
            var t = new Tarayici();
            t.OturumAc();

            t.Git("Admin/TumKayitlar.aspx");
            string bekleyen = IdOf(t.Sayfa, "bekleyen " + etiket);
            Assert.Contains("<b>Onaysız</b>", Satir(t.Sayfa, bekleyen));
            Assert.Contains("Onaylı/Yayında", Satir(t.Sayfa, IdOf(t.Sayfa, "yayinda " + etiket)));

            t.Gonder(("txtAra", bekleyen), ("btnAra", "Ara"));
            Assert.Equal(new[] { bekleyen }, Regex.Matches(t.Sayfa, "<tr>\\s*<td>(\\d+)</td>").Select(m => m.Groups[1].Value));

            t.Gonder(("txtAra", "bir"), ("btnAra", "Ara"));
            Assert.Equal("Lütfen Bir Sayı Girin !", t.Metin("lblAraHata"));
        }

        [Fact]
        public void LoggingOut_ClosesAdminAgain()
        {
            var t = new Tarayici();
            t.OturumAc();
            t.Git("Admin/TumKayitlar.aspx");

            t.Tikla("lbtnLogOut");
            Assert.StartsWith(Giris, t.Adres);
            t.Git("Admin/OnaysizKayitlar.aspx");
            Assert.StartsWith(Giris, t.Adres);
        }
    }
}
