namespace Braille_olvasó
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.g_betolt = new System.Windows.Forms.Button();
            this.FileNev = new System.Windows.Forms.TextBox();
            this.tartalom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.char_szama = new System.Windows.Forms.Label();
            this.g_olvas = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.olvasott_char = new System.Windows.Forms.Label();
            this.g_vissza = new System.Windows.Forms.Button();
            this.g_elore = new System.Windows.Forms.Button();
            this.g_stop = new System.Windows.Forms.Button();
            this.g_szunet = new System.Windows.Forms.Button();
            this.konyvjelzo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.azure_kod = new System.Windows.Forms.TextBox();
            this.g_kodment = new System.Windows.Forms.Button();
            this.hangok = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.karakt_maradt = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // g_betolt
            // 
            this.g_betolt.Location = new System.Drawing.Point(628, 26);
            this.g_betolt.Name = "g_betolt";
            this.g_betolt.Size = new System.Drawing.Size(146, 34);
            this.g_betolt.TabIndex = 2;
            this.g_betolt.Text = "E-book betölt";
            this.g_betolt.UseVisualStyleBackColor = true;
            this.g_betolt.Click += new System.EventHandler(this.g_betolt_Click);
            // 
            // FileNev
            // 
            this.FileNev.BackColor = System.Drawing.SystemColors.Info;
            this.FileNev.Location = new System.Drawing.Point(34, 29);
            this.FileNev.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FileNev.Name = "FileNev";
            this.FileNev.ReadOnly = true;
            this.FileNev.Size = new System.Drawing.Size(576, 26);
            this.FileNev.TabIndex = 3;
            this.FileNev.Tag = "E-book";
            // 
            // tartalom
            // 
            this.tartalom.BackColor = System.Drawing.Color.White;
            this.tartalom.Location = new System.Drawing.Point(34, 179);
            this.tartalom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tartalom.Multiline = true;
            this.tartalom.Name = "tartalom";
            this.tartalom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tartalom.Size = new System.Drawing.Size(1438, 639);
            this.tartalom.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1230, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "Karakterek száma:";
            // 
            // char_szama
            // 
            this.char_szama.AutoSize = true;
            this.char_szama.Location = new System.Drawing.Point(1394, 17);
            this.char_szama.Name = "char_szama";
            this.char_szama.Size = new System.Drawing.Size(18, 20);
            this.char_szama.TabIndex = 6;
            this.char_szama.Text = "0";
            // 
            // g_olvas
            // 
            this.g_olvas.Location = new System.Drawing.Point(798, 25);
            this.g_olvas.Name = "g_olvas";
            this.g_olvas.Size = new System.Drawing.Size(82, 34);
            this.g_olvas.TabIndex = 7;
            this.g_olvas.Text = "Olvas&d";
            this.g_olvas.UseVisualStyleBackColor = true;
            this.g_olvas.Click += new System.EventHandler(this.g_olvas_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1230, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Elolvasott karakterek:";
            // 
            // olvasott_char
            // 
            this.olvasott_char.AutoSize = true;
            this.olvasott_char.Location = new System.Drawing.Point(1394, 50);
            this.olvasott_char.Name = "olvasott_char";
            this.olvasott_char.Size = new System.Drawing.Size(18, 20);
            this.olvasott_char.TabIndex = 9;
            this.olvasott_char.Text = "0";
            // 
            // g_vissza
            // 
            this.g_vissza.Location = new System.Drawing.Point(798, 65);
            this.g_vissza.Name = "g_vissza";
            this.g_vissza.Size = new System.Drawing.Size(82, 34);
            this.g_vissza.TabIndex = 10;
            this.g_vissza.Text = "Vissza";
            this.g_vissza.UseVisualStyleBackColor = true;
            this.g_vissza.Click += new System.EventHandler(this.g_vissza_Click);
            // 
            // g_elore
            // 
            this.g_elore.Location = new System.Drawing.Point(897, 65);
            this.g_elore.Name = "g_elore";
            this.g_elore.Size = new System.Drawing.Size(82, 34);
            this.g_elore.TabIndex = 11;
            this.g_elore.Text = "Előre";
            this.g_elore.UseVisualStyleBackColor = true;
            this.g_elore.Click += new System.EventHandler(this.g_elore_Click);
            // 
            // g_stop
            // 
            this.g_stop.Location = new System.Drawing.Point(897, 25);
            this.g_stop.Name = "g_stop";
            this.g_stop.Size = new System.Drawing.Size(82, 34);
            this.g_stop.TabIndex = 12;
            this.g_stop.Text = "Stop";
            this.g_stop.UseVisualStyleBackColor = true;
            this.g_stop.Click += new System.EventHandler(this.g_stop_Click);
            // 
            // g_szunet
            // 
            this.g_szunet.Location = new System.Drawing.Point(1002, 25);
            this.g_szunet.Name = "g_szunet";
            this.g_szunet.Size = new System.Drawing.Size(117, 74);
            this.g_szunet.TabIndex = 13;
            this.g_szunet.Text = "&Szünet";
            this.g_szunet.UseVisualStyleBackColor = true;
            this.g_szunet.Click += new System.EventHandler(this.g_szunet_Click);
            // 
            // konyvjelzo
            // 
            this.konyvjelzo.AutoSize = true;
            this.konyvjelzo.Location = new System.Drawing.Point(177, 57);
            this.konyvjelzo.Name = "konyvjelzo";
            this.konyvjelzo.Size = new System.Drawing.Size(18, 20);
            this.konyvjelzo.TabIndex = 14;
            this.konyvjelzo.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 20);
            this.label3.TabIndex = 15;
            this.label3.Text = "Könyvjelző karakter:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "Fájl:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 20);
            this.label5.TabIndex = 17;
            this.label5.Text = "Azure kód:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // azure_kod
            // 
            this.azure_kod.Location = new System.Drawing.Point(126, 98);
            this.azure_kod.Name = "azure_kod";
            this.azure_kod.Size = new System.Drawing.Size(364, 26);
            this.azure_kod.TabIndex = 18;
            // 
            // g_kodment
            // 
            this.g_kodment.Location = new System.Drawing.Point(517, 96);
            this.g_kodment.Name = "g_kodment";
            this.g_kodment.Size = new System.Drawing.Size(93, 57);
            this.g_kodment.TabIndex = 19;
            this.g_kodment.Text = "Ment";
            this.g_kodment.UseVisualStyleBackColor = true;
            this.g_kodment.Click += new System.EventHandler(this.g_kodment_Click);
            // 
            // hangok
            // 
            this.hangok.FormattingEnabled = true;
            this.hangok.Items.AddRange(new object[] {
            "hu-HU-TamasNeural",
            "hu-HU-NoemiNeural",
            "en-GB-AdaMultilingualNeural",
            "en-US-AvaMultilingualNeural"});
            this.hangok.Location = new System.Drawing.Point(126, 130);
            this.hangok.Name = "hangok";
            this.hangok.Size = new System.Drawing.Size(257, 28);
            this.hangok.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 20);
            this.label6.TabIndex = 21;
            this.label6.Text = "Hang:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1230, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(163, 20);
            this.label7.TabIndex = 22;
            this.label7.Text = "Olvasható karakterek:";
            // 
            // karakt_maradt
            // 
            this.karakt_maradt.AutoSize = true;
            this.karakt_maradt.Location = new System.Drawing.Point(1394, 83);
            this.karakt_maradt.Name = "karakt_maradt";
            this.karakt_maradt.Size = new System.Drawing.Size(18, 20);
            this.karakt_maradt.TabIndex = 23;
            this.karakt_maradt.Text = "0";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(628, 133);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(821, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 24;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1509, 862);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.karakt_maradt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.hangok);
            this.Controls.Add(this.g_kodment);
            this.Controls.Add(this.azure_kod);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.konyvjelzo);
            this.Controls.Add(this.g_szunet);
            this.Controls.Add(this.g_stop);
            this.Controls.Add(this.g_elore);
            this.Controls.Add(this.g_vissza);
            this.Controls.Add(this.olvasott_char);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.g_olvas);
            this.Controls.Add(this.char_szama);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tartalom);
            this.Controls.Add(this.FileNev);
            this.Controls.Add(this.g_betolt);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Felolvasó";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button g_betolt;
        private System.Windows.Forms.TextBox FileNev;
        private System.Windows.Forms.TextBox tartalom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label char_szama;
        private System.Windows.Forms.Button g_olvas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label olvasott_char;
        private System.Windows.Forms.Button g_elore;
        private System.Windows.Forms.Button g_stop;
        private System.Windows.Forms.Button g_szunet;
        private System.Windows.Forms.Label konyvjelzo;
        private System.Windows.Forms.Button g_vissza;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox azure_kod;
        private System.Windows.Forms.Button g_kodment;
        private System.Windows.Forms.ComboBox hangok;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label karakt_maradt;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
