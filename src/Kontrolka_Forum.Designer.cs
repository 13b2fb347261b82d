namespace LanviTix
{
    partial class Kontrolka_Forum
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
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontrolka_Forum));
            this.FIkony = new System.Windows.Forms.ImageList(this.components);
            this.FMSG = new XPTable.Models.Table();
            this.Kolumny = new XPTable.Models.ColumnModel();
            this.Tabela = new XPTable.Models.TableModel();
            this.Status = new XPTable.Models.ImageColumn();
            this.MStatus = new XPTable.Models.TextColumn();
            this.MTytul = new XPTable.Models.TextColumn();
            this.MAutor = new XPTable.Models.TextColumn();
            this.MData = new XPTable.Models.TextColumn();
            this.ForMSG = new System.Windows.Forms.WebBrowser();
            this.MSGPan = new System.Windows.Forms.Panel();
            this.WriteMSG = new System.Windows.Forms.Panel();
            this.SendIt = new System.Windows.Forms.Button();
            this.ZamknijLink = new System.Windows.Forms.LinkLabel();
            this.LabTresc = new System.Windows.Forms.Label();
            this.MessagePan = new System.Windows.Forms.Panel();
            this.Tresc = new System.Windows.Forms.RichTextBox();
            this.LabTytul = new System.Windows.Forms.Label();
            this.Tytul = new System.Windows.Forms.TextBox();
            this.ButOdpisz = new System.Windows.Forms.Button();
            this.Info = new System.Windows.Forms.ToolTip(this.components);
            this.ButNowa = new System.Windows.Forms.Button();
            this.InfoDown = new System.Windows.Forms.Panel();
            this.PleaseWait = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ForumChooser = new System.Windows.Forms.Panel();
            this.ForumId = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.FMSG)).BeginInit();
            this.MSGPan.SuspendLayout();
            this.WriteMSG.SuspendLayout();
            this.MessagePan.SuspendLayout();
            this.InfoDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ForumChooser.SuspendLayout();
            this.SuspendLayout();
            // 
            // FIkony
            // 
            this.FIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("FIkony.ImageStream")));
            this.FIkony.TransparentColor = System.Drawing.Color.Transparent;
            this.FIkony.Images.SetKeyName(0, "read.png");
            this.FIkony.Images.SetKeyName(1, "unread.png");
            // 
            // FMSG
            // 
            this.FMSG.AccessibleDescription = null;
            this.FMSG.AccessibleName = null;
            resources.ApplyResources(this.FMSG, "FMSG");
            this.FMSG.BackgroundImage = null;
            this.FMSG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FMSG.ColumnModel = this.Kolumny;
            this.FMSG.CustomEditKey = System.Windows.Forms.Keys.None;
            this.FMSG.EditStartAction = XPTable.Editors.EditStartAction.CustomKey;
            this.FMSG.EnableToolTips = true;
            this.FMSG.Font = null;
            this.FMSG.FullRowSelect = true;
            this.FMSG.GridLines = XPTable.Models.GridLines.Rows;
            this.FMSG.Name = "FMSG";
            this.FMSG.NoItemsText = "";
            this.FMSG.TableModel = this.Tabela;
            this.Info.SetToolTip(this.FMSG, resources.GetString("FMSG.ToolTip"));
            this.FMSG.CellClick += new XPTable.Events.CellMouseEventHandler(this.FMSG_CellClick);
            // 
            // Kolumny
            // 
            this.Kolumny.Columns.AddRange(new XPTable.Models.Column[] {
            this.Status,
            this.MStatus,
            this.MTytul,
            this.MAutor,
            this.MData});
            // 
            // Tabela
            // 
            this.Tabela.RowHeight = 16;
            // 
            // Status
            // 
            this.Status.DrawText = false;
            this.Status.Text = "";
            this.Status.ToolTipText = "Status wiadomości";
            this.Status.Width = 20;
            // 
            // MStatus
            // 
            this.MStatus.Alignment = XPTable.Models.ColumnAlignment.Center;
            this.MStatus.Editable = false;
            this.MStatus.Width = 16;
            // 
            // MTytul
            // 
            this.MTytul.Editable = false;
            this.MTytul.Width = 150;
            // 
            // MAutor
            // 
            this.MAutor.Editable = false;
            this.MAutor.Text = "Autor";
            this.MAutor.Width = 150;
            // 
            // MData
            // 
            this.MData.Editable = false;
            this.MData.Text = "Data";
            // 
            // ForMSG
            // 
            this.ForMSG.AccessibleDescription = null;
            this.ForMSG.AccessibleName = null;
            resources.ApplyResources(this.ForMSG, "ForMSG");
            this.ForMSG.IsWebBrowserContextMenuEnabled = false;
            this.ForMSG.MinimumSize = new System.Drawing.Size(20, 20);
            this.ForMSG.Name = "ForMSG";
            this.Info.SetToolTip(this.ForMSG, resources.GetString("ForMSG.ToolTip"));
            this.ForMSG.WebBrowserShortcutsEnabled = false;
            // 
            // MSGPan
            // 
            this.MSGPan.AccessibleDescription = null;
            this.MSGPan.AccessibleName = null;
            resources.ApplyResources(this.MSGPan, "MSGPan");
            this.MSGPan.BackgroundImage = null;
            this.MSGPan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MSGPan.Controls.Add(this.ForMSG);
            this.MSGPan.Font = null;
            this.MSGPan.Name = "MSGPan";
            this.Info.SetToolTip(this.MSGPan, resources.GetString("MSGPan.ToolTip"));
            // 
            // WriteMSG
            // 
            this.WriteMSG.AccessibleDescription = null;
            this.WriteMSG.AccessibleName = null;
            resources.ApplyResources(this.WriteMSG, "WriteMSG");
            this.WriteMSG.BackgroundImage = null;
            this.WriteMSG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WriteMSG.Controls.Add(this.SendIt);
            this.WriteMSG.Controls.Add(this.ZamknijLink);
            this.WriteMSG.Controls.Add(this.LabTresc);
            this.WriteMSG.Controls.Add(this.MessagePan);
            this.WriteMSG.Controls.Add(this.LabTytul);
            this.WriteMSG.Controls.Add(this.Tytul);
            this.WriteMSG.Font = null;
            this.WriteMSG.Name = "WriteMSG";
            this.Info.SetToolTip(this.WriteMSG, resources.GetString("WriteMSG.ToolTip"));
            // 
            // SendIt
            // 
            this.SendIt.AccessibleDescription = null;
            this.SendIt.AccessibleName = null;
            resources.ApplyResources(this.SendIt, "SendIt");
            this.SendIt.BackgroundImage = null;
            this.SendIt.Font = null;
            this.SendIt.Name = "SendIt";
            this.Info.SetToolTip(this.SendIt, resources.GetString("SendIt.ToolTip"));
            this.SendIt.UseVisualStyleBackColor = true;
            this.SendIt.Click += new System.EventHandler(this.button1_Click);
            // 
            // ZamknijLink
            // 
            this.ZamknijLink.AccessibleDescription = null;
            this.ZamknijLink.AccessibleName = null;
            resources.ApplyResources(this.ZamknijLink, "ZamknijLink");
            this.ZamknijLink.Font = null;
            this.ZamknijLink.LinkColor = System.Drawing.Color.RoyalBlue;
            this.ZamknijLink.Name = "ZamknijLink";
            this.ZamknijLink.TabStop = true;
            this.Info.SetToolTip(this.ZamknijLink, resources.GetString("ZamknijLink.ToolTip"));
            this.ZamknijLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ZamknijLink_LinkClicked);
            // 
            // LabTresc
            // 
            this.LabTresc.AccessibleDescription = null;
            this.LabTresc.AccessibleName = null;
            resources.ApplyResources(this.LabTresc, "LabTresc");
            this.LabTresc.Font = null;
            this.LabTresc.Name = "LabTresc";
            this.Info.SetToolTip(this.LabTresc, resources.GetString("LabTresc.ToolTip"));
            // 
            // MessagePan
            // 
            this.MessagePan.AccessibleDescription = null;
            this.MessagePan.AccessibleName = null;
            resources.ApplyResources(this.MessagePan, "MessagePan");
            this.MessagePan.BackgroundImage = null;
            this.MessagePan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessagePan.Controls.Add(this.Tresc);
            this.MessagePan.Font = null;
            this.MessagePan.Name = "MessagePan";
            this.Info.SetToolTip(this.MessagePan, resources.GetString("MessagePan.ToolTip"));
            // 
            // Tresc
            // 
            this.Tresc.AccessibleDescription = null;
            this.Tresc.AccessibleName = null;
            resources.ApplyResources(this.Tresc, "Tresc");
            this.Tresc.BackgroundImage = null;
            this.Tresc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tresc.Font = null;
            this.Tresc.Name = "Tresc";
            this.Info.SetToolTip(this.Tresc, resources.GetString("Tresc.ToolTip"));
            // 
            // LabTytul
            // 
            this.LabTytul.AccessibleDescription = null;
            this.LabTytul.AccessibleName = null;
            resources.ApplyResources(this.LabTytul, "LabTytul");
            this.LabTytul.Font = null;
            this.LabTytul.Name = "LabTytul";
            this.Info.SetToolTip(this.LabTytul, resources.GetString("LabTytul.ToolTip"));
            // 
            // Tytul
            // 
            this.Tytul.AccessibleDescription = null;
            this.Tytul.AccessibleName = null;
            resources.ApplyResources(this.Tytul, "Tytul");
            this.Tytul.BackgroundImage = null;
            this.Tytul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tytul.Font = null;
            this.Tytul.Name = "Tytul";
            this.Info.SetToolTip(this.Tytul, resources.GetString("Tytul.ToolTip"));
            // 
            // ButOdpisz
            // 
            this.ButOdpisz.AccessibleDescription = null;
            this.ButOdpisz.AccessibleName = null;
            resources.ApplyResources(this.ButOdpisz, "ButOdpisz");
            this.ButOdpisz.BackgroundImage = null;
            this.ButOdpisz.Font = null;
            this.ButOdpisz.Name = "ButOdpisz";
            this.Info.SetToolTip(this.ButOdpisz, resources.GetString("ButOdpisz.ToolTip"));
            this.ButOdpisz.UseVisualStyleBackColor = true;
            this.ButOdpisz.Click += new System.EventHandler(this.ButOdpisz_Click);
            // 
            // Info
            // 
            resources.ApplyResources(this.Info, "Info");
            // 
            // ButNowa
            // 
            this.ButNowa.AccessibleDescription = null;
            this.ButNowa.AccessibleName = null;
            resources.ApplyResources(this.ButNowa, "ButNowa");
            this.ButNowa.BackgroundImage = null;
            this.ButNowa.Font = null;
            this.ButNowa.Name = "ButNowa";
            this.Info.SetToolTip(this.ButNowa, resources.GetString("ButNowa.ToolTip"));
            this.ButNowa.UseVisualStyleBackColor = true;
            this.ButNowa.Click += new System.EventHandler(this.ButNowa_Click);
            // 
            // InfoDown
            // 
            this.InfoDown.AccessibleDescription = null;
            this.InfoDown.AccessibleName = null;
            resources.ApplyResources(this.InfoDown, "InfoDown");
            this.InfoDown.BackColor = System.Drawing.Color.Gainsboro;
            this.InfoDown.BackgroundImage = null;
            this.InfoDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InfoDown.Controls.Add(this.PleaseWait);
            this.InfoDown.Controls.Add(this.pictureBox1);
            this.InfoDown.Font = null;
            this.InfoDown.Name = "InfoDown";
            this.Info.SetToolTip(this.InfoDown, resources.GetString("InfoDown.ToolTip"));
            // 
            // PleaseWait
            // 
            this.PleaseWait.AccessibleDescription = null;
            this.PleaseWait.AccessibleName = null;
            resources.ApplyResources(this.PleaseWait, "PleaseWait");
            this.PleaseWait.Name = "PleaseWait";
            this.Info.SetToolTip(this.PleaseWait, resources.GetString("PleaseWait.ToolTip"));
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
            this.Info.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // ForumChooser
            // 
            this.ForumChooser.AccessibleDescription = null;
            this.ForumChooser.AccessibleName = null;
            resources.ApplyResources(this.ForumChooser, "ForumChooser");
            this.ForumChooser.BackColor = System.Drawing.Color.DimGray;
            this.ForumChooser.BackgroundImage = null;
            this.ForumChooser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ForumChooser.Controls.Add(this.ForumId);
            this.ForumChooser.Font = null;
            this.ForumChooser.Name = "ForumChooser";
            this.Info.SetToolTip(this.ForumChooser, resources.GetString("ForumChooser.ToolTip"));
            // 
            // ForumId
            // 
            this.ForumId.AccessibleDescription = null;
            this.ForumId.AccessibleName = null;
            resources.ApplyResources(this.ForumId, "ForumId");
            this.ForumId.BackgroundImage = null;
            this.ForumId.Font = null;
            this.ForumId.FormattingEnabled = true;
            this.ForumId.Items.AddRange(new object[] {
            resources.GetString("ForumId.Items"),
            resources.GetString("ForumId.Items1"),
            resources.GetString("ForumId.Items2"),
            resources.GetString("ForumId.Items3"),
            resources.GetString("ForumId.Items4"),
            resources.GetString("ForumId.Items5"),
            resources.GetString("ForumId.Items6"),
            resources.GetString("ForumId.Items7"),
            resources.GetString("ForumId.Items8"),
            resources.GetString("ForumId.Items9")});
            this.ForumId.Name = "ForumId";
            this.Info.SetToolTip(this.ForumId, resources.GetString("ForumId.ToolTip"));
            this.ForumId.SelectedIndexChanged += new System.EventHandler(this.ForumId_SelectedIndexChanged);
            // 
            // Kontrolka_Forum
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.ForumChooser);
            this.Controls.Add(this.InfoDown);
            this.Controls.Add(this.ButNowa);
            this.Controls.Add(this.ButOdpisz);
            this.Controls.Add(this.MSGPan);
            this.Controls.Add(this.FMSG);
            this.Controls.Add(this.WriteMSG);
            this.Font = null;
            this.Name = "Kontrolka_Forum";
            this.Info.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Kontrolka_Forum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FMSG)).EndInit();
            this.MSGPan.ResumeLayout(false);
            this.WriteMSG.ResumeLayout(false);
            this.WriteMSG.PerformLayout();
            this.MessagePan.ResumeLayout(false);
            this.InfoDown.ResumeLayout(false);
            this.InfoDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ForumChooser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList FIkony;
        private XPTable.Models.Table FMSG;
        private XPTable.Models.ImageColumn Status;
        private XPTable.Models.TableModel Tabela;
        private XPTable.Models.TextColumn MStatus;
        private XPTable.Models.TextColumn MTytul;
        private XPTable.Models.TextColumn MAutor;
        private XPTable.Models.TextColumn MData;
        private XPTable.Models.ColumnModel Kolumny;
        private System.Windows.Forms.WebBrowser ForMSG;
        private System.Windows.Forms.Panel MSGPan;
        private System.Windows.Forms.Panel WriteMSG;
        private System.Windows.Forms.Label LabTytul;
        private System.Windows.Forms.TextBox Tytul;
        private System.Windows.Forms.Label LabTresc;
        private System.Windows.Forms.Panel MessagePan;
        private System.Windows.Forms.RichTextBox Tresc;
        private System.Windows.Forms.LinkLabel ZamknijLink;
        private System.Windows.Forms.Button ButOdpisz;
        private System.Windows.Forms.Button SendIt;
        private System.Windows.Forms.ToolTip Info;
        private System.Windows.Forms.Button ButNowa;
        private System.Windows.Forms.Panel InfoDown;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label PleaseWait;
        private System.Windows.Forms.Panel ForumChooser;
        private System.Windows.Forms.ComboBox ForumId;
    }
}
