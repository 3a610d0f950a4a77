using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Felolvaso.Tests.Ablak;

namespace Felolvaso.Tests
{
    public class Form1Tesztek
    {
        /// <summary>
        /// This is looked up on every use, because Ablak.form is fetched again on each tick.
        /// </summary>
        static TextBox Tartalom => (TextBox)Vezerlo("tartalom");

        static bool Gomb(string nev) => Vezerlo(nev).Enabled;

        /// <summary>Puts the text in the text box and presses Olvasd.</summary>
        static Func<bool> Olvas(string szoveg) => Amikor(() => true, () =>
        {
            // Amikor with an always-true condition makes this step act on the first tick that
            // finds the form open.
            Tartalom.Text = szoveg;
            Kattint("g_olvas");
        });

        [Fact]
        public void Indulas_konyv_nelkul_utmutatot_mutat_es_uj_honapban_keretet_ad()
        {
            // A fresh domain gives each run empty static lists and output, and a fresh
            // configuration cache.
            Kulon(() =>
            {
                // Month 13 can never match the current month, so startup is expected to write the
                // real month and reset kar_m from 7 to 500000.
                Beallit("sub", "titkos", "hang", "en-GB-AdaMultilingualNeural", "honap", "13", "kar_m", "7");
                Futtat(Amikor(() => true, () =>
                {
                    Assert.StartsWith("A program használatához szükség van egy Microsoft Azure fiókra.", Tartalom.Text);
                    Assert.Equal("titkos", Vezerlo("azure_kod").Text);
                    Assert.Equal("en-GB-AdaMultilingualNeural", Vezerlo("hangok").Text);
                    Assert.Equal("500000", Vezerlo("karakt_maradt").Text);
                }));
                Assert.Equal(DateTime.Now.Month.ToString(), Beallitas("honap"));
                Assert.Equal("500000", Beallitas("kar_m"));
                Assert.Empty(uzenetek);
            });
        }

        [Fact]
        public void Indulas_konyvvel_a_konyvjelzonel_all_hibas_konyvjelzore_hibat_jelez()
        {
            Kulon(() =>
            {
                Beallit("file", Konyv("<p>Egy. Kettő. Három.</p>"), "konyvjelzo", "5");
                Futtat(Amikor(() => true, () =>
                {
                    // Each body element becomes one line ending in a line break.
                    Assert.Equal("Egy. Kettő. Három." + Environment.NewLine, Tartalom.Text);
                    Assert.Equal(5, Tartalom.SelectionStart);
                    Assert.Equal("5", Vezerlo("konyvjelzo").Text);
                }));
                Assert.Empty(uzenetek);
            });
            // This is a second, separate run. With no steps, Futtat closes the form on the first
            // tick that has no message box open, so the error box for the non-numeric bookmark is
            // recorded first.
            Kulon(() =>
            {
                Beallit("file", Konyv("<p>Egy.</p>"), "konyvjelzo", "x");
                Futtat();
                Assert.Single(uzenetek, u => u.StartsWith("Hiba...!: "));
            });
        }

        [Fact]
        public void Betoltes_sorrendben_entitasok_nelkul_hibas_fajlra_hibat_jelez()
        {
            Kulon(() =>
            {
                Beallit("konyvjelzo", "3");
                // The expected text shows the &nbsp; dropped with no space left, and the spaces
                // around " Szól. " trimmed.
                string konyv = Konyv("<p>A&nbsp;király</p><p> Szól. </p>", "<h1>Vége</h1>");
                // This is an empty temporary file, so it is not an EPUB, and loading it must raise
                // the error box.
                string rossz = Path.GetTempFileName();
                string szoveg = "Akirály" + Environment.NewLine + "Szól." + Environment.NewLine + "Vége" + Environment.NewLine;
                // Valaszt returns false until the open-file dialog exists, so that step waits for
                // the dialog.
                Futtat(Amikor(() => true, () => Kattint("g_betolt")),
                    () => Valaszt(konyv),
                    Amikor(() => Tartalom.Text == szoveg, () =>
                    {
                        Assert.Equal(szoveg.Length.ToString(), Vezerlo("char_szama").Text);
                        Assert.Equal(szoveg.Length, ((ProgressBar)Vezerlo("progressBar1")).Maximum);
                        Assert.Equal("0", Vezerlo("konyvjelzo").Text);
                        Assert.Equal(konyv, Beallitas("file"));
                        Assert.Equal("0", Beallitas("konyvjelzo"));
                        Kattint("g_betolt");
                    }),
                    () => Valaszt(rossz),
                    () => uzenetek.Count == 1);
                Assert.StartsWith("Hiba...!: ", uzenetek[0]);
            });
        }

