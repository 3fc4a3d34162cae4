using System;
using System.Drawing;
using System.Windows.Forms;

namespace Combinations
{
    /// <summary>
    /// The load combinations dialog. ServiceFactors (13 ASD rows) and FactoredFactors (12 LRFD
    /// rows) hold the factors on D, L, Lr, S, W and E (columns 0 to 5) of each combination, in
    /// the order the main window labels them; row 0 and 1 of each also serve the construction
    /// stage. Every row has a nonzero D factor, since the main window counts rows by it.
    /// </summary>
    public class Combinations : Form
    {
        internal const string Asce = "ASCE 7-10/16", UserDefined = "User-defined";
        private static readonly string[] loads = { "D", "L", "Lr", "S", "W", "E" };

        public string CombinationsCode = Asce;
        public string F1 = "0.5";
        public string SeismicProvisions = "n";
        public double Sds = 0.75;
        public double OmegaZero = 3;
        public double[,] ServiceFactors_UserDefined = new double[13, 6];
        public double[,] FactoredFactors_UserDefined = new double[12, 6];
        public double[,] ServiceFactors;
        public double[,] FactoredFactors;

        // The tables Populate made, handed on by AssignValues.
        private double[,] serviceTable, factoredTable;
        // The user tables as edited while the dialog is up; they replace the user tables on OK.
        private double[,] userService, userFactored;

        private ComboBox comboBox_Code, comboBox_F1;
        private CheckBox checkBox_Seismic;
        private NumericUpDown numericUpDown_Sds, numericUpDown_OmegaZero;
        private DataGridView dataGridView_Service, dataGridView_Factored;
        private Button button_OK, button_Cancel;

        public Combinations()
        {
            InitializeComponent();
            Populate();
            AssignValues();
        }

        /// <summary>
        /// Makes the tables of the chosen code: the user tables for a user-defined code, otherwise
        /// the ASCE 7-10/16 basic combinations for F1, SeismicProvisions, Sds and OmegaZero.
        /// </summary>
        public void Populate()
        {
            if (CombinationsCode == UserDefined)
            {
                serviceTable = ServiceFactors_UserDefined;
                factoredTable = FactoredFactors_UserDefined;
            }
            else
            {
                Asce7(double.Parse(F1, System.Globalization.CultureInfo.InvariantCulture), SeismicProvisions == "y", Sds, OmegaZero,
                    out serviceTable, out factoredTable);
            }
        }

        /// <summary>
        /// Hands the tables of the last Populate on to ServiceFactors and FactoredFactors. The main
        /// window runs combinations 1 to 13 for either method, so FactoredFactors gets a 13th row,
        /// left empty.
        /// </summary>
        public void AssignValues()
        {
            ServiceFactors = serviceTable;
            FactoredFactors = new double[13, 6];
            Array.Copy(factoredTable, FactoredFactors, factoredTable.Length);
        }

