namespace LanviTix
{
    partial class Kontrolka_Czat
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontrolka_Czat));
            this.Czat = new System.Windows.Forms.WebBrowser();
            this.Pisak = new System.Windows.Forms.TextBox();
            this.Wyslij = new System.Windows.Forms.Button();
            this.CzaTajmer = new System.Windows.Forms.Timer(this.components);
            this.Kolorek = new System.Windows.Forms.ColorDialog();
            this.CzatOpcje = new System.Windows.Forms.ToolStrip();
            this.Polacz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CzatKonf = new System.Windows.Forms.ToolStripDropDownButton();
            this.emotikonyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.włączToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dźwiękiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.włączToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ąToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dol = new System.Windows.Forms.Timer(this.components);
            this.CzatOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // Czat
            // 
            this.Czat.AccessibleDescription = null;
            this.Czat.AccessibleName = null;
            resources.ApplyResources(this.Czat, "Czat");
            this.Czat.IsWebBrowserContextMenuEnabled = false;
            this.Czat.MinimumSize = new System.Drawing.Size(20, 20);
            this.Czat.Name = "Czat";
            this.Czat.ScrollBarsEnabled = false;
            this.Czat.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.Czat.WebBrowserShortcutsEnabled = false;
            // 
            // Pisak
            // 
            this.Pisak.AccessibleDescription = null;
            this.Pisak.AccessibleName = null;
            resources.ApplyResources(this.Pisak, "Pisak");
            this.Pisak.BackgroundImage = null;
            this.Pisak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pisak.Font = null;
            this.Pisak.Name = "Pisak";
            this.Pisak.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pisak_KeyPress);
            // 
            // Wyslij
            // 
            this.Wyslij.AccessibleDescription = null;
            this.Wyslij.AccessibleName = null;
            resources.ApplyResources(this.Wyslij, "Wyslij");
            this.Wyslij.BackgroundImage = null;
            this.Wyslij.Font = null;
            this.Wyslij.Name = "Wyslij";
            this.Wyslij.UseVisualStyleBackColor = true;
            this.Wyslij.Click += new System.EventHandler(this.Wyslij_Click);
            // 
            // CzaTajmer
            // 
            this.CzaTajmer.Enabled = true;
            this.CzaTajmer.Interval = 3000;
            // 
            // Kolorek
            // 
            this.Kolorek.SolidColorOnly = true;
            // 
            // CzatOpcje
            // 
            this.CzatOpcje.AccessibleDescription = null;
            this.CzatOpcje.AccessibleName = null;
            resources.ApplyResources(this.CzatOpcje, "CzatOpcje");
            this.CzatOpcje.BackgroundImage = null;
            this.CzatOpcje.Font = null;
            this.CzatOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Polacz,
            this.toolStripSeparator1,
            this.CzatKonf});
            this.CzatOpcje.Name = "CzatOpcje";
            // 
            // Polacz
            // 
            this.Polacz.AccessibleDescription = null;
            this.Polacz.AccessibleName = null;
            resources.ApplyResources(this.Polacz, "Polacz");
            this.Polacz.BackgroundImage = null;
            this.Polacz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Polacz.Name = "Polacz";
            this.Polacz.Click += new System.EventHandler(this.Polacz_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // CzatKonf
            // 
            this.CzatKonf.AccessibleDescription = null;
            this.CzatKonf.AccessibleName = null;
            resources.ApplyResources(this.CzatKonf, "CzatKonf");
            this.CzatKonf.BackgroundImage = null;
            this.CzatKonf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CzatKonf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emotikonyToolStripMenuItem,
            this.dźwiękiToolStripMenuItem});
            this.CzatKonf.Name = "CzatKonf";
            // 
            // emotikonyToolStripMenuItem
            // 
            this.emotikonyToolStripMenuItem.AccessibleDescription = null;
            this.emotikonyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.emotikonyToolStripMenuItem, "emotikonyToolStripMenuItem");
            this.emotikonyToolStripMenuItem.BackgroundImage = null;
            this.emotikonyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.włączToolStripMenuItem,
            this.wyToolStripMenuItem});
            this.emotikonyToolStripMenuItem.Name = "emotikonyToolStripMenuItem";
            this.emotikonyToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // włączToolStripMenuItem
            // 
            this.włączToolStripMenuItem.AccessibleDescription = null;
            this.włączToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.włączToolStripMenuItem, "włączToolStripMenuItem");
            this.włączToolStripMenuItem.BackgroundImage = null;
            this.włączToolStripMenuItem.Name = "włączToolStripMenuItem";
            this.włączToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.włączToolStripMenuItem.Click += new System.EventHandler(this.włączToolStripMenuItem_Click);
            // 
            // wyToolStripMenuItem
            // 
            this.wyToolStripMenuItem.AccessibleDescription = null;
            this.wyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.wyToolStripMenuItem, "wyToolStripMenuItem");
            this.wyToolStripMenuItem.BackgroundImage = null;
            this.wyToolStripMenuItem.Name = "wyToolStripMenuItem";
            this.wyToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.wyToolStripMenuItem.Click += new System.EventHandler(this.wyToolStripMenuItem_Click);
            // 
            // dźwiękiToolStripMenuItem
            // 
            this.dźwiękiToolStripMenuItem.AccessibleDescription = null;
            this.dźwiękiToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dźwiękiToolStripMenuItem, "dźwiękiToolStripMenuItem");
            this.dźwiękiToolStripMenuItem.BackgroundImage = null;
            this.dźwiękiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.włączToolStripMenuItem1,
            this.ąToolStripMenuItem});
            this.dźwiękiToolStripMenuItem.Name = "dźwiękiToolStripMenuItem";
            this.dźwiękiToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // włączToolStripMenuItem1
            // 
            this.włączToolStripMenuItem1.AccessibleDescription = null;
            this.włączToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.włączToolStripMenuItem1, "włączToolStripMenuItem1");
            this.włączToolStripMenuItem1.BackgroundImage = null;
            this.włączToolStripMenuItem1.Name = "włączToolStripMenuItem1";
            this.włączToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // ąToolStripMenuItem
            // 
            this.ąToolStripMenuItem.AccessibleDescription = null;
            this.ąToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ąToolStripMenuItem, "ąToolStripMenuItem");
            this.ąToolStripMenuItem.BackgroundImage = null;
            this.ąToolStripMenuItem.Name = "ąToolStripMenuItem";
            this.ąToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // Dol
            // 
            this.Dol.Enabled = true;
            this.Dol.Tick += new System.EventHandler(this.Dol_Tick);
            // 
            // Kontrolka_Czat
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.CzatOpcje);
            this.Controls.Add(this.Wyslij);
            this.Controls.Add(this.Pisak);
            this.Controls.Add(this.Czat);
            this.Font = null;
            this.Name = "Kontrolka_Czat";
            this.Load += new System.EventHandler(this.Kontrolka_Czat_Load);
            this.CzatOpcje.ResumeLayout(false);
            this.CzatOpcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.WebBrowser Czat;
        private System.Windows.Forms.TextBox Pisak;
        private System.Windows.Forms.Button Wyslij;
        private System.Windows.Forms.Timer CzaTajmer;
        private System.Windows.Forms.ColorDialog Kolorek;
        private System.Windows.Forms.ToolStrip CzatOpcje;
        private System.Windows.Forms.ToolStripDropDownButton CzatKonf;
        private System.Windows.Forms.ToolStripMenuItem emotikonyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem włączToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wyToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton Polacz;
        private System.Windows.Forms.Timer Dol;
        private System.Windows.Forms.ToolStripMenuItem dźwiękiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem włączToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ąToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