        [Fact]
        public void Ment_elmenti_a_kodot_es_a_hangot()
        {
            Kulon(() =>
            {
                Beallit();
                Futtat(Amikor(() => true, () =>
                {
                    Vezerlo("azure_kod").Text = "uj-kulcs";
                    ((ComboBox)Vezerlo("hangok")).SelectedItem = "en-US-AvaMultilingualNeural";
                    Kattint("g_kodment");
                }), () => uzenetek.Count == 1);
                Assert.Equal("Üzenet: Kód elmentve!", uzenetek[0]);
                Assert.Equal("uj-kulcs", Beallitas("sub"));
                Assert.Equal("en-US-AvaMultilingualNeural", Beallitas("hang"));
            });
        }

        [Fact]
        public void Olvasas_vegig_sorban_szamolva()
        {
            Kulon(() =>
            {
                Beallit("file", Konyv("<p>Egy mondat. Még egy. Vége</p>"));
                Futtat(Amikor(() => true, () => Kattint("g_olvas")),
                    Amikor(() => Elhangzott().EndsWith(" Még egy|"), () => Assert.Equal(19, ((ProgressBar)Vezerlo("progressBar1")).Value)),
                    Amikor(() => uzenetek.Count == 1 && Gomb("g_olvas"), () =>
                {
                    int hossz = Tartalom.Text.Length;
                    // The trailing empty piece is one more call to SpeakTextAsync with empty text
                    // after the last sentence.
                    Assert.Equal("Egy mondat| Még egy| Vége||", Elhangzott());
                    Assert.Equal("Üzenet: Olvasás vége.", uzenetek[0]);
                    Assert.Equal((hossz - 2).ToString(), Vezerlo("olvasott_char").Text);
                    Assert.Equal((500000 - hossz + 2).ToString(), Vezerlo("karakt_maradt").Text);
                    Assert.Equal(hossz, ((ProgressBar)Vezerlo("progressBar1")).Value);
                    Assert.Equal(0, Tartalom.SelectionStart);
                    Assert.False(Gomb("g_stop"));
                }));
                Assert.Equal((500000 - 23 - Environment.NewLine.Length).ToString(), Beallitas("kar_m"));
            });
        }

        [Fact]
        public void Elfogyott_keret_megallitja_az_olvasast()
        {
            Kulon(() =>
            {
                // The current month from the defaults keeps the quota at 20. Then 20 − 11 ("Első
                // mondat") − 15 (" Második mondat") = −6, and the third sentence is never spoken.
                Beallit("kar_m", "20");
                Futtat(Olvas("Első mondat. Második mondat. Harmadik"),
                    Amikor(() => uzenetek.Count == 1 && Tartalom.SelectionLength == 1, () =>
                {
                    Assert.StartsWith("Üzenet: Elfogyott az 500000/hónap karakter", uzenetek[0]);
                    Assert.Equal("Első mondat| Második mondat|", Elhangzott());
                    Assert.Equal("-6", Vezerlo("karakt_maradt").Text);
                }));
                Assert.Equal("-6", Beallitas("kar_m"));
            });
        }

