namespace LanviTix
{
    partial class Kontrolka_Szablon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontrolka_Szablon));
            Fireball.Windows.Forms.LineMarginRender lineMarginRender1 = new Fireball.Windows.Forms.LineMarginRender();
            this.SzablonSekcja = new System.Windows.Forms.TreeView();
            this.SzabIkons = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Zapisz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ImportHTML = new System.Windows.Forms.ToolStripButton();
            this.ExportHTML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.WstawKolor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DodajStrone = new System.Windows.Forms.ToolStripButton();
            this.HTMLEdytor = new Fireball.Windows.Forms.CodeEditorControl();
            this.syntaxDocument1 = new Fireball.Syntax.SyntaxDocument(this.components);
            this.panDodaj = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.butDodaj = new System.Windows.Forms.Button();
            this.boxTag = new System.Windows.Forms.TextBox();
            this.labTag = new System.Windows.Forms.Label();
            this.labAddOpis = new System.Windows.Forms.Label();
            this.labStworz = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panDodaj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // SzablonSekcja
            // 
            this.SzablonSekcja.AccessibleDescription = null;
            this.SzablonSekcja.AccessibleName = null;
            resources.ApplyResources(this.SzablonSekcja, "SzablonSekcja");
            this.SzablonSekcja.BackgroundImage = null;
            this.SzablonSekcja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SzablonSekcja.Font = null;
            this.SzablonSekcja.ImageList = this.SzabIkons;
            this.SzablonSekcja.Name = "SzablonSekcja";
            this.SzablonSekcja.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("SzablonSekcja.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("SzablonSekcja.Nodes1")))});
            this.SzablonSekcja.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SzablonSekcja_NodeMouseDoubleClick);
            // 
            // SzabIkons
            // 
            this.SzabIkons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SzabIkons.ImageStream")));
            this.SzabIkons.TransparentColor = System.Drawing.Color.White;
            this.SzabIkons.Images.SetKeyName(0, "folder_grey.png");
            this.SzabIkons.Images.SetKeyName(1, "folder_grey_open.png");
            this.SzabIkons.Images.SetKeyName(2, "source.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleDescription = null;
            this.toolStrip1.AccessibleName = null;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Zapisz,
            this.toolStripSeparator1,
            this.ImportHTML,
            this.ExportHTML,
            this.toolStripSeparator2,
            this.WstawKolor,
            this.toolStripSeparator3,
            this.DodajStrone});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // Zapisz
            // 
            this.Zapisz.AccessibleDescription = null;
            this.Zapisz.AccessibleName = null;
            resources.ApplyResources(this.Zapisz, "Zapisz");
            this.Zapisz.BackgroundImage = null;
            this.Zapisz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Zapisz.Name = "Zapisz";
            this.Zapisz.Click += new System.EventHandler(this.Zapisz_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // ImportHTML
            // 
            this.ImportHTML.AccessibleDescription = null;
            this.ImportHTML.AccessibleName = null;
            resources.ApplyResources(this.ImportHTML, "ImportHTML");
            this.ImportHTML.BackgroundImage = null;
            this.ImportHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ImportHTML.Name = "ImportHTML";
            this.ImportHTML.Click += new System.EventHandler(this.ImportHTML_Click);
            // 
            // ExportHTML
            // 
            this.ExportHTML.AccessibleDescription = null;
            this.ExportHTML.AccessibleName = null;
            resources.ApplyResources(this.ExportHTML, "ExportHTML");
            this.ExportHTML.BackgroundImage = null;
            this.ExportHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExportHTML.Name = "ExportHTML";
            this.ExportHTML.Click += new System.EventHandler(this.ExportHTML_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // WstawKolor
            // 
            this.WstawKolor.AccessibleDescription = null;
            this.WstawKolor.AccessibleName = null;
            resources.ApplyResources(this.WstawKolor, "WstawKolor");
            this.WstawKolor.BackgroundImage = null;
            this.WstawKolor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WstawKolor.Name = "WstawKolor";
            this.WstawKolor.Click += new System.EventHandler(this.WstawKolor_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // DodajStrone
            // 
            this.DodajStrone.AccessibleDescription = null;
            this.DodajStrone.AccessibleName = null;
            resources.ApplyResources(this.DodajStrone, "DodajStrone");
            this.DodajStrone.BackgroundImage = null;
            this.DodajStrone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DodajStrone.Name = "DodajStrone";
            this.DodajStrone.Click += new System.EventHandler(this.DodajStrone_Click);
            // 
            // HTMLEdytor
            // 
            this.HTMLEdytor.AccessibleDescription = null;
            this.HTMLEdytor.AccessibleName = null;
            this.HTMLEdytor.ActiveView = Fireball.Windows.Forms.CodeEditor.ActiveView.BottomRight;
            resources.ApplyResources(this.HTMLEdytor, "HTMLEdytor");
            this.HTMLEdytor.AutoListPosition = null;
            this.HTMLEdytor.AutoListSelectedText = "a123";
            this.HTMLEdytor.AutoListVisible = false;
            this.HTMLEdytor.BackgroundImage = null;
            this.HTMLEdytor.CopyAsRTF = false;
            this.HTMLEdytor.Document = this.syntaxDocument1;
            this.HTMLEdytor.Font = null;
            this.HTMLEdytor.InfoTipCount = 1;
            this.HTMLEdytor.InfoTipPosition = null;
            this.HTMLEdytor.InfoTipSelectedIndex = 1;
            this.HTMLEdytor.InfoTipVisible = false;
            lineMarginRender1.Bounds = new System.Drawing.Rectangle(19, 0, 19, 16);
            this.HTMLEdytor.LineMarginRender = lineMarginRender1;
            this.HTMLEdytor.LockCursorUpdate = false;
            this.HTMLEdytor.Name = "HTMLEdytor";
            this.HTMLEdytor.Saved = false;
            this.HTMLEdytor.ShowScopeIndicator = false;
            this.HTMLEdytor.SmoothScroll = false;
            this.HTMLEdytor.SplitviewH = -4;
            this.HTMLEdytor.SplitviewV = -4;
            this.HTMLEdytor.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(219)))), ((int)(((byte)(214)))));
            this.HTMLEdytor.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            this.HTMLEdytor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HTMLEdytor_KeyDown);
            // 
            // syntaxDocument1
            // 
            this.syntaxDocument1.Lines = new string[] {
        ""};
            this.syntaxDocument1.MaxUndoBufferSize = 1000;
            this.syntaxDocument1.Modified = false;
            this.syntaxDocument1.UndoStep = 0;
            // 
            // panDodaj
            // 
            this.panDodaj.AccessibleDescription = null;
            this.panDodaj.AccessibleName = null;
            resources.ApplyResources(this.panDodaj, "panDodaj");
            this.panDodaj.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panDodaj.BackgroundImage = null;
            this.panDodaj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDodaj.Controls.Add(this.pictureBox5);
            this.panDodaj.Controls.Add(this.butDodaj);
            this.panDodaj.Controls.Add(this.boxTag);
            this.panDodaj.Controls.Add(this.labTag);
            this.panDodaj.Controls.Add(this.labAddOpis);
            this.panDodaj.Controls.Add(this.labStworz);
            this.panDodaj.Font = null;
            this.panDodaj.Name = "panDodaj";
            // 
            // pictureBox5
            // 
            this.pictureBox5.AccessibleDescription = null;
            this.pictureBox5.AccessibleName = null;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackgroundImage = null;
            this.pictureBox5.Font = null;
            this.pictureBox5.ImageLocation = null;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // butDodaj
            // 
            this.butDodaj.AccessibleDescription = null;
            this.butDodaj.AccessibleName = null;
            resources.ApplyResources(this.butDodaj, "butDodaj");
            this.butDodaj.BackColor = System.Drawing.Color.PeachPuff;
            this.butDodaj.BackgroundImage = null;
            this.butDodaj.Name = "butDodaj";
            this.butDodaj.UseVisualStyleBackColor = false;
            this.butDodaj.Click += new System.EventHandler(this.button1_Click);
            // 
            // boxTag
            // 
            this.boxTag.AccessibleDescription = null;
            this.boxTag.AccessibleName = null;
            resources.ApplyResources(this.boxTag, "boxTag");
            this.boxTag.BackgroundImage = null;
            this.boxTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boxTag.Font = null;
            this.boxTag.Name = "boxTag";
            // 
            // labTag
            // 
            this.labTag.AccessibleDescription = null;
            this.labTag.AccessibleName = null;
            resources.ApplyResources(this.labTag, "labTag");
            this.labTag.Font = null;
            this.labTag.Name = "labTag";
            // 
            // labAddOpis
            // 
            this.labAddOpis.AccessibleDescription = null;
            this.labAddOpis.AccessibleName = null;
            resources.ApplyResources(this.labAddOpis, "labAddOpis");
            this.labAddOpis.Font = null;
            this.labAddOpis.Name = "labAddOpis";
            // 
            // labStworz
            // 
            this.labStworz.AccessibleDescription = null;
            this.labStworz.AccessibleName = null;
            resources.ApplyResources(this.labStworz, "labStworz");
            this.labStworz.Name = "labStworz";
            // 
            // Kontrolka_Szablon
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.panDodaj);
            this.Controls.Add(this.HTMLEdytor);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.SzablonSekcja);
            this.Font = null;
            this.Name = "Kontrolka_Szablon";
            this.Load += new System.EventHandler(this.Kontrolka_Szablon_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panDodaj.ResumeLayout(false);
            this.panDodaj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
