/*
 * Searches section sizes for the current design and hands the chosen one back. Load fills the
 * depth boxes and the family list, and selecting a family runs Search. Search filters the database
 * family by depth and walks it by weight, calling Check for each section. Check calls Take to load
 * the section into this object's fields, copies every field by reflection onto one hidden SteelBm,
 * runs it and reads back maxRatio. Sections that pass keep their SteelSection in the list item's
 * Tag, and OK runs Take again on the selected one so the handed-back fields match the user's
 * choice.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Steel_db;

namespace SteelBm
{
    /// <summary>
    /// The design search: checks each section of the chosen family within the depth range with the
    /// main window's own calculation (Calcs) on the design it is handed, and lists those that pass,
    /// lightest first, with their governing ratio. After OK, type, beam and the section properties
    /// hold the chosen section, in the units of the design; the depth range is kept even on Cancel.
    /// </summary>
    public class Design : Form
    {
        // The families the calculation handles: the US ones, then the European ones the "EU" database adds.
        static readonly string[] Families = { "W", "M", "S", "HP", "C", "MC", "HSS", "OHSS", "PIPE", "IPE", "HE", "IPN", "UPN" };
        // The section property fields, in the order of the database's columns (SteelSection.Columns).
        static readonly string[] Properties = { "weight", "area", "depth", "bf", "tw", "tf", "kdes", "Ix", "Zx", "Sx", "rx", "Iy",
            "Zy", "Sy", "ry", "J", "cw", "oDiam", "iDiam", "tnom", "tdes", "H", "r0", "x", "y", "Iz", "Sz", "rz", "Ht", "b", "t" };
        /// <summary>
        /// Instance fields of any access level. Check adds DeclaredOnly when reading this class, so
        /// only the fields declared here are copied, not those the Form base class declares.
        /// </summary>
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // The inputs the caller hands over (named as the main window's fields) and the section handed back.
        internal bool IsTrailOrDemo;
        /// <summary>
        /// Check matches each field from here to t with a SteelBm field of the same name and type.
        /// A field with no such match is skipped without error, so renaming or retyping one on
        /// either side quietly drops it from the calculation.
        /// </summary>
        internal double fy;
        internal double Es;
        internal double stiffnessFactor;
        internal string cb_calc;
        internal double cb_user;
        internal int numberOfSupports;
        internal string leftCantExists;
        internal string rightCantExists;
        internal double[] spanLength;
        internal string leftSupport;
        internal string rightSupport;
        internal double fc;
        internal double density;
        internal double slabThick;
        internal bool interior;
        internal double bmSpacing;
        internal double edge;
        internal string deckBrand;
        internal string deckType;
        internal string deckOrient;
        internal double studDiam;
        internal double studLength;
        internal double studFu;
        internal int studsPerRib;
        internal string specifyPartial;
        internal int specifiedPercent;
        internal string SWCalc;
        internal string SWCalc_Const;
        internal string type;
        internal string units;
        internal string asd;
        internal string composite;
        internal string shored;
        internal string preCombined;
        /// <summary>
        /// Check clones these arrays for every section. The run can then change its copies while
        /// this dialog keeps the caller's values for the next section.
        /// </summary>
        internal double[,,] uniform;
        internal double[,,] startEnd;
        internal double[,] tribWidth;
        internal double[,,,] variable;
        internal double[,,] startEndVariable;
        internal double[,] tribWidthVariable;
        internal double[,,] concentrated;
        internal double[,] dist;
        internal double[,,] moment;
        internal double[,] distMoment;
        internal double[,] uniform_Precomb;
        internal double[,,] startEnd_Precomb;
        internal double[,] tribWidth_Precomb;
        internal double[,,] variable_Precomb;
        internal double[,,] startEndVariable_Precomb;
        internal double[,] tribWidthVariable_Precomb;
        internal double[,] concentrated_Precomb;
        internal double[,] dist_Precomb;
        internal double[,] moment_Precomb;
        internal double[,] distMoment_Precomb;
        internal double[,,] uniform_Const;
        internal double[,,] startEnd_Const;
        internal double[,] tribWidth_Const;
        internal double[,,,] variable_Const;
        internal double[,,] startEndVariable_Const;
        internal double[,] tribWidthVariable_Const;
        internal double[,,] concentrated_Const;
        internal double[,] dist_Const;
        internal double[,,] moment_Const;
        internal double[,] distMoment_Const;
        internal double[,] uniform_Precomb_Const;
        internal double[,,] startEnd_Precomb_Const;
        internal double[,] tribWidth_Precomb_Const;
        internal double[,,] variable_Precomb_Const;
        internal double[,,] startEndVariable_Precomb_Const;
        internal double[,] tribWidthVariable_Precomb_Const;
        internal double[,] concentrated_Precomb_Const;
        internal double[,] dist_Precomb_Const;
        internal double[,] moment_Precomb_Const;
        internal double[,] distMoment_Precomb_Const;
        internal int k_delta_CL_controls;
        internal int k_delta_CD_CL_controls;
        internal int k_delta_L_controls;
        internal int k_delta_D_L_controls;
        internal int k_Pos;
        internal string bracingStatus;
        internal double bracingSpacing;
        internal double[,] bracingDistance;
        internal string[,] bracingTop;
        internal string[,] bracingBottom;
        internal int steel_Ld_CL;
        internal int steel_Ld_CD_CL;
        internal int steel_Ld_L;
        internal int steel_Ld_D_L;
        internal double steel_delta_CL;
        internal double steel_delta_CD_CL;
        internal double steel_delta_L;
        internal double steel_delta_D_L;
        internal int shored_Ld_CL;
        internal int shored_Ld_CD_CL;
        internal int shored_Ld_L;
        internal int shored_Ld_D_L;
        internal double shored_delta_CL;
        internal double shored_delta_CD_CL;
        internal double shored_delta_L;
        internal double shored_delta_D_L;
        internal int unshored_Ld_CL;
        internal int unshored_Ld_CD_CL;
        internal int unshored_Ld_L;
        internal int unshored_Ld_D_L;
        internal double unshored_delta_CL;
        internal double unshored_delta_CD_CL;
        internal double unshored_delta_L;
        internal double unshored_delta_D_L;
        internal int cantilever_Ld_CL;
        internal int cantilever_Ld_CD_CL;
        internal int cantilever_Ld_L;
        internal int cantilever_Ld_D_L;
        internal double cantilever_delta_CL;
        internal double cantilever_delta_CD_CL;
        internal double cantilever_delta_L;
        internal double cantilever_delta_D_L;
        internal string steel_Ld;
        internal string steel_delta;
        internal string shored_Ld;
        internal string shored_delta;
        internal string unshored_Ld;
        internal string unshored_delta;
        internal string cantilever_Ld;
        internal string cantilever_delta;
        internal string dontCamber;
        internal double camberSpan;
        internal double weightLess;
        internal double weightGreater;
        internal double depthLess;
        internal double depthGreater;
        internal int camberPercent;
        internal double camberMinimum;
        internal double camberMaximum;
        internal int minPartial;
        internal string steelCode;
        internal string combinationsCode;
        internal string f1;
        internal string seismicProvisions;
        internal double Sds;
        internal double omegaZero;
        internal double[,] serviceFactors_UserDefined;
        internal double[,] factoredFactors_UserDefined;
        internal double deflectionFactor;
        /// <summary>
        /// Held in inches whatever the units. For a metric design, Load shows them times 2.54 and
        /// Search divides the typed values back, so entering 30 cm stores 11.81.
        /// </summary>
        internal double depthMin_us;
        internal double depthMax_us;
        /// <summary>
        /// Copied by hand into SteelBm's "demo" field, because the reflection loop matches names
        /// exactly and this one differs in case.
        /// </summary>
        internal string Demo;
        /// <summary>
        /// The unit label that Load places to the right of the depth boxes.
        /// </summary>
        internal string inches;
        /// <summary>
        /// These property fields are rewritten by Take for every section Check runs, so they hold
        /// the chosen section only after OK.
        /// </summary>
        internal string beam;
        internal double weight;
        internal double area;
        internal double depth;
        internal double bf;
        internal double tw;
        internal double tf;
        internal double kdes;
        internal double Ix;
        internal double Zx;
        internal double Sx;
        internal double rx;
        internal double Iy;
        internal double Zy;
        internal double Sy;
        internal double ry;
        internal double Iz;
        internal double Sz;
        internal double rz;
        internal double J;
        internal double cw;
        internal double tnom;
        internal double tdes;
        internal double oDiam;
        internal double iDiam;
        internal double Ht;
        internal double b;
        internal double x;
        internal double y;
        internal double H;
        internal double r0;
        internal double t;

        private ComboBox comboBox_Family;
        private TextBox textBox_DepthMin, textBox_DepthMax;
        private Button button_Search, button_OK, button_Cancel;
        private ListView listView_Sections;

        /// <summary>
        /// The caller must set units, depthMin_us, depthMax_us, inches, type and the design inputs
        /// before the form loads, because Design_Load reads them.
        /// </summary>
        public Design()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both the Search button and a change of family run Search. Both the OK button and a
        /// double-click on the list go through button_OK_Click. Cancel closes through its
        /// DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            comboBox_Family = new ComboBox { Left = 70, Top = 12, Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox_Family.SelectedIndexChanged += (s, e) => Search();
            textBox_DepthMin = new TextBox { Left = 240, Top = 12, Width = 50 };
            textBox_DepthMax = new TextBox { Left = 315, Top = 12, Width = 50 };
            button_Search = new Button { Text = "Search", Left = 410, Top = 10 };
            button_Search.Click += (s, e) => Search();
            listView_Sections = new ListView { Left = 12, Top = 45, Width = 476, Height = 300, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            listView_Sections.Columns.Add("Section", 150);
            listView_Sections.Columns.Add("Weight", 100, HorizontalAlignment.Right);
            listView_Sections.Columns.Add("Depth", 100, HorizontalAlignment.Right);
            listView_Sections.Columns.Add("Ratio", 100, HorizontalAlignment.Right);
            listView_Sections.DoubleClick += button_OK_Click;
            button_OK = new Button { Text = "OK", Left = 320, Top = 355 };
            button_OK.Click += button_OK_Click;
            button_Cancel = new Button { Text = "Cancel", Left = 410, Top = 355, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Family:", Left = 12, Top = 15, Width = 55 }, comboBox_Family,
                new Label { Text = "Depth from", Left = 165, Top = 15, Width = 72 }, textBox_DepthMin,
                new Label { Text = "to", Left = 295, Top = 15, Width = 20 }, textBox_DepthMax, button_Search, listView_Sections, button_OK, button_Cancel });
            Text = "Design";
            ClientSize = new System.Drawing.Size(500, 390);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            Load += Design_Load;
        }

        // Shows the depth range handed in (in the design's units, inches or cm) and the family, which
        // searches it.
        private void Design_Load(object sender, EventArgs e)
        {
            double factor = units == "us" ? 1 : 2.54;
            textBox_DepthMin.Text = (depthMin_us * factor).ToString("0.##");
            textBox_DepthMax.Text = (depthMax_us * factor).ToString("0.##");
            Controls.Add(new Label { Text = inches, Left = 370, Top = 15, Width = 30 });
            // The first 9 families are the US ones. The "EU" database adds IPE, HE, IPN and UPN to
            // make 13.
            comboBox_Family.Items.AddRange(Families.Take(CoreModel.UserSettings.SectionDatabase == "EU" ? 13 : 9).ToArray());
            // IndexOf gives -1 when type is null or not listed, so the first family, W, is chosen.
            // Changing SelectedIndex from -1 fires SelectedIndexChanged, and that runs the first
            // Search.
            comboBox_Family.SelectedIndex = Math.Max(0, comboBox_Family.Items.IndexOf(type));
        }

        /// <summary>
        /// Lists the sections of the family within the depth range (at most 14 in deep in the trial
        /// version) whose governing ratio from the main window's calculation is at most 1.0. The
        /// range searched is the one handed back, even on Cancel.
        /// </summary>
        private void Search()
        {
            double factor = units == "us" ? 1 : 2.54;
            try
            {
                // An empty or non-numeric box throws FormatException. If only the maximum fails to
                // parse, the new minimum has already been stored.
                depthMin_us = double.Parse(textBox_DepthMin.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / factor;
                depthMax_us = double.Parse(textBox_DepthMax.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / factor;
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
            // Also handed back, so the caller sees the family that was last searched.
            type = (string)comboBox_Family.SelectedItem;
            // The cap is written into depthMax_us, but the text box keeps what the user typed.
            if (IsTrailOrDemo)
            { depthMax_us = Math.Min(depthMax_us, 14); }
            listView_Sections.Items.Clear();
            // One hidden window serves every section of this search and is disposed afterwards. It
            // is built with the constructor that only lays out controls.
            using (SteelBm calc = new SteelBm(this))
            {
                // Both ends of the range are inclusive. If the minimum exceeds the maximum,
                // nothing is listed. OrderBy is stable, so sections of equal weight keep their
                // database order.
                foreach (SteelSection s in DatabaseProvider.Family(type).Where(s => s["Depth"] >= depthMin_us && s["Depth"] <= depthMax_us).OrderBy(s => s["Weight"]))
                {
                    // Check calls Take, which overwrites the property fields. The weight and depth
                    // shown next are therefore this section's values.
                    double ratio = Check(calc, s);
                    // A ratio of exactly 1.0 still passes.
                    if (ratio <= 1.0)
                    {
                        ListViewItem item = listView_Sections.Items.Add(s.Name(units));
                        // The SteelSection is kept so that OK can run Take on the row the user
                        // picks.
                        item.Tag = s;
                        // Weight and depth come from the fields Take set, in the design's units
                        // rather than the database's raw values.
                        item.SubItems.Add(weight.ToString("0.##"));
                        item.SubItems.Add(depth.ToString("0.##"));
                        item.SubItems.Add(ratio.ToString("0.00"));
                    }
                }
            }
            // Selecting the lightest passing section lets OK or Enter accept it straight away.
            if (listView_Sections.Items.Count > 0)
            { listView_Sections.Items[0].Selected = true; }
        }

        /// <summary>
        /// The governing ratio (maxRatio) of the design with section s, from Calcs on calc: every
        /// input of this dialog goes to the field of the same name and type (arrays as copies, since
        /// Calcs changes some inputs), demo keeps the trial limits, and the section is s.
        /// </summary>
        private double Check(SteelBm calc, SteelSection s)
        {
            // This must run before the copy so the section fields hold s when they are passed to
            // calc.
            Take(s);
            foreach (FieldInfo from in typeof(Design).GetFields(Fields | BindingFlags.DeclaredOnly))
            {
                // Returns null when SteelBm has no field of that name; that field is then skipped.
                FieldInfo to = typeof(SteelBm).GetField(from.Name, Fields);
                // Types must match exactly; for example, an int here and a double there is not
                // copied.
                if (to != null && to.FieldType == from.FieldType)
                {
                    object value = from.GetValue(this);
                    // Strings and numbers are assigned directly. Array.Clone copies the elements
                    // of the double arrays, and the string references of the string arrays.
                    to.SetValue(calc, value is Array array ? array.Clone() : value);
                }
            }
            typeof(SteelBm).GetField("demo", Fields).SetValue(calc, Demo);
            calc.QuickRun();
            // The unboxing cast requires SteelBm's maxRatio to be a double.
            return (double)typeof(SteelBm).GetField("maxRatio", Fields).GetValue(calc);
        }

        // Puts section s in beam and the property fields, valued for the design's units as the
        // main window holds them (cm-based for "si" and "me").
        private void Take(SteelSection s)
        {
            // Name(units) is also the label Search shows in the list.
            beam = s.Name(units);
            // Properties and SteelSection.Columns must stay in the same order. Every name in
            // Properties must be a field of this class, or GetField returns null and SetValue
            // throws.
            for (int i = 0; i < Properties.Length; i++)
            { typeof(Design).GetField(Properties[i], Fields).SetValue(this, s.Value(SteelSection.Columns[i], units, false)); }
        }

        /// <summary>
        /// With nothing selected the dialog stays open. Otherwise Take loads the chosen section,
        /// and setting DialogResult closes the modal dialog.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (listView_Sections.SelectedItems.Count == 0)
            { return; }
            Take((SteelSection)listView_Sections.SelectedItems[0].Tag);
            DialogResult = DialogResult.OK;
        }
    }
}
