using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using System.Text.RegularExpressions;
using VersOne.Epub;
using VersOne.Epub.Options;
using HtmlAgilityPack;
using System.Text;


namespace Braille_olvasó
{
public partial class Form1 : Form
  {
        /// <summary>
        /// Pending request for the reading loop: 0 none, 1 back, 2 forward, 3 stop, 4 pause with
        /// bookmark. Button handlers set it, and the loop checks it once per sentence and resets it
        /// to 0.
        /// </summary>
        private int vezerlo;
        private SpeechSynthesizer speechSynthesizer;

        public Form1()
        {
            InitializeComponent();
            g_elore.Enabled=false;
            g_stop.Enabled=false;
            g_szunet.Enabled=false;
            g_vissza.Enabled=false;
            
            // Each key read here must exist in appSettings, because the writes index Settings[key]
            // and use .Value directly.
            FileNev.Text = System.Configuration.ConfigurationManager.AppSettings["file"];
            konyvjelzo.Text = System.Configuration.ConfigurationManager.AppSettings["konyvjelzo"];
            azure_kod.Text = System.Configuration.ConfigurationManager.AppSettings["sub"];
            hangok.SelectedItem = System.Configuration.ConfigurationManager.AppSettings["hang"];
            //Karakterszám számláló megoldása
            //A karakterszámláló 500000 karaktert enged meg minden hónapban, nem halmozható.
            //Új hónapban a program indításakor a kar_m értéke visszaáll 500000-re.
            //Mert az Azure felhőben ennyi ingyenes karaktert olvas fel a szintetizált felolvasó eszköz.
            string honap = System.Configuration.ConfigurationManager.AppSettings["honap"];
            // Only the month number is compared. Any difference resets kar_m to 500000 and records
            // the current month.
            if (DateTime.Now.Month.ToString() != honap)
            {
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                config.AppSettings.Settings["honap"].Value = DateTime.Now.Month.ToString();
                config.AppSettings.Settings["kar_m"].Value = "500000";
                config.Save();
                // Drops the cached section. Mono keeps it cached all the same, so kar_m below is
                // read from the file, where the value just saved stands.
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            }
            karakt_maradt.Text = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["kar_m"].Value;
            //Karakterszámláló vége.
            try
            {
                // "C:\\" in the file key means no book is chosen, and setup guidance is shown
                // instead.
                if (FileNev.Text != "C:\\")
                {
                    EpubBook book = EpubReader.ReadBook(FileNev.Text);
                    foreach (var textContentFile in book.ReadingOrder)
                    {
                        PrintTextContentFile(textContentFile);
                    }

                    char_szama.Text = tartalom.Text.Length.ToString();
                    progressBar1.Maximum = tartalom.Text.Length;
                    // Reading resumes from the caret, so the stored bookmark is placed here. A
                    // non-numeric value makes int.Parse throw into the catch below.
                    tartalom.SelectionStart = int.Parse(konyvjelzo.Text); // Milyen messze kell pozicionálni a kurzort?
                    tartalom.SelectionLength = 1; // Milyen hesszú szövegrészt jelöljön ki?
                    tartalom.ScrollToCaret(); // "Scrollozz addig amíg az indexpozíció meg nem látható."
                    tartalom.HideSelection = false; // Fontos tulajdonság, anélkül az alkalmazáson
                                                    // kívülre kerülő jelölésnél nem lesz látható a szöveg jelölése.
                }
                else
                {
                    tartalom.Text = "A program használatához szükség van egy Microsoft Azure fiókra. Részletek a következő linken (másold egy böngészőbe): " +
                    "https://learn.microsoft.com/hu-hu/azure/ai-services/speech-service/get-started-text-to-speech?tabs=windows%2Cterminal&pivots=programming-language-csharp";
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Hiba...!");
            }
        }
        
        private void g_betolt_Click(object sender, EventArgs e)
        {
            // PerformClick acts only while g_stop is enabled, that is, during reading. It stops
            // reading before the text is replaced.
            g_stop.PerformClick();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "E-book megnyitása";
            dialog.Filter = "E-book fájl (*.epub)|*.epub|Minden fájl (*.*)|*.*";
            dialog.InitialDirectory = FileNev.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Cleared first because PrintTextContentFile appends to tartalom.
                    tartalom.Text = "";
                    konyvjelzo.Text = "0";
                    olvasott_char.Text= "0";
                    string fname = dialog.FileName;
                    FileNev.Text= fname;
                    EpubBook book = EpubReader.ReadBook(fname);
                    foreach (var textContentFile in book.ReadingOrder)
                    {
                        PrintTextContentFile(textContentFile);
                    }
                    char_szama.Text = tartalom.Text.Length.ToString();
                    progressBar1.Maximum = tartalom.Text.Length;
                    System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    config.AppSettings.Settings["file"].Value = fname;
                    config.AppSettings.Settings["konyvjelzo"].Value = "0";
                    config.Save();
                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");

                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hiba...!");
                }
            }
        }

