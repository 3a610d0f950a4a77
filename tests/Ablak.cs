using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Braille_olvasó;
using Xunit;

namespace Felolvaso.Tests
{
    /// <summary>
    /// Starts the program through its own Main, each run in an AppDomain of its own, and drives
    /// Form1 from a timer step by step, closing each message box and noting "caption: text".
    /// </summary>
    static class Ablak
    {
        public static Form1 form;
        public static List<string> uzenetek = new List<string>();
        public static StringWriter kimenet = new StringWriter();

        public static void Kulon(CrossAppDomainDelegate teszt)
        {
            AppDomain domain = AppDomain.CreateDomain("Form1", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("teszt", teszt);
                domain.DoCallBack(Hivas);
                string hiba = (string)domain.GetData("hiba");
                Assert.True(hiba == null, hiba);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void Hivas()
        {
            try { ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("teszt"))(); }
            catch (Exception ex) { AppDomain.CurrentDomain.SetData("hiba", ex.ToString()); }
        }

        /// <summary>Sets every appSettings key: these defaults, then the given key, value pairs.</summary>
        public static void Beallit(params string[] kulcsok)
        {
            var ertekek = new Dictionary<string, string> { { "file", "C:\\" }, { "konyvjelzo", "0" }, { "sub", "kulcs" },
                { "hang", "hu-HU-NoemiNeural" }, { "honap", DateTime.Now.Month.ToString() }, { "kar_m", "500000" } };
            for (int i = 0; i < kulcsok.Length; i += 2)
                ertekek[kulcsok[i]] = kulcsok[i + 1];
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            foreach (var e in ertekek)
                config.AppSettings.Settings[e.Key].Value = e.Value;
            config.Save();
        }

        public static string Beallitas(string kulcs)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[kulcs].Value;
        }

        public static Control Vezerlo(string nev) => form.Controls[nev];

        /// <summary>Clicks from the message loop, so that a dialog it opens doesn't hold the timer.</summary>
        public static void Kattint(string gomb) => form.BeginInvoke((Action)((Button)Vezerlo(gomb)).PerformClick);

        /// <summary>A step that waits for the condition, then acts.</summary>
        public static Func<bool> Amikor(Func<bool> feltetel, Action tett) => () =>
        {
            if (!feltetel())
                return false;
            tett();
            return true;
        };

        /// <summary>What the speech stand-in has spoken so far, each piece followed by "|".</summary>
        public static string Elhangzott() => kimenet.ToString().Replace(Environment.NewLine, "|");

        /// <summary>Picks the file in the open file dialog.</summary>
        public static bool Valaszt(string ut)
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "E-book megnyitása");
            if (dialog == null)
                return false;
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ut;
            dialog.BeginInvoke((Action)dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick);
            return true;
        }

        /// <summary>
        /// Runs Program.Main. Each step is tried on every tick until it returns true; after the
        /// last one, a failed one, or 60 s, the form is closed and the run fails unless all passed.
        /// </summary>
        public static void Futtat(params Func<bool>[] lepesek)
        {
            Console.SetOut(kimenet);
            int lepes = 0;
            Exception hiba = null;
            DateTime hatarido = DateTime.Now.AddSeconds(60);
            var idozito = new Timer { Interval = 50 };
            idozito.Tick += (s, e) =>
            {
                Form mb = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (mb != null)
                {
                    uzenetek.Add(mb.Text + ": " + mb.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mb));
                    mb.Close();
                }
                else if (form != null && lepes < lepesek.Length && hiba == null && DateTime.Now < hatarido)
                {
                    try { if (lepesek[lepes]()) lepes++; }
                    catch (Exception ex) { hiba = ex; }
                }
                else if (form != null)
                {
                    idozito.Stop();
                    form.Close();
                }
            };
            idozito.Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            if (hiba != null)
                throw new Exception("Step " + lepes, hiba);
            Assert.True(lepes == lepesek.Length, "Step " + lepes + " timed out");
        }

        /// <summary>Writes an EPUB 2 book with an NCX table of contents, one XHTML page a body.</summary>
        public static string Konyv(params string[] oldalak)
        {
            string ut = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".epub");
            string elemek = "", sorrend = "", pontok = "";
            for (int i = 0; i < oldalak.Length; i++)
            {
                elemek = $"<item id=\"p{i}\" href=\"p{i}.xhtml\" media-type=\"application/xhtml+xml\"/>" + elemek;
                sorrend += $"<itemref idref=\"p{i}\"/>";
                pontok += $"<navPoint id=\"n{i}\" playOrder=\"{i + 1}\"><navLabel><text>{i}</text></navLabel><content src=\"p{i}.xhtml\"/></navPoint>";
            }
            using (var zip = ZipFile.Open(ut, ZipArchiveMode.Create))
            {
                Ir(zip, "mimetype", "application/epub+zip");
                Ir(zip, "META-INF/container.xml", "<?xml version=\"1.0\"?><container version=\"1.0\" xmlns=\"urn:oasis:names:tc:opendocument:xmlns:container\"><rootfiles><rootfile full-path=\"content.opf\" media-type=\"application/oebps-package+xml\"/></rootfiles></container>");
                Ir(zip, "content.opf", "<?xml version=\"1.0\"?><package xmlns=\"http://www.idpf.org/2007/opf\" version=\"2.0\" unique-identifier=\"id\"><metadata xmlns:dc=\"http://purl.org/dc/elements/1.1/\"><dc:title>Teszt</dc:title><dc:identifier id=\"id\">teszt</dc:identifier></metadata>"
                    + $"<manifest><item id=\"ncx\" href=\"toc.ncx\" media-type=\"application/x-dtbncx+xml\"/>{elemek}</manifest><spine toc=\"ncx\">{sorrend}</spine></package>");
                Ir(zip, "toc.ncx", $"<?xml version=\"1.0\"?><ncx xmlns=\"http://www.daisy.org/z3986/2005/ncx/\" version=\"2005-1\"><head/><docTitle><text>Teszt</text></docTitle><navMap>{pontok}</navMap></ncx>");
                for (int i = 0; i < oldalak.Length; i++)
                    Ir(zip, $"p{i}.xhtml", $"<html xmlns=\"http://www.w3.org/1999/xhtml\"><body>{oldalak[i]}</body></html>");
            }
            return ut;
        }

        static void Ir(ZipArchive zip, string nev, string tartalom)
        {
            using (var iro = new StreamWriter(zip.CreateEntry(nev).Open()))
                iro.Write(tartalom);
        }
    }
}
