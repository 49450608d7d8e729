using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

// The tests share the site's one database; run one at a time so that counts stay theirs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZiyaretciDefterim.Tests
{
    /// <summary>
    /// Drives the running site (bash run.sh test) as a browser does: one cookie jar, a GET per page,
    /// and post-backs that send the page's own form fields back with the ones a user fills in.
    /// </summary>
    public sealed class Tarayici
    {
        public const string Site = "http://127.0.0.1:8080/";
        readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Site) };

        public string Adres { get; private set; }
        public string Sayfa { get; private set; }

        public void Git(string yol) => Oku(http.GetAsync(yol).Result);

        /// <summary>Posts the current page's form back, with <paramref name="alanlar"/> in place of its values.</summary>
        public void Gonder(params (string ad, string deger)[] alanlar)
        {
            var form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Sayfa, "<input[^>]*>"))
            {
                string tip = Nitelik(input.Value, "type");
                string ad = Nitelik(input.Value, "name");
                if (ad != null && tip != "submit" && tip != "checkbox")
                    form[ad] = Nitelik(input.Value, "value") ?? "";
            }
            foreach (var (ad, deger) in alanlar)
                form[ad] = deger;
            string eylem = WebUtility.HtmlDecode(Regex.Match(Sayfa, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            Oku(http.PostAsync(new Uri(new Uri(Adres), eylem), new FormUrlEncodedContent(form)).Result);
        }

        /// <summary>Clicks a link that posts back through __doPostBack, as a LinkButton or a pager link does.</summary>
        public void Tikla(string kontrol) => Gonder(("__EVENTTARGET", kontrol));

        /// <summary>The text of the element with this id, as the page shows it.</summary>
        public string Metin(string id) =>
            WebUtility.HtmlDecode(Regex.Match(Sayfa, "id=\"" + id + "\"[^>]*>(.*?)</", RegexOptions.Singleline).Groups[1].Value);

        void Oku(HttpResponseMessage yanit)
        {
            Assert.True(yanit.IsSuccessStatusCode, yanit.RequestMessage.RequestUri + ": " + (int)yanit.StatusCode);
            Adres = yanit.RequestMessage.RequestUri.ToString();
            Sayfa = yanit.Content.ReadAsStringAsync().Result;
        }

        static string Nitelik(string etiket, string ad)
        {
            Match m = Regex.Match(etiket, "\\s" + ad + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>Writes an entry through the DeftereYaz form on Default.aspx.</summary>
        public void DeftereYaz(string yazan, string eposta, string sehir, string mesaj)
        {
            Git("Default.aspx");
            Gonder(("DeftereYaz1$yazan", yazan), ("DeftereYaz1$eposta", eposta), ("DeftereYaz1$sehir", sehir),
                ("DeftereYaz1$mesaj", mesaj), ("DeftereYaz1$btnGonder", "Gönder"));
        }

        /// <summary>Fills in the login form of the current page (Login.aspx) as the administrator.</summary>
        public void GirisYap(string parola) => Gonder(("txtUSER", "yonetici"), ("txtPSW", parola), ("btnOturumAc", "Oturum Aç"));

        public void OturumAc()
        {
            Git("Login.aspx");
            GirisYap("defter123");
        }

        public static string Yeni() => Guid.NewGuid().ToString("N").Substring(0, 10);
    }

    /// <summary>The site's database file, read and seeded with the sqlite3 command.</summary>
    public static class Veritabani
    {
        public static readonly string Kok = KokuBul();

        public static string Sorgu(string sql)
        {
            var islem = Process.Start(new ProcessStartInfo("sqlite3", new[] { "-cmd", ".timeout 5000", Path.Combine(Kok, "src", "App_Data", "Defter.db"), sql })
            { RedirectStandardOutput = true, RedirectStandardError = true });
            string cikti = islem.StandardOutput.ReadToEnd();
            islem.WaitForExit();
            Assert.True(islem.ExitCode == 0, islem.StandardError.ReadToEnd());
            return cikti.Trim();
        }

        static string KokuBul()
        {
            var dizin = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dizin.FullName, "run.sh")))
                dizin = dizin.Parent;
            return dizin.FullName;
        }
    }
}