        /// <summary>
        /// ASCE 7-10 2.4.1 / 7-16 2.4.1 (ASD) and 2.3.2 / 2.3.1 (LRFD), each "Lr or S" choice as
        /// its own row, f1 on L where the standard permits 0.5. With seismic provisions the rows
        /// with E are those of 12.4.3.2: D factor raised (or lowered) by 0.2Sds, E times Omega0.
        /// </summary>
        internal static void Asce7(double f1, bool seismic, double sds, double omega0, out double[,] service, out double[,] factored)
        {
            double o = seismic ? omega0 : 1;
            double ev = seismic ? 0.2 * sds : 0;
            service = new double[13, 6]
            {
                { 1, 0, 0, 0, 0, 0 },
                { 1, 1, 0, 0, 0, 0 },
                { 1, 0, 1, 0, 0, 0 },
                { 1, 0, 0, 1, 0, 0 },
                { 1, 0.75, 0.75, 0, 0, 0 },
                { 1, 0.75, 0, 0.75, 0, 0 },
                { 1, 0, 0, 0, 0.6, 0 },
                { 1 + 0.7 * ev, 0, 0, 0, 0, 0.7 * o },
                { 1, 0.75, 0.75, 0, 0.45, 0 },
                { 1, 0.75, 0, 0.75, 0.45, 0 },
                { 1 + 0.525 * ev, 0.75, 0, 0.75, 0, 0.525 * o },
                { 0.6, 0, 0, 0, 0.6, 0 },
                { 0.6 - 0.7 * ev, 0, 0, 0, 0, 0.7 * o },
            };
            factored = new double[12, 6]
            {
                { 1.4, 0, 0, 0, 0, 0 },
                { 1.2, 1.6, 0.5, 0, 0, 0 },
                { 1.2, 1.6, 0, 0.5, 0, 0 },
                { 1.2, f1, 1.6, 0, 0, 0 },
                { 1.2, f1, 0, 1.6, 0, 0 },
                { 1.2, 0, 1.6, 0, 0.5, 0 },
                { 1.2, 0, 0, 1.6, 0.5, 0 },
                { 1.2, f1, 0.5, 0, 1, 0 },
                { 1.2, f1, 0, 0.5, 1, 0 },
                { 1.2 + ev, f1, 0, 0.2, 0, o },
                { 0.9, 0, 0, 0, 1, 0 },
                { 0.9 - ev, 0, 0, 0, 0, o },
            };
        }

