/*
 * Fetches visit statistics from a web endpoint and draws them with ZedGraph. On Load it downloads
 * the visits series and plots it as a line of day number against visitor count. Selecting a tree
 * node rebuilds the chart from an empty pane for one of three views: the same visits line, or one
 * of two pie charts titled by the StatOS and StatWeb keys. Every request sends HashId as a header,
 * so HashId must be assigned before the control loads. Each response is read as newline-separated
 * lines of two semicolon-separated fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ZedGraph;

namespace LanviTix
{
    public class Kontrolka_Statystyki : UserControl
    {
        /// <summary>
        /// Sent as the X-Hash-ID header on every download, both in Load and in tree selection.
        /// </summary>
        public string HashId;

        private System.ComponentModel.IContainer components;
        private ZedGraph.ZedGraphControl Wykres;
        private System.Windows.Forms.TreeView Statyp;
        private System.Windows.Forms.PictureBox Firefox;
        private System.Windows.Forms.ToolTip FFInfo;

        public Kontrolka_Statystyki()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Localized titles and messages come from this manager by key, for example StatVisits and
        /// ConnErr.
        /// </summary>
        ResourceManager Misc = new ResourceManager("LanviTix.Resources.Misc", System.Reflection.Assembly.GetExecutingAssembly());

        private void Kontrolka_Statystyki_Load(object sender, EventArgs e)
        {
            Wykres.GraphPane.Title.Text = Misc.GetString("StatVisits");
            Wykres.GraphPane.XAxis.Title.Text = Misc.GetString("StatDay");
            Wykres.GraphPane.YAxis.Title.Text = Misc.GetString("StatVisitors");
            Wykres.GraphPane.XAxis.Scale.MajorStep = 1;
            Wykres.GraphPane.YAxis.Scale.MajorStep = 1;


            // Each point's X is parsed from the first field and its Y from the second, once per
            // valid response line.
            PointPairList lista1 = new PointPairList();

            System.Net.WebClient cln = new System.Net.WebClient();                        
            cln.Encoding = Encoding.UTF8;
            cln.Headers.Add("X-Love-Ya", "true");                        
            cln.Headers.Add("X-Hash-ID", HashId);

            // The download runs synchronously on the UI thread. A network error shows ConnErr and
            // leaves the chart empty.
            string Odp;
            try
            {
                Odp = cln.DownloadString("http://stats.example/lannovex.php?action=getstats&w=odwiedziny");
            }
            catch (System.Net.WebException)
            {
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            
            // A line that does not split into exactly two fields is skipped, such as an empty line
            // after a trailing newline.
            string[] Data = Odp.Split('\n');
            foreach (string line in Data)
            {
                string[] Pola = line.Split(';');
                if (Pola.Length == 2)
                {
                    // The X value is the two characters at index 6 of the first field, parsed as a
                    // number. For example, the line xxxxxx07;3 gives the point (7, 3).
                    lista1.Add(Convert.ToInt64(Pola[0].Substring(6, 2)), Convert.ToInt64(Pola[1]));

                }
            }

            Wykres.GraphPane.AddCurve(Misc.GetString("StatVisitors"), lista1, Color.Red, SymbolType.XCross);

            // Recomputes the axis ranges from the added curve, so it must come after AddCurve. No
            // Refresh is needed here because the first paint happens after Load.
            Wykres.AxisChange();

        }                

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process so = new System.Diagnostics.Process();
            so.StartInfo.FileName = "http://www.spreadfirefox.com/?q=affiliates&id=AFFILIATE_ID&t=213";
            so.Start();

        }

        /// <summary>
        /// Seeding Random with Sid makes the color depend only on that number, so a given slice
        /// position keeps its color across redraws. Each component comes from Next(255), which
        /// ranges from 0 to 254.
        /// </summary>
        public Color RndCol(int Sid)
        {
            Random Generator = new Random(Sid);
            return Color.FromArgb(Generator.Next(255), Generator.Next(255), Generator.Next(255));
        }

        private void Statyp_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Name == "TypOdw")
            {
                // A fresh pane drops the curves or slices from the previous selection. The titles
                // and steps are set again because the new pane starts blank.
                Wykres.GraphPane = new ZedGraph.GraphPane();  
                Wykres.GraphPane.Title.Text = Misc.GetString("StatVisits");
                Wykres.GraphPane.XAxis.Title.Text = Misc.GetString("StatDay");
                Wykres.GraphPane.YAxis.Title.Text = Misc.GetString("StatVisitors");
                Wykres.GraphPane.XAxis.Scale.MajorStep = 1;
                Wykres.GraphPane.YAxis.Scale.MajorStep = 1;


                PointPairList lista1 = new PointPairList();

                System.Net.WebClient cln = new System.Net.WebClient();
                cln.Encoding = Encoding.UTF8;
                cln.Headers.Add("X-Love-Ya", "true");
                cln.Headers.Add("X-Hash-ID", HashId);

                string Odp;
                try
                {
                    Odp = cln.DownloadString("http://stats.example/lannovex.php?action=getstats&w=odwiedziny");
                }
                catch (System.Net.WebException)
                {
                    MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                string[] Data = Odp.Split('\n');
                foreach (string line in Data)
                {
                    string[] Pola = line.Split(';');
                    if (Pola.Length == 2)
                    {
                        lista1.Add(Convert.ToInt64(Pola[0].Substring(6, 2)), Convert.ToInt64(Pola[1]));
                    }
                }

                Wykres.GraphPane.AddCurve(Misc.GetString("StatVisitors"), lista1, Color.Red, SymbolType.XCross);
                Wykres.AxisChange();

                // Unlike Load, this handler runs on an already visible control, so it must redraw
                // explicitly.
                Wykres.Refresh();
            }

            if (e.Node.Name == "OSes")
            {
                Wykres.GraphPane = new ZedGraph.GraphPane();
                Wykres.GraphPane.Title.Text = Misc.GetString("StatOS");

                System.Net.WebClient cln = new System.Net.WebClient();
                cln.Encoding = Encoding.UTF8;
                cln.Headers.Add("X-Love-Ya", "true");
                cln.Headers.Add("X-Hash-ID", HashId);

                string Odp;
                try
                {
                    Odp = cln.DownloadString("http://stats.example/lannovex.php?action=getstats&w=pszczoly");
                }
                catch (System.Net.WebException)
                {
                    MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                string[] Data = Odp.Split('\n');
                // Counter starts at 1 and advances on every line, skipped ones included, so each
                // slice's color is tied to its line position in the response.
                int Counter = 1;
                foreach (string line in Data)
                {
                    string[] Pola = line.Split(';');
                    if (Pola.Length == 2)
                    {						
							// The second field is the slice value and the first is its label. The
							// 0.1 argument is the slice's displacement from the pie centre.
							Wykres.GraphPane.AddPieSlice(Convert.ToInt32(Pola[1]), RndCol(Counter), 0.1, Pola[0]);

                    }
                    Counter++;
                }

                Wykres.AxisChange();

                Wykres.Refresh();
            }

            // Follows the same download, parse and redraw steps as the OSes branch, using the www
            // query and the StatWeb title.
            if (e.Node.Name == "WWW")
            {
                Wykres.GraphPane = new ZedGraph.GraphPane();
                Wykres.GraphPane.Title.Text = Misc.GetString("StatWeb");

                System.Net.WebClient cln = new System.Net.WebClient();
                cln.Encoding = Encoding.UTF8;
                cln.Headers.Add("X-Love-Ya", "true");
                cln.Headers.Add("X-Hash-ID", HashId);

                string Odp;
                try
                {
                    Odp = cln.DownloadString("http://stats.example/lannovex.php?action=getstats&w=www");
                }
                catch (System.Net.WebException)
                {
                    MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                string[] Data = Odp.Split('\n');
                int Counter = 1;
                foreach (string line in Data)
                {
                    string[] Pola = line.Split(';');
                    if (Pola.Length == 2)
                    {
                        Wykres.GraphPane.AddPieSlice(Convert.ToInt32(Pola[1]), RndCol(Counter), 0.1, Pola[0]);

                    }
                    Counter++;
                }

                Wykres.AxisChange();

                Wykres.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components only holds the tooltip provider, which is created through the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, texts and the two top-level tree nodes are loaded from the control's
        /// resources. Zoom, pan and the context menu are turned off on the chart. This method also
        /// wires the Load, AfterSelect and picture Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontrolka_Statystyki));
            this.Wykres = new ZedGraph.ZedGraphControl();
            this.Statyp = new System.Windows.Forms.TreeView();
            this.Firefox = new System.Windows.Forms.PictureBox();
            this.FFInfo = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Firefox)).BeginInit();
            this.SuspendLayout();
            // 
            // Wykres
            // 
            this.Wykres.AccessibleDescription = null;
            this.Wykres.AccessibleName = null;
            resources.ApplyResources(this.Wykres, "Wykres");
            this.Wykres.BackgroundImage = null;
            this.Wykres.Font = null;
            this.Wykres.IsAntiAlias = true;
            this.Wykres.IsEnableHPan = false;
            this.Wykres.IsEnableHZoom = false;
            this.Wykres.IsEnableVPan = false;
            this.Wykres.IsEnableVZoom = false;
            this.Wykres.IsShowContextMenu = false;
            this.Wykres.IsShowCopyMessage = false;
            this.Wykres.Name = "Wykres";
            this.Wykres.ScrollGrace = 0;
            this.Wykres.ScrollMaxX = 0;
            this.Wykres.ScrollMaxY = 0;
            this.Wykres.ScrollMaxY2 = 0;
            this.Wykres.ScrollMinX = 0;
            this.Wykres.ScrollMinY = 0;
            this.Wykres.ScrollMinY2 = 0;
            this.FFInfo.SetToolTip(this.Wykres, resources.GetString("Wykres.ToolTip"));
            // 
            // Statyp
            // 
            this.Statyp.AccessibleDescription = null;
            this.Statyp.AccessibleName = null;
            resources.ApplyResources(this.Statyp, "Statyp");
            this.Statyp.BackgroundImage = null;
            this.Statyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Statyp.Font = null;
            this.Statyp.Name = "Statyp";
            this.Statyp.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("Statyp.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("Statyp.Nodes1")))});
            this.FFInfo.SetToolTip(this.Statyp, resources.GetString("Statyp.ToolTip"));
            this.Statyp.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Statyp_AfterSelect);
            // 
            // Firefox
            // 
            this.Firefox.AccessibleDescription = null;
            this.Firefox.AccessibleName = null;
            resources.ApplyResources(this.Firefox, "Firefox");
            this.Firefox.BackgroundImage = null;
            this.Firefox.Font = null;
            this.Firefox.ImageLocation = null;
            this.Firefox.Name = "Firefox";
            this.Firefox.TabStop = false;
            this.FFInfo.SetToolTip(this.Firefox, resources.GetString("Firefox.ToolTip"));
            this.Firefox.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // FFInfo
            // 
            resources.ApplyResources(this.FFInfo, "FFInfo");
            // 
            // Kontrolka_Statystyki
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.Firefox);
            this.Controls.Add(this.Statyp);
            this.Controls.Add(this.Wykres);
            this.Font = null;
            this.Name = "Kontrolka_Statystyki";
            this.FFInfo.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Kontrolka_Statystyki_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Firefox)).EndInit();
            this.ResumeLayout(false);
        }
        
    }
}
