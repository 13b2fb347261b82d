namespace LanviTix
{
  partial class HelpBrowser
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
      this.Przegladarka = new System.Windows.Forms.WebBrowser();
      this.Kontekst = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.pomocOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.Kontekst.SuspendLayout();
      this.SuspendLayout();
      this.Przegladarka.ContextMenuStrip = this.Kontekst;
      this.Przegladarka.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Przegladarka.IsWebBrowserContextMenuEnabled = false;
      this.Przegladarka.Location = new System.Drawing.Point(0, 0);
      this.Przegladarka.MinimumSize = new System.Drawing.Size(20, 20);
      this.Przegladarka.Name = "Przegladarka";
      this.Przegladarka.Size = new System.Drawing.Size(458, 344);
      this.Przegladarka.TabIndex = 0;
      this.Przegladarka.WebBrowserShortcutsEnabled = false;
      this.Kontekst.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pomocOnlineToolStripMenuItem});
      this.Kontekst.Name = "Kontekst";
      this.Kontekst.Size = new System.Drawing.Size(148, 26);
      this.pomocOnlineToolStripMenuItem.Name = "pomocOnlineToolStripMenuItem";
      this.pomocOnlineToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.pomocOnlineToolStripMenuItem.Text = "Pomoc online";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(458, 344);
      this.Controls.Add(this.Przegladarka);
      this.Name = "HelpBrowser";
      this.Text = "Przeglądarka pomocy";
      this.Kontekst.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.WebBrowser Przegladarka;
    private System.Windows.Forms.ContextMenuStrip Kontekst;
    private System.Windows.Forms.ToolStripMenuItem pomocOnlineToolStripMenuItem;

  }
}
