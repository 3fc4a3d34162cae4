using System;
using System.Linq;
using System.Windows.Forms;
using CoreModel;

namespace Steel_db
{
    /// <summary>
    /// The section picker: one tab page per family, each listing its sections. Shape and Section
    /// name the family and section selected when it opens; after OK they and the properties hold
    /// the chosen section, named and valued for the units it was opened with.
    /// </summary>
    public class Form1 : Form
    {
        // The nine US families, then the five European pages that the caller drops unless the
        // database is "EU"; HE has a page for each series. A page's family is its first word.
        static readonly string[] Pages = { "W", "M", "S", "HP", "C", "MC", "HSS", "OHSS", "PIPE", "IPE", "HE A", "HE B", "IPN", "UPN" };
        static readonly string[] Listed = { "Weight", "Area", "Depth", "Bf", "Ix", "Sx", "Zx", "Iy", "Sy", "Ry", "J" };

        /// <summary>The program of the suite that opened the picker.</summary>
        public string Origin;
        /// <summary>"y" in trial mode: only sections up to 14 in deep are offered, as in the design search.</summary>
        public string Demo;
        public string Shape;
        public string Section;
        public double Weight, Area, Depth, Bf, Tw, Tf, Kdes, Ix, Zx, Sx, Rx, Iy, Zy, Sy, Ry, J, Cw, ODiam, IDiam, Tnom, Tdes,
            H, R0, X, Y, IZ, Sz, Rz, Ht, B, T;
        public TabControl tabControl;
        private Button buttonOK;
        private Button buttonCancel;
        private readonly string units;

        public Form1(string units)
        {
            this.units = units;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tabControl = new TabControl { Dock = DockStyle.Fill };
            foreach (string page in Pages)
            {
                ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
                list.Columns.Add("Section", 140);
                foreach (string column in Listed)
                { list.Columns.Add(column, 62, HorizontalAlignment.Right); }
                list.DoubleClick += buttonOK_Click;
                TabPage tab = new TabPage(page);
                tab.Controls.Add(list);
                tabControl.TabPages.Add(tab);
            }
            buttonOK = new Button { Text = "OK" };
            buttonOK.Click += buttonOK_Click;
            buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK });
            Controls.Add(tabControl);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(870, 480);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Text = "Section Database";
            Load += Form1_Load;
        }

        // Fills the pages still in the tab control, then opens on the current section, or on its
        // family's first page when that section is not listed.
        private void Form1_Load(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabControl.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Text.Split(' ')[0] == Shape) ?? tabControl.SelectedTab;
            foreach (TabPage tab in tabControl.TabPages)
            {
                ListView list = (ListView)tab.Controls[0];
                foreach (SteelSection s in DatabaseProvider.Sections.Where(s => PageOf(s) == tab.Text && (Demo != "y" || s["Depth"] <= 14)))
                {
                    ListViewItem item = list.Items.Add(s.Name(units));
                    item.Tag = s;
                    foreach (string column in Listed)
                    { item.SubItems.Add(s.Value(column, units, false).ToString("0.####")); }
                    if (s.Family == Shape && (s.USName == Section || s.MetricName == Section))
                    {
                        tabControl.SelectedTab = tab;
                        item.Selected = true;
                        item.EnsureVisible();
                    }
                }
            }
        }

        // HE sections are listed by series: HE 300 A on "HE A".
        private static string PageOf(SteelSection s)
        {
            return s.Family == "HE" ? "HE " + s.USName[s.USName.Length - 1] : s.Family;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ListView list = (ListView)tabControl.SelectedTab.Controls[0];
            if (list.SelectedItems.Count == 0)
            { return; }
            SteelSection s = (SteelSection)list.SelectedItems[0].Tag;
            Shape = s.Family;
            Section = s.Name(units);
            // With the US15 database the caller scales metric values from the database's units
            // (ConvertIntoAlnorioUnitFromDbUnit); with any other they are handed in its own units.
            bool dbUnits = UserSettings.SectionDatabase == "US15";
            foreach (string column in SteelSection.Columns)
            { typeof(Form1).GetField(column).SetValue(this, s.Value(column, units, dbUnits)); }
            DialogResult = DialogResult.OK;
        }
    }
}
