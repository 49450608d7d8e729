/*
 * Tests the guestbook as a visitor sees it, through Tarayici. sqlite3 is used to seed rows, to
 * check what was stored, and to make the database refuse an insert. Each test tags its entries
 * with Yeni(), so they can be told apart from rows that other tests left in the shared database.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ZiyaretciDefterim.Tests
{
    /// <summary>The visitor's jobs on Default.aspx: reading the guestbook and writing in it.</summary>
    public class ZiyaretciTests
    {
        /// <summary>
        /// Returns the bold writer names that carry this tag plus a two-digit suffix, in page
        /// order. Yeni tags are hex digits only, so the tag needs no escaping.
        /// </summary>
        static string[] Yazanlar(string sayfa, string etiket) =>
            Regex.Matches(sayfa, "<b>(" + etiket + "-\\d\\d)</b>").Select(m => m.Groups[1].Value).ToArray();

        /// <summary>
        /// Returns the __doPostBack target of the link whose text is this page number. Quotes
        /// appear as &amp;#39; in the HTML. The target must start with the pager's id, so the same
        /// number in the other pager is not matched.
        /// </summary>
        static string SayfaLinki(string sayfa, string pager, string numara) =>
            Regex.Match(sayfa, "__doPostBack\\(&#39;(" + Regex.Escape(pager) + "[^&]*)&#39;,&#39;&#39;\\)\">" + numara + "</a>").Groups[1].Value;

        [Fact]
        public void Guestbook_ListsApprovedEntriesNewestFirst_AndEachPagerMovesOnTheFirstClick()
        {
            string etiket = Tarayici.Yeni();
            for (int i = 1; i <= 11; i++)
                Veritabani.Sorgu($"INSERT INTO Defter (yazan, eposta, sehir, mesaj, ip, onay) VALUES ('{etiket}-{i:D2}', 'okur@ornek.com', 'ankara', 'merhaba', '127.0.0.1', 1)");
            var t = new Tarayici();

            t.Git("Default.aspx");
            // Ten entries fill the first page, newest first: Range(2, 10) gives 2 to 11, reversed
            // to -11 down to -02.
            string[] ilkSayfa = Enumerable.Range(2, 10).Reverse().Select(i => $"{etiket}-{i:D2}").ToArray();
            Assert.Equal(ilkSayfa, Yazanlar(t.Sayfa, etiket));
            Assert.Contains("Ziyaretçi Defterix", t.Sayfa);
            Assert.Equal("Bu sistem sydador.net tarafından hazırlanmıştır", t.Metin("lblsydador"));

            t.Tikla(SayfaLinki(t.Sayfa, "DataPager2", "2"));
            // One click must already show page two, which holds only -01.
            Assert.Equal(new[] { etiket + "-01" }, Yazanlar(t.Sayfa, etiket));

            t.Tikla(SayfaLinki(t.Sayfa, "DataPager1", "1"));
            Assert.Equal(ilkSayfa, Yazanlar(t.Sayfa, etiket));
        }

        [Fact]
        public void WritingAnEntry_StoresItLowerCasedWithTheAddress_AndKeepsItOffTheGuestbookUntilApproved()
        {
            string etiket = Tarayici.Yeni();
            var t = new Tarayici();

            // Every field is sent in mixed or upper case.
            t.DeftereYaz("Ziyaretçi " + etiket.ToUpperInvariant(), "Okur." + etiket + "@Ornek.COM", "ANKARA", "Merhaba DEFTER");

            Assert.Equal("Veriler başarıyla kaydedildi, teşekkürler...", t.Metin("DeftereYaz1_lblMesaj"));
            // sqlite3 separates columns with |. onay 0 keeps the entry unapproved, so the
            // guestbook must not show the tag.
            Assert.Equal($"ziyaretçi {etiket}|okur.{etiket}@ornek.com|ankara|merhaba defter|127.0.0.1|0",
                Veritabani.Sorgu($"SELECT yazan, eposta, sehir, mesaj, ip, onay FROM Defter WHERE yazan = 'ziyaretçi {etiket}'"));
            t.Git("Default.aspx");
            Assert.DoesNotContain(etiket, t.Sayfa);
        }

        [Fact]
        public void ASecondEntryFromTheSameSessionWithinThreeMinutes_IsNotStored()
        {
            string etiket = Tarayici.Yeni();
            var t = new Tarayici();

            t.DeftereYaz("ilk " + etiket, "okur@ornek.com", "ankara", "merhaba");
            // The same Tarayici reuses its cookie jar, so both writes share one session.
            t.DeftereYaz("ikinci " + etiket, "okur@ornek.com", "ankara", "merhaba");

            Assert.Equal("Bilgiler zaten kaydedildi, teşekkürler.", t.Metin("DeftereYaz1_lblMesaj"));
            // LIKE '% tag' matches both names, so a count of 1 shows that only the first entry was
            // stored.
            Assert.Equal("1", Veritabani.Sorgu($"SELECT COUNT(*) FROM Defter WHERE yazan LIKE '% {etiket}'"));
        }

        [Fact]
        public void AnEntryTheDatabaseRefuses_IsReportedWithoutTheErrorsDetails()
        {
            var t = new Tarayici();
            // The trigger aborts every insert. finally drops it even when the write throws, so
            // later tests can insert again.
            Veritabani.Sorgu("CREATE TRIGGER Reddet BEFORE INSERT ON Defter BEGIN SELECT RAISE(ABORT, 'reddedildi'); END");
            try { t.DeftereYaz("yazar " + Tarayici.Yeni(), "okur@ornek.com", "ankara", "merhaba"); }
            finally { Veritabani.Sorgu("DROP TRIGGER Reddet"); }

            // The page shows only this generic message, not SQLite's error text.
            Assert.Equal("Bir hata oluştu, veriler kaydedilemedi.", t.Metin("DeftereYaz1_lblMesaj"));
        }
    }
}
