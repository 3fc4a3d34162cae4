/*
 * Options dialog whose constructor sets only the window itself; every label, box and button is
 * built in Criteria_Load from the fields, so the caller must set the limits, flags, camber values,
 * codes and unit labels before showing it. The 4 by 4 deflection limits live in the Ld and delta
 * arrays, and the named properties are views onto single cells, so setting a property and reading
 * the array are the same thing. OK parses every box into local copies first and writes the fields
 * only after all parses succeed; a failed parse leaves every field as it was. Cancel closes
 * without running any handler, so nothing changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomMessageBox;

namespace SteelBm
{
    /// <summary>
    /// Options dialog: deflection limits for the steel, shored, unshored and cantilever stages, the
    /// camber rules, the minimum partial composite and the design and combination codes. The caller
    /// hands every value in and reads them back only after OK; saveDefault "y" asks it to save them
    /// as the defaults for new designs. The unit labels (inches, feet, lb_ft) only label the boxes.
    /// </summary>
    public class Criteria : Form
    {
        // Deflection limits by stage (rows: steel, shored, unshored, cantilever) and load case
        // (columns: CL, CD+CL, L, D+L): span/deflection ratios, absolute limits and their on/off flags.
        private int[,] Ld = new int[4, 4];
        private double[,] delta = new double[4, 4];
        /// <summary>
        /// Each flag covers all four load cases of its stage. A checkbox is ticked only for exactly
        /// "y", so null or any other text reads as off; OK always writes back "y" or "n".
        /// </summary>
        private string[] useLd = new string[4], useDelta = new string[4];

        /// <summary>
        /// Each property reads or writes one cell of Ld, with the row for the stage and the column
        /// for the load case. OK replaces the whole array, so reading a property after OK returns
        /// the new value.
        /// </summary>
        internal int steel_Ld_CL { get => Ld[0, 0]; set => Ld[0, 0] = value; }
        internal int steel_Ld_CD_CL { get => Ld[0, 1]; set => Ld[0, 1] = value; }
        internal int steel_Ld_L { get => Ld[0, 2]; set => Ld[0, 2] = value; }
        internal int steel_Ld_D_L { get => Ld[0, 3]; set => Ld[0, 3] = value; }
        internal int shored_Ld_CL { get => Ld[1, 0]; set => Ld[1, 0] = value; }
        internal int shored_Ld_CD_CL { get => Ld[1, 1]; set => Ld[1, 1] = value; }
        internal int shored_Ld_L { get => Ld[1, 2]; set => Ld[1, 2] = value; }
        internal int shored_Ld_D_L { get => Ld[1, 3]; set => Ld[1, 3] = value; }
        internal int unshored_Ld_CL { get => Ld[2, 0]; set => Ld[2, 0] = value; }
        internal int unshored_Ld_CD_CL { get => Ld[2, 1]; set => Ld[2, 1] = value; }
        internal int unshored_Ld_L { get => Ld[2, 2]; set => Ld[2, 2] = value; }
        internal int unshored_Ld_D_L { get => Ld[2, 3]; set => Ld[2, 3] = value; }
        internal int cantilever_Ld_CL { get => Ld[3, 0]; set => Ld[3, 0] = value; }
        internal int cantilever_Ld_CD_CL { get => Ld[3, 1]; set => Ld[3, 1] = value; }
        internal int cantilever_Ld_L { get => Ld[3, 2]; set => Ld[3, 2] = value; }
        internal int cantilever_Ld_D_L { get => Ld[3, 3]; set => Ld[3, 3] = value; }

        /// <summary>
        /// Same layout as the Ld properties, over delta.
        /// </summary>
        internal double steel_delta_CL { get => delta[0, 0]; set => delta[0, 0] = value; }
        internal double steel_delta_CD_CL { get => delta[0, 1]; set => delta[0, 1] = value; }
        internal double steel_delta_L { get => delta[0, 2]; set => delta[0, 2] = value; }
        internal double steel_delta_D_L { get => delta[0, 3]; set => delta[0, 3] = value; }
        internal double shored_delta_CL { get => delta[1, 0]; set => delta[1, 0] = value; }
        internal double shored_delta_CD_CL { get => delta[1, 1]; set => delta[1, 1] = value; }
        internal double shored_delta_L { get => delta[1, 2]; set => delta[1, 2] = value; }
        internal double shored_delta_D_L { get => delta[1, 3]; set => delta[1, 3] = value; }
        internal double unshored_delta_CL { get => delta[2, 0]; set => delta[2, 0] = value; }
        internal double unshored_delta_CD_CL { get => delta[2, 1]; set => delta[2, 1] = value; }
        internal double unshored_delta_L { get => delta[2, 2]; set => delta[2, 2] = value; }
        internal double unshored_delta_D_L { get => delta[2, 3]; set => delta[2, 3] = value; }
        internal double cantilever_delta_CL { get => delta[3, 0]; set => delta[3, 0] = value; }
        internal double cantilever_delta_CD_CL { get => delta[3, 1]; set => delta[3, 1] = value; }
        internal double cantilever_delta_L { get => delta[3, 2]; set => delta[3, 2] = value; }
        internal double cantilever_delta_D_L { get => delta[3, 3]; set => delta[3, 3] = value; }

        /// <summary>
        /// The per-stage on/off flags for the two kinds of limit, indexed by the same stage order
        /// as the array rows.
        /// </summary>
        internal string steel_Ld { get => useLd[0]; set => useLd[0] = value; }
        internal string shored_Ld { get => useLd[1]; set => useLd[1] = value; }
        internal string unshored_Ld { get => useLd[2]; set => useLd[2] = value; }
        internal string cantilever_Ld { get => useLd[3]; set => useLd[3] = value; }
        internal string steel_delta { get => useDelta[0]; set => useDelta[0] = value; }
        internal string shored_delta { get => useDelta[1]; set => useDelta[1] = value; }
        internal string unshored_delta { get => useDelta[2]; set => useDelta[2] = value; }
        internal string cantilever_delta { get => useDelta[3]; set => useDelta[3] = value; }

        // Camber: none when dontCamber is "y" or the section lies outside the weight or depth
        // window; otherwise camberPercent of the dead load deflection, kept within the minimum
        // and maximum.
        internal string dontCamber;
        /// <summary>
        /// camberSpan is the span below which there is no camber; the Less and Greater pairs are
        /// the lower and upper ends of the weight and depth windows.
        /// </summary>
        internal double camberSpan, weightLess, weightGreater, depthLess, depthGreater;
        internal int camberPercent;
        internal double camberMinimum, camberMaximum;
        /// <summary>
        /// A whole-number percentage; OK refuses a box holding a decimal.
        /// </summary>
        internal int minPartial;
        internal string inches, feet, lb_ft;
        /// <summary>
        /// Each is preselected in its list when it matches an item exactly.
        /// </summary>
        internal string steelCode, combinationsCode;
        /// <summary>
        /// The Save as default box starts from this value, so it is ticked only when the caller
        /// hands in "y".
        /// </summary>
        internal string saveDefault = "n";

        /// <summary>
        /// Indexed like Ld and delta, with the row for the stage and the column for the case, so OK
        /// can read each box straight back into the matching cell.
        /// </summary>
        private TextBox[,] textBox_Ld = new TextBox[4, 4], textBox_delta = new TextBox[4, 4];
        private CheckBox[] checkBox_Ld = new CheckBox[4], checkBox_delta = new CheckBox[4];
        private CheckBox checkBox_DontCamber, checkBox_SaveDefault;
        private TextBox textBox_CamberSpan, textBox_WeightLess, textBox_WeightGreater, textBox_DepthLess, textBox_DepthGreater;
        private TextBox textBox_CamberPercent, textBox_CamberMinimum, textBox_CamberMaximum, textBox_MinPartial;
        private ComboBox comboBox_SteelCode, comboBox_CombinationsCode;
        private Button button_OK, button_Cancel;

        /// <summary>
        /// No controls are built here. The form only gets its size and style, and Load builds the
        /// controls once the caller's values are in place.
        /// </summary>
        public Criteria()
        {
            Text = "Options";
            ClientSize = new Size(720, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += Criteria_Load;
        }

        /// <summary>
        /// Builds the boxes once the caller has handed the values and unit labels in.
        /// </summary>
        private void Criteria_Load(object sender, EventArgs e)
        {
            // Column headers are written twice: one set over the ratio boxes starting at x = 160
            // and one over the absolute boxes starting at x = 480, with 60 pixels between columns.
            string[] stages = { "Steel", "Shored", "Unshored", "Cantilever" }, cases = { "CL", "CD+CL", "L", "D+L" };
            AddLabel("Deflection limits", 10, 10);
            for (int c = 0; c < 4; c++)
            {
                AddLabel(cases[c], 160 + 60 * c, 30);
                AddLabel(cases[c], 480 + 60 * c, 30);
            }
            for (int s = 0; s < 4; s++)
            {
                // Rows are 28 pixels apart, starting at 55; the cantilever row (s = 3) sits at y =
                // 139.
                int y = 55 + 28 * s;
                AddLabel(stages[s], 10, y);
                checkBox_Ld[s] = AddCheckBox("L/Δ", useLd[s], 90, y);
                // The checkbox text takes the inches label, so a null label leaves only "Δ ()".
                checkBox_delta[s] = AddCheckBox("Δ (" + inches + ")", useDelta[s], 405, y);
                for (int c = 0; c < 4; c++)
                {
                    // ToString here and Parse in OK both use the current culture, so an untouched
                    // box reads back as the value handed in.
                    textBox_Ld[s, c] = AddTextBox(Ld[s, c].ToString(), 160 + 60 * c, y);
                    textBox_delta[s, c] = AddTextBox(delta[s, c].ToString(), 480 + 60 * c, y);
                }
            }

            // The camber and partial-composite boxes below each show the current field value and
            // are read back in OK in a fixed order.
            checkBox_DontCamber = AddCheckBox("Do not camber", dontCamber, 10, 180);
            AddLabel("No camber for spans under", 10, 210);
            textBox_CamberSpan = AddTextBox(camberSpan.ToString(), 230, 210);
            AddLabel(feet, 290, 210);
            AddLabel("Camber weights from", 10, 240);
            textBox_WeightLess = AddTextBox(weightLess.ToString(), 230, 240);
            AddLabel("to", 290, 240);
            textBox_WeightGreater = AddTextBox(weightGreater.ToString(), 320, 240);
            AddLabel(lb_ft, 380, 240);
            AddLabel("Camber depths from", 10, 270);
            textBox_DepthLess = AddTextBox(depthLess.ToString(), 230, 270);
            AddLabel("to", 290, 270);
            textBox_DepthGreater = AddTextBox(depthGreater.ToString(), 320, 270);
            AddLabel(inches, 380, 270);
            AddLabel("Camber, % of dead load deflection", 10, 300);
            textBox_CamberPercent = AddTextBox(camberPercent.ToString(), 230, 300);
            AddLabel("from", 290, 300);
            textBox_CamberMinimum = AddTextBox(camberMinimum.ToString(), 320, 300);
            AddLabel("to", 380, 300);
            textBox_CamberMaximum = AddTextBox(camberMaximum.ToString(), 410, 300);
            AddLabel(inches, 470, 300);
            AddLabel("Minimum partial composite, %", 10, 330);
            textBox_MinPartial = AddTextBox(minPartial.ToString(), 230, 330);

            AddLabel("Steel design", 480, 180);
            // A handed-in code that matches none of these items leaves the box with no selection.
            comboBox_SteelCode = AddComboBox(steelCode, 480, 200, "AISC 360-10", "AISC 360-16", "CSA S16-19");
            AddLabel("Load combinations", 480, 240);
            // Only one combination code is offered.
            comboBox_CombinationsCode = AddComboBox(combinationsCode, 480, 260, "ASCE 7-10/16");
            checkBox_SaveDefault = AddCheckBox("Save as default", saveDefault, 10, 375);

            // OK has no DialogResult of its own, so only its handler decides whether the dialog
            // closes. Cancel's DialogResult closes the dialog directly.
            button_OK = new Button { Text = "OK", Left = 530, Top = 380 };
            button_Cancel = new Button { Text = "Cancel", Left = 620, Top = 380, DialogResult = DialogResult.Cancel };
            button_OK.Click += button_OK_Click;
            Controls.Add(button_OK);
            Controls.Add(button_Cancel);
            // Enter runs the same checks as clicking OK; Escape cancels.
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        /// <summary>
        /// Reads every box and closes with OK. A box that does not hold a number (a whole number
        /// for the ratios and percentages) is refused with a message; the values handed in then
        /// stay as they were and the dialog stays open.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Local copies that collect the parsed values, so a failure partway through changes no
            // field.
            int[,] newLd = new int[4, 4];
            double[,] newDelta = new double[4, 4];
            // The order matches the boxes array below and the assignments after the catch: 0 span,
            // 1 and 2 weights, 3 and 4 depths, 5 minimum, 6 maximum.
            double[] camber = new double[7];
            int percent, partial;
            try
            {
                for (int s = 0; s < 4; s++)
                {
                    for (int c = 0; c < 4; c++)
                    {
                        // int.Parse refuses a ratio with a decimal point, such as "360.5", and the
                        // catch below handles it like any other non-number.
                        newLd[s, c] = int.Parse(textBox_Ld[s, c].Text);
                        newDelta[s, c] = double.Parse(textBox_delta[s, c].Text);
                    }
                }
                TextBox[] boxes = { textBox_CamberSpan, textBox_WeightLess, textBox_WeightGreater, textBox_DepthLess, textBox_DepthGreater, textBox_CamberMinimum, textBox_CamberMaximum };
                for (int i = 0; i < 7; i++)
                { camber[i] = double.Parse(boxes[i].Text); }
                // Both percentages must be whole numbers for the same reason.
                percent = int.Parse(textBox_CamberPercent.Text);
                partial = int.Parse(textBox_MinPartial.Text);
            }
            catch (FormatException)
            {
                // Nothing has been written to the fields yet, so returning here keeps every value
                // as it was and leaves the dialog open.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
            // Every parse has succeeded by this point, so all fields are written together from the
            // local copies.
            Ld = newLd;
            delta = newDelta;
            // Each flag is saved whether or not its limits were edited.
            for (int s = 0; s < 4; s++)
            {
                useLd[s] = checkBox_Ld[s].Checked ? "y" : "n";
                useDelta[s] = checkBox_delta[s].Checked ? "y" : "n";
            }
            dontCamber = checkBox_DontCamber.Checked ? "y" : "n";
            camberSpan = camber[0];
            weightLess = camber[1];
            weightGreater = camber[2];
            depthLess = camber[3];
            depthGreater = camber[4];
            camberMinimum = camber[5];
            camberMaximum = camber[6];
            camberPercent = percent;
            minPartial = partial;
            // A code handed in that the lists do not hold (such as an older name) is kept.
            steelCode = (string)comboBox_SteelCode.SelectedItem ?? steelCode;
            combinationsCode = (string)comboBox_CombinationsCode.SelectedItem ?? combinationsCode;
            saveDefault = checkBox_SaveDefault.Checked ? "y" : "n";
            // Setting DialogResult on the modal dialog closes it with OK.
            DialogResult = DialogResult.OK;
        }

        private void AddLabel(string text, int x, int y)
        {
            // The label sits 3 pixels below y, so its text lines up with a box placed at the same
            // y.
            Controls.Add(new Label { Text = text, Left = x, Top = y + 3, AutoSize = true });
        }

        private TextBox AddTextBox(string text, int x, int y)
        {
            TextBox box = new TextBox { Text = text, Left = x, Top = y, Width = 55 };
            Controls.Add(box);
            return box;
        }

        private CheckBox AddCheckBox(string text, string flag, int x, int y)
        {
            // Only the exact text "y" ticks the box.
            CheckBox box = new CheckBox { Text = text, Checked = flag == "y", Left = x, Top = y, AutoSize = true };
            Controls.Add(box);
            return box;
        }

        private ComboBox AddComboBox(string value, int x, int y, params string[] items)
        {
            ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = x, Top = y, Width = 150 };
            box.Items.AddRange(items);
            // The selection is made after the items are added, because it can only match an item
            // already in the list.
            box.SelectedItem = value;
            Controls.Add(box);
            return box;
        }
    }
}