        /// <summary>
        /// Appends one content file's text nodes, each trimmed on its own line. Every '&amp;' up to
        /// the next ';' is then removed: "a&amp;nbsp;b" in the extracted text becomes "ab".
        /// </summary>
        private void PrintTextContentFile(EpubLocalTextContentFile textContentFile)
        {
            Regex rx = new Regex("&([^;]*);");
            var docHtmlSource = new HtmlAgilityPack.HtmlDocument();
            docHtmlSource.LoadHtml(textContentFile.Content);
            StringBuilder sb = new StringBuilder();
            foreach (var node in docHtmlSource.DocumentNode.SelectNodes("//text()"))
            {
                    sb.AppendLine(node.InnerText.Trim());
            }
            tartalom.Text = tartalom.Text + rx.Replace(sb.ToString(), String.Empty);
        }

        private async void g_olvas_Click(object sender, EventArgs e)
        {
            g_elore.Enabled = true;
            g_stop.Enabled = true;
            g_szunet.Enabled = true;
            g_vissza.Enabled = true;
            // Disabled so a second loop cannot start while one is running.
            g_olvas.Enabled = false;
            try
            {
            //Az Azure felhő szolgáltatás azonosító kulcsa az azure_kod mezőben van.
                // The region is fixed, so the key in azure_kod must belong to a Speech resource in
                // westeurope.
                var config = SpeechConfig.FromSubscription(azure_kod.Text, "westeurope");
                config.SpeechSynthesisVoiceName = hangok.SelectedItem.ToString();
                speechSynthesizer?.Dispose();
                speechSynthesizer = new SpeechSynthesizer(config);
                // Continues the count shown in olvasott_char, which is reset only when a book is
                // loaded.
                int olvasott_karakterek = int.Parse(olvasott_char.Text);
                // Only '.' ends a sentence, and the period itself is neither spoken nor charged.
                // Text after the last '.' is the final piece and may be empty.
                var mondatok = tartalom.Text.Split(new char[] { '.' });
                int mondatok_szama = mondatok.Count();
                // This is the number of '.'-pieces before the caret, so reading starts at the
                // piece holding the caret. Example: with the caret at 0, Split of "" gives one
                // piece, so i = 0. With the caret after "A. B" there are two pieces, so i = 1.
                int kezdopont = tartalom.Text.Substring(0, tartalom.SelectionStart).Split(new char[] { '.' }).Count();
                for (int i = kezdopont - 1; i < mondatok_szama; i++)
                {
                    if (vezerlo == 1)
                    {
                        // Example: interrupted in sentence 5, i arrives here as 6 and becomes 4,
                        // the sentence before the interrupted one. Below 2, i is left unchanged.
                        if (i >= 2)
                            i -= 2;
                        vezerlo = 0;
                    }
                    if (vezerlo == 2)
                    {
                        // Example: interrupted in sentence 5, i arrives as 6 and stays, so
                        // sentence 6, the one after the interrupted one, is read next.
                        vezerlo = 0;
                    }
                    if (vezerlo == 3)
                    {
                        vezerlo = 0;
                        // The caret returns to 0, so the next Olvasd run starts from the
                        // beginning.
                        konyvjelzo.Text = "0";
                        tartalom.SelectionStart = 0; // Milyen messze kell pozicionálni a kurzort?
                        tartalom.SelectionLength = 1; // Milyen hesszú szövegrészt jelöljön ki?
                        tartalom.ScrollToCaret(); // "Scrollozz addig amíg az indexpozíció meg nem látható."
                        tartalom.HideSelection = false;
                        break;
                    }
                    if (vezerlo == 4)
                    {
                        vezerlo = 0;
                        // The caret still marks the start of the interrupted sentence. The next
                        // run, in this session or after a restart through the saved konyvjelzo
                        // key, resumes with it.
                        konyvjelzo.Text = tartalom.SelectionStart.ToString();
                        System.Configuration.Configuration config_kj = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                        config_kj.AppSettings.Settings["konyvjelzo"].Value = tartalom.SelectionStart.ToString();
                        config_kj.Save();
                        System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                        break;
                    }
                    // The piece starts after the pieces before it and one period each, so a
                    // repeated sentence is highlighted at its own place, which also drives
                    // progress and the resume point.
                    tartalom.SelectionStart = mondatok.Take(i).Sum(m => m.Length + 1); // Milyen messze kell pozicionálni a kurzort?
                    tartalom.SelectionLength = mondatok[i].Length; // Milyen hesszú szövegrészt jelöljön ki?
                    // Charged before speaking, by the piece length without the period.
                    karmaradt(mondatok[i].Length);
                    olvasott_karakterek = olvasott_karakterek + mondatok[i].Length;
                    int olvasott_karak = tartalom.SelectionStart + mondatok[i].Length;
                    // Progress is the end of the piece being read. ProgressBar.Value throws above
                    // Maximum, which is the text length, so the value is capped at char_szama.
                    if (int.Parse(char_szama.Text) < olvasott_karak)
                    {
                        progressBar1.Value = int.Parse(char_szama.Text);
                    }
                    else 
                    { 
                        progressBar1.Value = olvasott_karak;
                    }
                    
                    olvasott_char.Text = olvasott_karakterek.ToString();
                    tartalom.ScrollToCaret(); // "Scrollozz addig amíg az indexpozíció meg nem látható."
                    tartalom.HideSelection = false;

                    var text = mondatok[i];

                // Check result
                    OutputSpeechSynthesisResult(await speechSynthesizer.SpeakTextAsync(text), text);
                    // After the last piece, the buttons, caret and any pending request return to
                    // the start state, and the loop ends since i + 1 equals the count.
                    if (i == mondatok_szama - 1)
                    {
                        vezerlo = 0;
                        konyvjelzo.Text = "0";
                        g_elore.Enabled = false;
                        g_stop.Enabled = false;
                        g_szunet.Enabled = false;
                        g_vissza.Enabled = false;
                        g_olvas.Enabled = true;
                        MessageBox.Show("Olvasás vége.", "Üzenet");
                        tartalom.SelectionStart = 0; // Milyen messze kell pozicionálni a kurzort?
                        tartalom.SelectionLength = 1; // Milyen hesszú szövegrészt jelöljön ki?
                        tartalom.ScrollToCaret(); // "Scrollozz addig amíg az indexpozíció meg nem látható."
                        tartalom.HideSelection = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // Left at 4, so the next Olvasd run stores the caret as bookmark on its first step
                // and ends. The back, forward and pause handlers act only at 0.
                vezerlo = 4;
                g_elore.Enabled = false;
                g_stop.Enabled = false;
                g_szunet.Enabled = false;
                g_vissza.Enabled = false;
                g_olvas.Enabled = true;
                MessageBox.Show("Indítsd újra a programot!" + ex.Message, "Hiba...!");
            }
        }

        //Ez a rész ellenőrzi a felolvasás eredményét
        static void OutputSpeechSynthesisResult(SpeechSynthesisResult speechSynthesisResult, string text)
        {
            switch (speechSynthesisResult.Reason)
            {
                case ResultReason.Canceled:
                var cancellation = SpeechSynthesisCancellationDetails.FromResult(speechSynthesisResult);
                    MessageBox.Show($"CANCELED: Reason={cancellation.Reason}", "Hiba...");
                    
                    if (cancellation.Reason == CancellationReason.Error)
                    {
                        MessageBox.Show($"CANCELED: ErrorCode={cancellation.ErrorCode}");
                        MessageBox.Show($"CANCELED: ErrorDetails=[{cancellation.ErrorDetails}]");
                        throw new Exception("CANCELED: Beállítottad az Azure szolgáltatás kódját?");
                    }
                    break;
                default:
                    break;
            }
        }
        //A karmaradt levonja a felolvasott karaktereket a havi keretből.
        public void karmaradt(int kivonando)
        {
            int karakter_i = int.Parse(karakt_maradt.Text);
            if (karakter_i - kivonando <= 0)
            {
                MessageBox.Show("Elfogyott az 500000/hónap karakter amit ingyen ad a Microsoft. Használj egy másik Azure fiókot, várj, vagy fizess elő.", "Üzenet");
                g_stop.PerformClick();
            }
            karakt_maradt.Text = (karakter_i - kivonando).ToString();
        }
        
        /// <summary>
        /// Wired to the Vissza button; it requests the back step (1).
        /// </summary>
        private void g_vissza_Click(object sender, EventArgs e)
        {
            if(vezerlo==0)
            {
                // Not awaited: it cuts the pending SpeakTextAsync short so the loop reaches the
                // vezerlo check at once.
                speechSynthesizer.StopSpeakingAsync();
                vezerlo = 1;
            }
            
        }
        
        private void g_elore_Click(object sender, EventArgs e)
        {
            if (vezerlo == 0)
            {
                speechSynthesizer.StopSpeakingAsync();
                vezerlo = 2;
            }
            
        }
        
        private void g_stop_Click(object sender, EventArgs e)
        {
            speechSynthesizer.StopSpeakingAsync();
            if (vezerlo == 0)
            {
                vezerlo = 3;
                g_elore.Enabled = false;
                g_stop.Enabled = false;
                g_szunet.Enabled = false;
                g_vissza.Enabled = false;
                g_olvas.Enabled = true;

            }
        }
        
        /// <summary>
        /// Wired to the Szünet button; it requests pause with bookmark (4).
        /// </summary>
        private void g_szunet_Click(object sender, EventArgs e)
        {
            if (vezerlo == 0)
            {
                speechSynthesizer.StopSpeakingAsync();
                vezerlo = 4;
                g_elore.Enabled = false;
                g_stop.Enabled = false;
                g_szunet.Enabled = false;
                g_vissza.Enabled = false;
                g_olvas.Enabled = true;
            }
        }
        
        private void label5_Click(object sender, EventArgs e)
        {

        }
        
        private void g_kodment_Click(object sender, EventArgs e)
        {
            System.Configuration.Configuration config_s = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            config_s.AppSettings.Settings["sub"].Value = azure_kod.Text;
            config_s.AppSettings.Settings["hang"].Value = hangok.SelectedItem.ToString();
            config_s.Save();
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            MessageBox.Show("Kód elmentve!", "Üzenet");
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            // The allowance is written to kar_m only here; karmaradt changes just the label.
            config.AppSettings.Settings["kar_m"].Value = karakt_maradt.Text;
            config.Save();
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");

        }
    }
}