        [Fact]
        public void Ures_koddal_a_hibauzenetek_utan_ujrainditast_ker()
        {
            Kulon(() =>
            {
                Beallit("sub", "");
                Futtat(Amikor(() => true, () => Kattint("g_olvas")),
                    Amikor(() => uzenetek.Count == 4, () => Assert.True(Gomb("g_olvas") && !Gomb("g_stop"))));
                Assert.Equal("Hiba...: CANCELED: Reason=Error", uzenetek[0]);
                // The two middle boxes have an empty caption.
                Assert.StartsWith(": CANCELED: ErrorCode=", uzenetek[1]);
                Assert.StartsWith(": CANCELED: ErrorDetails=[", uzenetek[2]);
                Assert.Equal("Hiba...!: Indítsd újra a programot!CANCELED: Beállítottad az Azure szolgáltatás kódját?", uzenetek[3]);
                Assert.Equal("", Elhangzott());
            });
        }

        [Fact]
        public void Vissza_az_elozo_mondattal_folytatja()
        {
            Kulon(() =>
            {
                Beallit();
                Futtat(Olvas("Első mondat. Második mondat. Harmadik mondat. Negyedik mondat"),
                    Amikor(() => Elhangzott().EndsWith(" Harmadik mondat|"), () => Kattint("g_vissza")),
                    () => uzenetek.Count == 1);
                Assert.Equal("Első mondat| Második mondat| Harmadik mondat| Második mondat| Harmadik mondat| Negyedik mondat|", Elhangzott());
            });
        }

        [Fact]
        public void Elore_az_utolso_elott_az_utolsoval_folytatja()
        {
            Kulon(() =>
            {
                Beallit();
                Futtat(Olvas("Első mondat. Második mondat. Harmadik mondat"),
                    Amikor(() => Elhangzott().EndsWith(" Második mondat|"), () => Kattint("g_elore")),
                    () => uzenetek.Count == 1);
                Assert.Equal("Üzenet: Olvasás vége.", uzenetek[0]);
                Assert.Equal("Első mondat| Második mondat| Harmadik mondat|", Elhangzott());
            });
        }

        [Fact]
        public void Stop_az_elejere_all_es_az_utolso_mondatban_sem_marad_meg()
        {
            Kulon(() =>
            {
                Beallit();
                // The first stop comes during the first sentence and the second during the last.
                // After each one, Olvasd starts again from "Első mondat".
                Futtat(Olvas("Első mondat. Második mondat"),
                    Amikor(() => Elhangzott() == "Első mondat|", () => Kattint("g_stop")),
                    Amikor(() => Tartalom.SelectionLength == 1, () =>
                    {
                        Assert.Equal("Első mondat|", Elhangzott());
                        Assert.Equal(0, Tartalom.SelectionStart);
                        Assert.Equal("0", Vezerlo("konyvjelzo").Text);
                        Assert.True(Gomb("g_olvas"));
                        Kattint("g_olvas");
                    }),
                    Amikor(() => Elhangzott().EndsWith(" Második mondat|"), () => Kattint("g_stop")),
                    Amikor(() => uzenetek.Count == 1, () => Kattint("g_olvas")),
                    () => Elhangzott() == "Első mondat|Első mondat| Második mondat|Első mondat|");
            });
        }

        [Fact]
        public void Szunet_konyvjelzot_ment_es_ott_folytatja()
        {
            Kulon(() =>
            {
                Beallit();
                // "Hát..." yields "Hát" and then two empty pieces, hence "|||". The pause lands
                // during the second " Igen, persze".
                Futtat(Olvas("Jó napot. Igen, persze. Hát... Igen, persze. Vége"),
                    Amikor(() => Elhangzott().EndsWith("||| Igen, persze|"), () => Kattint("g_szunet")),
                    Amikor(() => Vezerlo("konyvjelzo").Text != "0", () =>
                    {
                        // 30 is the length of "Jó napot." (9), plus " Igen, persze." (14), plus "
                        // Hát..." (7). This is where the interrupted sentence starts, so resuming
                        // repeats it.
                        Assert.Equal("30", Vezerlo("konyvjelzo").Text);
                        Assert.Equal("30", Beallitas("konyvjelzo"));
                        Kattint("g_olvas");
                    }),
                    () => uzenetek.Count == 1);
                Assert.Equal("Jó napot| Igen, persze| Hát||| Igen, persze| Igen, persze| Vége|", Elhangzott());
            });
        }
    }
}
