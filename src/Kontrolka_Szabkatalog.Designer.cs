namespace LanviTix
{
    partial class Kontrolka_Szabkatalog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontrolka_Szabkatalog));
            this.SzabKol = new XPTable.Models.ColumnModel();
            this.SzabDane = new XPTable.Models.TableModel();
            this.Spis = new XPTable.Models.Table();
            this.SirczPan = new System.Windows.Forms.Panel();
            this.sirczGo = new System.Windows.Forms.PictureBox();
            this.sirczKey = new NCI.Windows.Controls.PromptedTextBox();
            this.labDodaj = new System.Windows.Forms.Label();
            this.labWarn = new System.Windows.Forms.Label();
            this.addAutor = new NCI.Windows.Controls.PromptedTextBox();
            this.addNazwa = new NCI.Windows.Controls.PromptedTextBox();
            this.addOpis = new NCI.Windows.Controls.PromptedTextBox();
            this.addWWW = new NCI.Windows.Controls.PromptedTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Tipus = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Spis)).BeginInit();
            this.SirczPan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sirczGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Spis
            // 
            this.Spis.AccessibleDescription = null;
            this.Spis.AccessibleName = null;
            resources.ApplyResources(this.Spis, "Spis");
            this.Spis.BackgroundImage = null;
            this.Spis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Spis.ColumnModel = this.SzabKol;
            this.Spis.CustomEditKey = System.Windows.Forms.Keys.None;
            this.Spis.EditStartAction = XPTable.Editors.EditStartAction.DoubleClick;
            this.Spis.Font = null;
            this.Spis.FullRowSelect = true;
            this.Spis.GridLines = XPTable.Models.GridLines.Both;
            this.Spis.GridLineStyle = XPTable.Models.GridLineStyle.Dot;
            this.Spis.Name = "Spis";
            this.Spis.NoItemsText = "";
            this.Spis.TableModel = this.SzabDane;
            this.Tipus.SetToolTip(this.Spis, resources.GetString("Spis.ToolTip"));
            this.Spis.CellDoubleClick += new XPTable.Events.CellMouseEventHandler(this.Spis_CellDoubleClick);
            // 
            // SirczPan
            // 
            this.SirczPan.AccessibleDescription = null;
            this.SirczPan.AccessibleName = null;
            resources.ApplyResources(this.SirczPan, "SirczPan");
            this.SirczPan.BackColor = System.Drawing.Color.Gray;
            this.SirczPan.BackgroundImage = null;
            this.SirczPan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SirczPan.Controls.Add(this.sirczGo);
            this.SirczPan.Controls.Add(this.sirczKey);
            this.SirczPan.Font = null;
            this.SirczPan.Name = "SirczPan";
            this.Tipus.SetToolTip(this.SirczPan, resources.GetString("SirczPan.ToolTip"));
            // 
            // sirczGo
            // 
            this.sirczGo.AccessibleDescription = null;
            this.sirczGo.AccessibleName = null;
            resources.ApplyResources(this.sirczGo, "sirczGo");
            this.sirczGo.BackgroundImage = null;
            this.sirczGo.Font = null;
            this.sirczGo.ImageLocation = null;
            this.sirczGo.Name = "sirczGo";
            this.sirczGo.TabStop = false;
            this.Tipus.SetToolTip(this.sirczGo, resources.GetString("sirczGo.ToolTip"));
            this.sirczGo.Click += new System.EventHandler(this.sirczGo_Click);
            // 
            // sirczKey
            // 
            this.sirczKey.AccessibleDescription = null;
            this.sirczKey.AccessibleName = null;
            resources.ApplyResources(this.sirczKey, "sirczKey");
            this.sirczKey.BackgroundImage = null;
            this.sirczKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sirczKey.FocusSelect = true;
            this.sirczKey.Font = null;
            this.sirczKey.Name = "sirczKey";
            this.sirczKey.PromptFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sirczKey.PromptForeColor = System.Drawing.SystemColors.GrayText;
            this.sirczKey.PromptText = "Wyszukaj szablon";
            this.Tipus.SetToolTip(this.sirczKey, resources.GetString("sirczKey.ToolTip"));
            // 
            // labDodaj
            // 
            this.labDodaj.AccessibleDescription = null;
            this.labDodaj.AccessibleName = null;
            resources.ApplyResources(this.labDodaj, "labDodaj");
            this.labDodaj.Name = "labDodaj";
            this.Tipus.SetToolTip(this.labDodaj, resources.GetString("labDodaj.ToolTip"));
            // 
            // labWarn
            // 
            this.labWarn.AccessibleDescription = null;
            this.labWarn.AccessibleName = null;
            resources.ApplyResources(this.labWarn, "labWarn");
            this.labWarn.Name = "labWarn";
            this.Tipus.SetToolTip(this.labWarn, resources.GetString("labWarn.ToolTip"));
            // 
            // addAutor
            // 
            this.addAutor.AccessibleDescription = null;
            this.addAutor.AccessibleName = null;
            resources.ApplyResources(this.addAutor, "addAutor");
            this.addAutor.BackgroundImage = null;
            this.addAutor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAutor.FocusSelect = true;
            this.addAutor.Font = null;
            this.addAutor.Name = "addAutor";
            this.addAutor.PromptFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addAutor.PromptForeColor = System.Drawing.SystemColors.GrayText;
            this.addAutor.PromptText = "Twoje imię/pseudo";
            this.Tipus.SetToolTip(this.addAutor, resources.GetString("addAutor.ToolTip"));
            // 
            // addNazwa
            // 
            this.addNazwa.AccessibleDescription = null;
            this.addNazwa.AccessibleName = null;
            resources.ApplyResources(this.addNazwa, "addNazwa");
            this.addNazwa.BackgroundImage = null;
            this.addNazwa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addNazwa.FocusSelect = true;
            this.addNazwa.Font = null;
            this.addNazwa.Name = "addNazwa";
            this.addNazwa.PromptFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addNazwa.PromptForeColor = System.Drawing.SystemColors.GrayText;
            this.addNazwa.PromptText = "Nazwa szablonu";
            this.Tipus.SetToolTip(this.addNazwa, resources.GetString("addNazwa.ToolTip"));
            // 
            // addOpis
            // 
            this.addOpis.AccessibleDescription = null;
            this.addOpis.AccessibleName = null;
            resources.ApplyResources(this.addOpis, "addOpis");
            this.addOpis.BackgroundImage = null;
            this.addOpis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addOpis.FocusSelect = true;
            this.addOpis.Font = null;
            this.addOpis.Name = "addOpis";
            this.addOpis.PromptFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addOpis.PromptForeColor = System.Drawing.SystemColors.GrayText;
            this.addOpis.PromptText = "Opis szablonu";
            this.Tipus.SetToolTip(this.addOpis, resources.GetString("addOpis.ToolTip"));
            // 
            // addWWW
            // 
            this.addWWW.AccessibleDescription = null;
            this.addWWW.AccessibleName = null;
            resources.ApplyResources(this.addWWW, "addWWW");
            this.addWWW.BackgroundImage = null;
            this.addWWW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addWWW.FocusSelect = true;
            this.addWWW.Font = null;
            this.addWWW.Name = "addWWW";
            this.addWWW.PromptFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addWWW.PromptForeColor = System.Drawing.SystemColors.GrayText;
            this.addWWW.PromptText = "Twoja strona WWW";
            this.Tipus.SetToolTip(this.addWWW, resources.GetString("addWWW.ToolTip"));
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.Tipus.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Tipus
            // 
            resources.ApplyResources(this.Tipus, "Tipus");
            // 
            // Kontrolka_Szabkatalog
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.addWWW);
            this.Controls.Add(this.addOpis);
            this.Controls.Add(this.addNazwa);
            this.Controls.Add(this.addAutor);
            this.Controls.Add(this.labWarn);
            this.Controls.Add(this.labDodaj);
            this.Controls.Add(this.SirczPan);
            this.Controls.Add(this.Spis);
            this.Font = null;
            this.Name = "Kontrolka_Szabkatalog";
            this.Tipus.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Kontrolka_Szabkatalog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Spis)).EndInit();
            this.SirczPan.ResumeLayout(false);
            this.SirczPan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sirczGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XPTable.Models.ColumnModel SzabKol;
        private XPTable.Models.TableModel SzabDane;
        private XPTable.Models.Table Spis;
        private System.Windows.Forms.Panel SirczPan;
        private System.Windows.Forms.Label labDodaj;
        private System.Windows.Forms.Label labWarn;
        private NCI.Windows.Controls.PromptedTextBox addAutor;
        private NCI.Windows.Controls.PromptedTextBox addNazwa;
        private NCI.Windows.Controls.PromptedTextBox addOpis;
        private NCI.Windows.Controls.PromptedTextBox addWWW;
        private System.Windows.Forms.PictureBox sirczGo;
        private NCI.Windows.Controls.PromptedTextBox sirczKey;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip Tipus;
    }
}