        private void InitializeComponent()
        {
            Text = "Load Combinations";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(500, 750);

            comboBox_Code = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(150, 12), Width = 130 };
            comboBox_Code.Items.AddRange(new object[] { Asce, UserDefined });
            comboBox_F1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(150, 40), Width = 60 };
            comboBox_F1.Items.AddRange(new object[] { "0.5", "1.0" });
            checkBox_Seismic = new CheckBox { Text = "Seismic provisions (overstrength)", Location = new Point(12, 70), Width = 230 };
            numericUpDown_Sds = new NumericUpDown { DecimalPlaces = 3, Increment = 0.05m, Maximum = 5, Location = new Point(290, 70), Width = 60 };
            numericUpDown_OmegaZero = new NumericUpDown { DecimalPlaces = 2, Increment = 0.25m, Maximum = 5, Location = new Point(420, 70), Width = 60 };
            dataGridView_Service = Grid(13, 125);
            dataGridView_Factored = Grid(12, 445);
            button_OK = new Button { Text = "OK", Location = new Point(320, 715) };
            button_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(405, 715) };

            Controls.AddRange(new Control[]
            {
                new Label { Text = "Combinations code", Location = new Point(12, 15), AutoSize = true },
                new Label { Text = "f1 (factor on L)", Location = new Point(12, 43), AutoSize = true },
                new Label { Text = "Sds", Location = new Point(255, 73), AutoSize = true },
                new Label { Text = "Omega0", Location = new Point(365, 73), AutoSize = true },
                new Label { Text = "Service (ASD) combinations", Location = new Point(12, 105), AutoSize = true },
                new Label { Text = "Factored (LRFD) combinations", Location = new Point(12, 425), AutoSize = true },
                comboBox_Code, comboBox_F1, checkBox_Seismic, numericUpDown_Sds, numericUpDown_OmegaZero,
                dataGridView_Service, dataGridView_Factored, button_OK, button_Cancel,
            });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;

            comboBox_Code.SelectedIndexChanged += (s, e) => ShowTables();
            comboBox_F1.SelectedIndexChanged += (s, e) => ShowTables();
            checkBox_Seismic.CheckedChanged += (s, e) => ShowTables();
            numericUpDown_Sds.ValueChanged += (s, e) => ShowTables();
            numericUpDown_OmegaZero.ValueChanged += (s, e) => ShowTables();
            button_OK.Click += button_OK_Click;
        }

        private static DataGridView Grid(int rows, int top)
        {
            var grid = new DataGridView
            {
                Location = new Point(12, top),
                Size = new Size(476, 28 + 20 * rows),
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                ReadOnly = true,
                RowHeadersWidth = 50,
                ColumnHeadersHeight = 24,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                ScrollBars = ScrollBars.None,
            };
            foreach (string load in loads)
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = load, Width = 70, ValueType = typeof(double), DefaultCellStyle = { Format = "0.0##" }, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            for (int i = 0; i < rows; i++)
            {
                grid.Rows.Add();
                grid.Rows[i].Height = 20;
                grid.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            // An entry that is not a number stays in the cell until corrected.
            grid.DataError += (s, e) => { };
            return grid;
        }

        /// <summary>
        /// Each showing starts from the settings the caller handed in; the user tables are edited
        /// on copies, so Cancel leaves them as they were.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                dataGridView_Service.ReadOnly = dataGridView_Factored.ReadOnly = true;
                userService = (double[,])ServiceFactors_UserDefined.Clone();
                userFactored = (double[,])FactoredFactors_UserDefined.Clone();
                comboBox_F1.SelectedItem = F1 == "1.0" ? "1.0" : "0.5";
                checkBox_Seismic.Checked = SeismicProvisions == "y";
                numericUpDown_Sds.Value = (decimal)Sds;
                numericUpDown_OmegaZero.Value = (decimal)OmegaZero;
                comboBox_Code.SelectedIndex = -1;
                comboBox_Code.SelectedItem = CombinationsCode == UserDefined ? UserDefined : Asce;
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Shows the combinations of the choices now in the dialog; the user-defined rows are
        /// editable, the code's are not.
        /// </summary>
        private void ShowTables()
        {
            if (comboBox_Code.SelectedItem == null || comboBox_F1.SelectedItem == null)
            {
                return;
            }
            KeepEdits();
            bool user = (string)comboBox_Code.SelectedItem == UserDefined;
            double[,] service = userService, factored = userFactored;
            if (!user)
            {
                Asce7(double.Parse((string)comboBox_F1.SelectedItem, System.Globalization.CultureInfo.InvariantCulture), checkBox_Seismic.Checked,
                    (double)numericUpDown_Sds.Value, (double)numericUpDown_OmegaZero.Value, out service, out factored);
            }
            Fill(dataGridView_Service, service, user);
            Fill(dataGridView_Factored, factored, user);
        }

        private static void Fill(DataGridView grid, double[,] table, bool editable)
        {
            grid.ReadOnly = !editable;
            for (int i = 0; i < table.GetLength(0); i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    grid.Rows[i].Cells[j].Value = table[i, j];
                }
            }
        }

        /// <summary>
        /// While the grids show the user rows, takes what was typed into the user tables.
        /// </summary>
        private void KeepEdits()
        {
            if (!dataGridView_Service.ReadOnly)
            {
                dataGridView_Service.EndEdit();
                dataGridView_Factored.EndEdit();
                Read(dataGridView_Service, userService);
                Read(dataGridView_Factored, userFactored);
            }
        }

        private static void Read(DataGridView grid, double[,] table)
        {
            for (int i = 0; i < table.GetLength(0); i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    table[i, j] = grid.Rows[i].Cells[j].Value is double value ? value : 0;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            KeepEdits();
            CombinationsCode = (string)comboBox_Code.SelectedItem;
            F1 = (string)comboBox_F1.SelectedItem;
            SeismicProvisions = checkBox_Seismic.Checked ? "y" : "n";
            Sds = (double)numericUpDown_Sds.Value;
            OmegaZero = (double)numericUpDown_OmegaZero.Value;
            ServiceFactors_UserDefined = userService;
            FactoredFactors_UserDefined = userFactored;
            Populate();
            AssignValues();
            DialogResult = DialogResult.OK;
        }
    }
}
