namespace LanviTix
{
    partial class Kontrolka_Konfiguracja
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontrolka_Konfiguracja));
            this.Konfig = new System.Windows.Forms.TabControl();
            this.Ogolne = new System.Windows.Forms.TabPage();
            this.grupaDane = new System.Windows.Forms.GroupBox();
            this.butZapisz = new System.Windows.Forms.Button();
            this.labRokUr = new System.Windows.Forms.Label();
            this.rokUr = new System.Windows.Forms.NumericUpDown();
            this.boxPseudonim = new System.Windows.Forms.TextBox();
            this.LabPseudo = new System.Windows.Forms.Label();
            this.boxMiejscowosc = new System.Windows.Forms.TextBox();
            this.LabMiasto = new System.Windows.Forms.Label();
            this.boxNazwisko = new System.Windows.Forms.TextBox();
            this.LabNazwisko = new System.Windows.Forms.Label();
            this.boxImie = new System.Windows.Forms.TextBox();
            this.LabImie = new System.Windows.Forms.Label();
            this.LabKatOpis = new System.Windows.Forms.Label();
            this.LabKatalog = new System.Windows.Forms.Label();
            this.Blog = new System.Windows.Forms.TabPage();
            this.picZapisz = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.boxKomEmail = new System.Windows.Forms.CheckBox();
            this.labPowiadomienia = new System.Windows.Forms.Label();
            this.labBrute = new System.Windows.Forms.Label();
            this.boxBrute = new System.Windows.Forms.CheckBox();
            this.labHaslo = new System.Windows.Forms.Label();
            this.boxHaslo = new System.Windows.Forms.TextBox();
            this.labPriv = new System.Windows.Forms.Label();
            this.labNoFoll = new System.Windows.Forms.Label();
            this.labCaptcha = new System.Windows.Forms.Label();
            this.boxNoFoll = new System.Windows.Forms.CheckBox();
            this.boxCaptcha = new System.Windows.Forms.CheckBox();
            this.labAntySpam = new System.Windows.Forms.Label();
            this.Cache = new System.Windows.Forms.TabPage();
            this.ButForumAll = new System.Windows.Forms.Button();
            this.ButWyczyscPost = new System.Windows.Forms.Button();
            this.LabForumAll = new System.Windows.Forms.Label();
            this.LabForumPost = new System.Windows.Forms.Label();
            this.LabClean = new System.Windows.Forms.Label();
            this.LabCache = new System.Windows.Forms.Label();
            this.Forum = new System.Windows.Forms.TabPage();
            this.butAktualizuj = new System.Windows.Forms.Button();
            this.Sygnatura = new System.Windows.Forms.TextBox();
            this.labSig = new System.Windows.Forms.Label();
            this.Konfig.SuspendLayout();
            this.Ogolne.SuspendLayout();
            this.grupaDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rokUr)).BeginInit();
            this.Blog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZapisz)).BeginInit();
            this.Cache.SuspendLayout();
            this.Forum.SuspendLayout();
            this.SuspendLayout();
            // 
            // Konfig
            // 
            this.Konfig.AccessibleDescription = null;
            this.Konfig.AccessibleName = null;
            resources.ApplyResources(this.Konfig, "Konfig");
            this.Konfig.BackgroundImage = null;
            this.Konfig.Controls.Add(this.Ogolne);
            this.Konfig.Controls.Add(this.Blog);
            this.Konfig.Controls.Add(this.Cache);
            this.Konfig.Controls.Add(this.Forum);
            this.Konfig.Font = null;
            this.Konfig.Name = "Konfig";
            this.Konfig.SelectedIndex = 0;
            // 
            // Ogolne
            // 
            this.Ogolne.AccessibleDescription = null;
            this.Ogolne.AccessibleName = null;
            resources.ApplyResources(this.Ogolne, "Ogolne");
            this.Ogolne.BackColor = System.Drawing.Color.White;
            this.Ogolne.BackgroundImage = null;
            this.Ogolne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ogolne.Controls.Add(this.grupaDane);
            this.Ogolne.Controls.Add(this.LabKatOpis);
            this.Ogolne.Controls.Add(this.LabKatalog);
            this.Ogolne.Font = null;
            this.Ogolne.Name = "Ogolne";
            this.Ogolne.UseVisualStyleBackColor = true;
            // 
            // grupaDane
            // 
            this.grupaDane.AccessibleDescription = null;
            this.grupaDane.AccessibleName = null;
            resources.ApplyResources(this.grupaDane, "grupaDane");
            this.grupaDane.BackgroundImage = null;
            this.grupaDane.Controls.Add(this.butZapisz);
            this.grupaDane.Controls.Add(this.labRokUr);
            this.grupaDane.Controls.Add(this.rokUr);
            this.grupaDane.Controls.Add(this.boxPseudonim);
            this.grupaDane.Controls.Add(this.LabPseudo);
            this.grupaDane.Controls.Add(this.boxMiejscowosc);
            this.grupaDane.Controls.Add(this.LabMiasto);
            this.grupaDane.Controls.Add(this.boxNazwisko);
            this.grupaDane.Controls.Add(this.LabNazwisko);
            this.grupaDane.Controls.Add(this.boxImie);
            this.grupaDane.Controls.Add(this.LabImie);
            this.grupaDane.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grupaDane.Font = null;
            this.grupaDane.Name = "grupaDane";
            this.grupaDane.TabStop = false;
            // 
            // butZapisz
            // 
            this.butZapisz.AccessibleDescription = null;
            this.butZapisz.AccessibleName = null;
            resources.ApplyResources(this.butZapisz, "butZapisz");
            this.butZapisz.BackgroundImage = null;
            this.butZapisz.Font = null;
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // labRokUr
            // 
            this.labRokUr.AccessibleDescription = null;
            this.labRokUr.AccessibleName = null;
            resources.ApplyResources(this.labRokUr, "labRokUr");
            this.labRokUr.Font = null;
            this.labRokUr.ForeColor = System.Drawing.Color.DimGray;
            this.labRokUr.Name = "labRokUr";
            // 
            // rokUr
            // 
            this.rokUr.AccessibleDescription = null;
            this.rokUr.AccessibleName = null;
            resources.ApplyResources(this.rokUr, "rokUr");
            this.rokUr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rokUr.Font = null;
            this.rokUr.Maximum = new decimal(new int[] {
            2007,
            0,
            0,
            0});
            this.rokUr.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.rokUr.Name = "rokUr";
            this.rokUr.Value = new decimal(new int[] {
            1990,
            0,
            0,
            0});
            // 
            // boxPseudonim
            // 
            this.boxPseudonim.AccessibleDescription = null;
            this.boxPseudonim.AccessibleName = null;
            resources.ApplyResources(this.boxPseudonim, "boxPseudonim");
            this.boxPseudonim.BackgroundImage = null;
            this.boxPseudonim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boxPseudonim.Font = null;
            this.boxPseudonim.Name = "boxPseudonim";
            // 
            // LabPseudo
            // 
            this.LabPseudo.AccessibleDescription = null;
            this.LabPseudo.AccessibleName = null;
            resources.ApplyResources(this.LabPseudo, "LabPseudo");
            this.LabPseudo.Font = null;
            this.LabPseudo.ForeColor = System.Drawing.Color.DimGray;
            this.LabPseudo.Name = "LabPseudo";
            // 
            // boxMiejscowosc
            // 
            this.boxMiejscowosc.AccessibleDescription = null;
            this.boxMiejscowosc.AccessibleName = null;
            resources.ApplyResources(this.boxMiejscowosc, "boxMiejscowosc");
            this.boxMiejscowosc.BackgroundImage = null;
            this.boxMiejscowosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boxMiejscowosc.Font = null;
            this.boxMiejscowosc.Name = "boxMiejscowosc";
            // 
            // LabMiasto
            // 
            this.LabMiasto.AccessibleDescription = null;
            this.LabMiasto.AccessibleName = null;
            resources.ApplyResources(this.LabMiasto, "LabMiasto");
            this.LabMiasto.Font = null;
            this.LabMiasto.ForeColor = System.Drawing.Color.DimGray;
            this.LabMiasto.Name = "LabMiasto";
            // 
            // boxNazwisko
            // 
            this.boxNazwisko.AccessibleDescription = null;
            this.boxNazwisko.AccessibleName = null;
            resources.ApplyResources(this.boxNazwisko, "boxNazwisko");
            this.boxNazwisko.BackgroundImage = null;
            this.boxNazwisko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boxNazwisko.Font = null;
            this.boxNazwisko.Name = "boxNazwisko";
            // 
            // LabNazwisko
            // 
            this.LabNazwisko.AccessibleDescription = null;
            this.LabNazwisko.AccessibleName = null;
            resources.ApplyResources(this.LabNazwisko, "LabNazwisko");
            this.LabNazwisko.Font = null;
            this.LabNazwisko.ForeColor = System.Drawing.Color.DimGray;
            this.LabNazwisko.Name = "LabNazwisko";
            // 
            // boxImie
            // 
            this.boxImie.AccessibleDescription = null;
            this.boxImie.AccessibleName = null;
            resources.ApplyResources(this.boxImie, "boxImie");
            this.boxImie.BackgroundImage = null;
            this.boxImie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boxImie.Font = null;
            this.boxImie.Name = "boxImie";
            // 
            // LabImie
            // 
            this.LabImie.AccessibleDescription = null;
            this.LabImie.AccessibleName = null;
            resources.ApplyResources(this.LabImie, "LabImie");
            this.LabImie.Font = null;
            this.LabImie.ForeColor = System.Drawing.Color.DimGray;
            this.LabImie.Name = "LabImie";
            // 
            // LabKatOpis
            // 
            this.LabKatOpis.AccessibleDescription = null;
            this.LabKatOpis.AccessibleName = null;
            resources.ApplyResources(this.LabKatOpis, "LabKatOpis");
            this.LabKatOpis.Font = null;
            this.LabKatOpis.Name = "LabKatOpis";
            // 
            // LabKatalog
            // 
            this.LabKatalog.AccessibleDescription = null;
            this.LabKatalog.AccessibleName = null;
            resources.ApplyResources(this.LabKatalog, "LabKatalog");
            this.LabKatalog.Name = "LabKatalog";
            // 
            // Blog
            // 
            this.Blog.AccessibleDescription = null;
            this.Blog.AccessibleName = null;
            resources.ApplyResources(this.Blog, "Blog");
            this.Blog.BackColor = System.Drawing.Color.White;
            this.Blog.BackgroundImage = null;
            this.Blog.Controls.Add(this.picZapisz);
            this.Blog.Controls.Add(this.label1);
            this.Blog.Controls.Add(this.boxKomEmail);
            this.Blog.Controls.Add(this.labPowiadomienia);
            this.Blog.Controls.Add(this.labBrute);
            this.Blog.Controls.Add(this.boxBrute);
            this.Blog.Controls.Add(this.labHaslo);
            this.Blog.Controls.Add(this.boxHaslo);
            this.Blog.Controls.Add(this.labPriv);
            this.Blog.Controls.Add(this.labNoFoll);
            this.Blog.Controls.Add(this.labCaptcha);
            this.Blog.Controls.Add(this.boxNoFoll);
            this.Blog.Controls.Add(this.boxCaptcha);
            this.Blog.Controls.Add(this.labAntySpam);
            this.Blog.Font = null;
            this.Blog.Name = "Blog";
            // 
            // picZapisz
            // 
            this.picZapisz.AccessibleDescription = null;
            this.picZapisz.AccessibleName = null;
            resources.ApplyResources(this.picZapisz, "picZapisz");
            this.picZapisz.BackgroundImage = null;
            this.picZapisz.Font = null;
            this.picZapisz.ImageLocation = null;
            this.picZapisz.Name = "picZapisz";
            this.picZapisz.TabStop = false;
            this.picZapisz.Click += new System.EventHandler(this.picZapisz_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Name = "label1";
            // 
            // boxKomEmail
            // 
            this.boxKomEmail.AccessibleDescription = null;
            this.boxKomEmail.AccessibleName = null;
            resources.ApplyResources(this.boxKomEmail, "boxKomEmail");
            this.boxKomEmail.BackgroundImage = null;
            this.boxKomEmail.Font = null;
            this.boxKomEmail.Name = "boxKomEmail";
            this.boxKomEmail.UseVisualStyleBackColor = true;
            // 
            // labPowiadomienia
            // 
            this.labPowiadomienia.AccessibleDescription = null;
            this.labPowiadomienia.AccessibleName = null;
            resources.ApplyResources(this.labPowiadomienia, "labPowiadomienia");
            this.labPowiadomienia.Name = "labPowiadomienia";
            // 
            // labBrute
            // 
            this.labBrute.AccessibleDescription = null;
            this.labBrute.AccessibleName = null;
            resources.ApplyResources(this.labBrute, "labBrute");
            this.labBrute.Font = null;
            this.labBrute.ForeColor = System.Drawing.Color.DarkGray;
            this.labBrute.Name = "labBrute";
            // 
            // boxBrute
            // 
            this.boxBrute.AccessibleDescription = null;
            this.boxBrute.AccessibleName = null;
            resources.ApplyResources(this.boxBrute, "boxBrute");
            this.boxBrute.BackgroundImage = null;
            this.boxBrute.Font = null;
            this.boxBrute.Name = "boxBrute";
            this.boxBrute.UseVisualStyleBackColor = true;
            // 
            // labHaslo
            // 
            this.labHaslo.AccessibleDescription = null;
            this.labHaslo.AccessibleName = null;
            resources.ApplyResources(this.labHaslo, "labHaslo");
            this.labHaslo.Font = null;
            this.labHaslo.Name = "labHaslo";
            // 
            // boxHaslo
            // 
            this.boxHaslo.AccessibleDescription = null;
            this.boxHaslo.AccessibleName = null;
            resources.ApplyResources(this.boxHaslo, "boxHaslo");
            this.boxHaslo.BackgroundImage = null;
            this.boxHaslo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boxHaslo.Font = null;
            this.boxHaslo.Name = "boxHaslo";
            // 
            // labPriv
            // 
            this.labPriv.AccessibleDescription = null;
            this.labPriv.AccessibleName = null;
            resources.ApplyResources(this.labPriv, "labPriv");
            this.labPriv.Name = "labPriv";
            // 
            // labNoFoll
            // 
            this.labNoFoll.AccessibleDescription = null;
            this.labNoFoll.AccessibleName = null;
            resources.ApplyResources(this.labNoFoll, "labNoFoll");
            this.labNoFoll.Font = null;
            this.labNoFoll.ForeColor = System.Drawing.Color.DarkGray;
            this.labNoFoll.Name = "labNoFoll";
            // 
            // labCaptcha
            // 
            this.labCaptcha.AccessibleDescription = null;
            this.labCaptcha.AccessibleName = null;
            resources.ApplyResources(this.labCaptcha, "labCaptcha");
            this.labCaptcha.Font = null;
            this.labCaptcha.ForeColor = System.Drawing.Color.DarkGray;
            this.labCaptcha.Name = "labCaptcha";
            // 
            // boxNoFoll
            // 
            this.boxNoFoll.AccessibleDescription = null;
            this.boxNoFoll.AccessibleName = null;
            resources.ApplyResources(this.boxNoFoll, "boxNoFoll");
            this.boxNoFoll.BackgroundImage = null;
            this.boxNoFoll.Font = null;
            this.boxNoFoll.Name = "boxNoFoll";
            this.boxNoFoll.UseVisualStyleBackColor = true;
            // 
            // boxCaptcha
            // 
            this.boxCaptcha.AccessibleDescription = null;
            this.boxCaptcha.AccessibleName = null;
            resources.ApplyResources(this.boxCaptcha, "boxCaptcha");
            this.boxCaptcha.BackgroundImage = null;
            this.boxCaptcha.Font = null;
            this.boxCaptcha.Name = "boxCaptcha";
            this.boxCaptcha.UseVisualStyleBackColor = true;
            // 
            // labAntySpam
            // 
            this.labAntySpam.AccessibleDescription = null;
            this.labAntySpam.AccessibleName = null;
            resources.ApplyResources(this.labAntySpam, "labAntySpam");
            this.labAntySpam.Name = "labAntySpam";
            // 
            // Cache
            // 
            this.Cache.AccessibleDescription = null;
            this.Cache.AccessibleName = null;
            resources.ApplyResources(this.Cache, "Cache");
            this.Cache.BackColor = System.Drawing.Color.White;
            this.Cache.BackgroundImage = null;
            this.Cache.Controls.Add(this.ButForumAll);
            this.Cache.Controls.Add(this.ButWyczyscPost);
            this.Cache.Controls.Add(this.LabForumAll);
            this.Cache.Controls.Add(this.LabForumPost);
            this.Cache.Controls.Add(this.LabClean);
            this.Cache.Controls.Add(this.LabCache);
            this.Cache.Font = null;
            this.Cache.Name = "Cache";
            this.Cache.UseVisualStyleBackColor = true;
            // 
            // ButForumAll
            // 
            this.ButForumAll.AccessibleDescription = null;
            this.ButForumAll.AccessibleName = null;
            resources.ApplyResources(this.ButForumAll, "ButForumAll");
            this.ButForumAll.BackgroundImage = null;
            this.ButForumAll.Font = null;
            this.ButForumAll.Name = "ButForumAll";
            this.ButForumAll.UseVisualStyleBackColor = true;
            this.ButForumAll.Click += new System.EventHandler(this.ButForumAll_Click);
            // 
            // ButWyczyscPost
            // 
            this.ButWyczyscPost.AccessibleDescription = null;
            this.ButWyczyscPost.AccessibleName = null;
            resources.ApplyResources(this.ButWyczyscPost, "ButWyczyscPost");
            this.ButWyczyscPost.BackgroundImage = null;
            this.ButWyczyscPost.Font = null;
            this.ButWyczyscPost.Name = "ButWyczyscPost";
            this.ButWyczyscPost.UseVisualStyleBackColor = true;
            this.ButWyczyscPost.Click += new System.EventHandler(this.ButWyczyscPost_Click);
            // 
            // LabForumAll
            // 
            this.LabForumAll.AccessibleDescription = null;
            this.LabForumAll.AccessibleName = null;
            resources.ApplyResources(this.LabForumAll, "LabForumAll");
            this.LabForumAll.Font = null;
            this.LabForumAll.Name = "LabForumAll";
            // 
            // LabForumPost
            // 
            this.LabForumPost.AccessibleDescription = null;
            this.LabForumPost.AccessibleName = null;
            resources.ApplyResources(this.LabForumPost, "LabForumPost");
            this.LabForumPost.Font = null;
            this.LabForumPost.Name = "LabForumPost";
            // 
            // LabClean
            // 
            this.LabClean.AccessibleDescription = null;
            this.LabClean.AccessibleName = null;
            resources.ApplyResources(this.LabClean, "LabClean");
            this.LabClean.Name = "LabClean";
            // 
            // LabCache
            // 
            this.LabCache.AccessibleDescription = null;
            this.LabCache.AccessibleName = null;
            resources.ApplyResources(this.LabCache, "LabCache");
            this.LabCache.Font = null;
            this.LabCache.Name = "LabCache";
            // 
            // Forum
            // 
            this.Forum.AccessibleDescription = null;
            this.Forum.AccessibleName = null;
            resources.ApplyResources(this.Forum, "Forum");
            this.Forum.BackColor = System.Drawing.Color.White;
            this.Forum.BackgroundImage = null;
            this.Forum.Controls.Add(this.butAktualizuj);
            this.Forum.Controls.Add(this.Sygnatura);
            this.Forum.Controls.Add(this.labSig);
            this.Forum.Font = null;
            this.Forum.Name = "Forum";
            this.Forum.UseVisualStyleBackColor = true;
            // 
            // butAktualizuj
            // 
            this.butAktualizuj.AccessibleDescription = null;
            this.butAktualizuj.AccessibleName = null;
            resources.ApplyResources(this.butAktualizuj, "butAktualizuj");
            this.butAktualizuj.BackgroundImage = null;
            this.butAktualizuj.Font = null;
            this.butAktualizuj.Name = "butAktualizuj";
            this.butAktualizuj.UseVisualStyleBackColor = true;
            this.butAktualizuj.Click += new System.EventHandler(this.butAktualizuj_Click);
            // 
            // Sygnatura
            // 
            this.Sygnatura.AccessibleDescription = null;
            this.Sygnatura.AccessibleName = null;
            resources.ApplyResources(this.Sygnatura, "Sygnatura");
            this.Sygnatura.BackgroundImage = null;
            this.Sygnatura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sygnatura.Font = null;
            this.Sygnatura.Name = "Sygnatura";
            // 
            // labSig
            // 
            this.labSig.AccessibleDescription = null;
            this.labSig.AccessibleName = null;
            resources.ApplyResources(this.labSig, "labSig");
            this.labSig.Font = null;
            this.labSig.Name = "labSig";
            // 
            // Kontrolka_Konfiguracja
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = null;
            this.Controls.Add(this.Konfig);
            this.Font = null;
            this.Name = "Kontrolka_Konfiguracja";
            this.Load += new System.EventHandler(this.Kontrolka_Konfiguracja_Load);
            this.Konfig.ResumeLayout(false);
            this.Ogolne.ResumeLayout(false);
            this.Ogolne.PerformLayout();
            this.grupaDane.ResumeLayout(false);
            this.grupaDane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rokUr)).EndInit();
            this.Blog.ResumeLayout(false);
            this.Blog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZapisz)).EndInit();
            this.Cache.ResumeLayout(false);
            this.Cache.PerformLayout();
            this.Forum.ResumeLayout(false);
            this.Forum.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Konfig;
        private System.Windows.Forms.TabPage Ogolne;
        private System.Windows.Forms.TabPage Cache;
        private System.Windows.Forms.Label LabClean;
        private System.Windows.Forms.Label LabCache;
        private System.Windows.Forms.Button ButWyczyscPost;
        private System.Windows.Forms.Label LabForumAll;
        private System.Windows.Forms.Label LabForumPost;
        private System.Windows.Forms.Button ButForumAll;
        private System.Windows.Forms.TabPage Forum;
        private System.Windows.Forms.TextBox Sygnatura;
        private System.Windows.Forms.Label labSig;
        private System.Windows.Forms.Button butAktualizuj;
        private System.Windows.Forms.Label LabKatalog;
        private System.Windows.Forms.GroupBox grupaDane;
        private System.Windows.Forms.Label LabKatOpis;
        private System.Windows.Forms.TextBox boxImie;
        private System.Windows.Forms.Label LabImie;
        private System.Windows.Forms.TextBox boxPseudonim;
        private System.Windows.Forms.Label LabPseudo;
        private System.Windows.Forms.TextBox boxMiejscowosc;
        private System.Windows.Forms.Label LabMiasto;
        private System.Windows.Forms.TextBox boxNazwisko;
        private System.Windows.Forms.Label LabNazwisko;
        private System.Windows.Forms.Label labRokUr;
        private System.Windows.Forms.NumericUpDown rokUr;
        private System.Windows.Forms.Button butZapisz;
        private System.Windows.Forms.TabPage Blog;
        private System.Windows.Forms.Label labAntySpam;
        private System.Windows.Forms.CheckBox boxCaptcha;
        private System.Windows.Forms.Label labNoFoll;
        private System.Windows.Forms.Label labCaptcha;
        private System.Windows.Forms.CheckBox boxNoFoll;
        private System.Windows.Forms.Label labHaslo;
        private System.Windows.Forms.TextBox boxHaslo;
        private System.Windows.Forms.Label labPriv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox boxKomEmail;
        private System.Windows.Forms.Label labPowiadomienia;
        private System.Windows.Forms.Label labBrute;
        private System.Windows.Forms.CheckBox boxBrute;
        private System.Windows.Forms.PictureBox picZapisz;
    }
}
