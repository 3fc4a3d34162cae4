/*
 * Edits the lateral bracing of a multi-span beam in a dialog. The caller fills the public fields
 * before showing it and reads them back after it closes. The load handler turns bracingStatus into
 * a radio choice, builds the segment list from numberOfSupports and the cantilever flags, and
 * fills the controls. In per-span mode, the six location boxes and their Top and Bottom flange
 * checkboxes show one column of bracingDistance, bracingTop and bracingBottom, chosen by
 * bracingSegment. AssignValues parses typed text into the fields and UpdateInput shows them again
 * with limits applied, while the checkbox handlers write straight into the arrays for the current
 * segment.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CustomMessageBox;

namespace SteelBm
{
    public partial class Lateral_Bracing : Form
    {
        /// <summary>
        /// Bracing point locations indexed [point, segment]. The code here uses points 1 to 6 and
        /// segments 1 to 7, where 6 and 7 are the left and right cantilevers. A value of 0 means no
        /// point and shows as a blank box.
        /// </summary>
        internal double[,] bracingDistance = new double[7, 8];
        /// <summary>
        /// Length of each segment, indexed like the columns of bracingDistance. UpdateInput uses it
        /// to cap shown locations and uses half of it to cap the spacing.
        /// </summary>
        internal double[] spanLength = new double[8];
        /// <summary>
        /// Per-point flags, "y" when that flange is braced at that location. Any other value,
        /// including null before the caller fills them, shows as unchecked.
        /// </summary>
        internal string[,] bracingTop = new string[7, 8], bracingBottom = new string[7, 8];
        /// <summary>
        /// bracingStatus holds "Continuous", "Spacing", "Unbraced" or "PerSpan". The load handler
        /// treats any other value as per-span mode.
        /// </summary>
        internal string continuouslyBraced = "n", bracingStatus = "Continuous";
        /// <summary>
        /// For values 2 to 6, the load handler lists one span fewer than this count. Other values
        /// leave the designer's list of entries in place.
        /// </summary>
        internal int numberOfSupports;
        /// <summary>
        /// Only "y" adds the L Cant entry to the segment list; the same holds for R Cant below.
        /// </summary>
        internal string leftCantExists;
        internal string rightCantExists;
        /// <summary>
        /// Column of the arrays that the table shows and that every handler writes into. Only the
        /// segment combo box changes it.
        /// </summary>
        int bracingSegment = 1;
        /// <summary>
        /// Text of the box when it gained focus. textBox_Leave compares against it, so tabbing
        /// through a box without editing it does not parse it again.
        /// </summary>
        private string textInControl;

        /// <summary>
        /// Only "us" is tested; any other value gets metre labels and the 0.9 minimum spacing.
        /// </summary>
        internal string units;              // Unit String - us or SI
        /// <summary>
        /// The box whose Enter ran last. Leave reads its text and, after a parse error, gives it
        /// focus again.
        /// </summary>
        private Control lastControlEntered;

        /// <summary>
        /// Spacing used in "Spacing" mode, in the same units as the labels. After UpdateInput it is
        /// at least 3 ft or 0.9 m.
        /// </summary>
        internal double bracingSpacing;


        public Lateral_Bracing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the spacing box and the six location boxes into the fields for the current segment
        /// only. A bad number throws FormatException out to the caller, and the lines after it do
        /// not run.
        /// </summary>
        private void AssignValues()
        {
            // Spacing has no blank check, so an empty box throws. Because it is parsed first, a
            // bad spacing leaves every location of the segment unchanged.
            bracingSpacing = double.Parse(textBox_spacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // A blank location stores 0, which UpdateInput shows as blank again. Parsing uses
            // NumberStyles.Number with the current culture, so that culture's group and decimal
            // separators are accepted.
            bracingDistance[1, bracingSegment] = (textBox_BracingLocation1.Text != "") ? double.Parse(textBox_BracingLocation1.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            bracingDistance[2, bracingSegment] = (textBox_BracingLocation2.Text != "") ? double.Parse(textBox_BracingLocation2.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            bracingDistance[3, bracingSegment] = (textBox_BracingLocation3.Text != "") ? double.Parse(textBox_BracingLocation3.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            bracingDistance[4, bracingSegment] = (textBox_BracingLocation4.Text != "") ? double.Parse(textBox_BracingLocation4.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            bracingDistance[5, bracingSegment] = (textBox_BracingLocation5.Text != "") ? double.Parse(textBox_BracingLocation5.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            bracingDistance[6, bracingSegment] = (textBox_BracingLocation6.Text != "") ? double.Parse(textBox_BracingLocation6.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
        }
        /// <summary>
        /// Pushes the fields for the current segment back into the controls and applies limits on
        /// the way. The spacing limits are written back to bracingSpacing. A clamped location
        /// changes only the text until AssignValues reads it again.
        /// </summary>
        private void UpdateInput()
        {
            textBox_spacing.Text = bracingSpacing.ToString("F2");

            // The half-span cap runs before the minimum, so the minimum wins on short segments.
            // With a 4 ft span and a spacing of 5, the cap gives 2.00 and the US minimum then
            // raises it to 3.00.
            if (bracingSpacing > (spanLength[bracingSegment] / 2))
            {
                textBox_spacing.Text = (spanLength[bracingSegment] / 2).ToString("F2");
                bracingSpacing = spanLength[bracingSegment] / 2;
            }

            // Here 3 ft and 0.9 m serve as the floor in each unit system; the SI branch covers
            // every units value other than "us".
            if (units == "us")
            {
                if (bracingSpacing < 3)
                {
                    textBox_spacing.Text = "3.00";
                    bracingSpacing = 3;
                }
            }
            else
            {
                if (bracingSpacing < 0.9)
                {
                    textBox_spacing.Text = "0.90";
                    bracingSpacing = 0.9;
                }
            }

            // A location above zero is shown capped at the span length, so 25 on a 20 ft span
            // shows as 20.00. Zero or a negative value shows blank.
            textBox_BracingLocation1.Text = (bracingDistance[1, bracingSegment] > 0) ? Math.Min(bracingDistance[1, bracingSegment], spanLength[bracingSegment]).ToString("F2") : "";

            // Blank rows are unchecked and disabled. If a box was checked, the change fires its
            // handler, which writes "n" into this row of the current segment.
            if (textBox_BracingLocation1.Text == "")
            {
                checkBox_TopBracing1.Checked = false;
                checkBox_BottomBracing1.Checked = false;
                checkBox_TopBracing1.Enabled = false;
                checkBox_BottomBracing1.Enabled = false;
            }
            else
            {
                checkBox_TopBracing1.Enabled = true;
                checkBox_BottomBracing1.Enabled = true;
            }

            textBox_BracingLocation2.Text = (bracingDistance[2, bracingSegment] > 0) ? Math.Min(bracingDistance[2, bracingSegment], spanLength[bracingSegment]).ToString("F2") : "";

            if (textBox_BracingLocation2.Text == "")
            {
                checkBox_TopBracing2.Checked = false;
                checkBox_BottomBracing2.Checked = false;
                checkBox_TopBracing2.Enabled = false;
                checkBox_BottomBracing2.Enabled = false;
            }
            else
            {
                checkBox_TopBracing2.Enabled = true;
                checkBox_BottomBracing2.Enabled = true;
            }

            textBox_BracingLocation3.Text = (bracingDistance[3, bracingSegment] > 0) ? Math.Min(bracingDistance[3, bracingSegment], spanLength[bracingSegment]).ToString("F2") : "";

            if (textBox_BracingLocation3.Text == "")
            {
                checkBox_TopBracing3.Checked = false;
                checkBox_BottomBracing3.Checked = false;
                checkBox_TopBracing3.Enabled = false;
                checkBox_BottomBracing3.Enabled = false;
            }
            else
            {
                checkBox_TopBracing3.Enabled = true;
                checkBox_BottomBracing3.Enabled = true;
            }

            textBox_BracingLocation4.Text = (bracingDistance[4, bracingSegment] > 0) ? Math.Min(bracingDistance[4, bracingSegment], spanLength[bracingSegment]).ToString("F2") : "";

            if (textBox_BracingLocation4.Text == "")
            {
                checkBox_TopBracing4.Checked = false;
                checkBox_BottomBracing4.Checked = false;
                checkBox_TopBracing4.Enabled = false;
                checkBox_BottomBracing4.Enabled = false;
            }
            else
            {
                checkBox_TopBracing4.Enabled = true;
                checkBox_BottomBracing4.Enabled = true;
            }

            textBox_BracingLocation5.Text = (bracingDistance[5, bracingSegment] > 0) ? Math.Min(bracingDistance[5, bracingSegment], spanLength[bracingSegment]).ToString("F2") : "";

            if (textBox_BracingLocation5.Text == "")
            {
                checkBox_TopBracing5.Checked = false;
                checkBox_BottomBracing5.Checked = false;
                checkBox_TopBracing5.Enabled = false;
                checkBox_BottomBracing5.Enabled = false;
            }
            else
            {
                checkBox_TopBracing5.Enabled = true;
                checkBox_BottomBracing5.Enabled = true;
            }

            textBox_BracingLocation6.Text = (bracingDistance[6, bracingSegment] > 0) ? Math.Min(bracingDistance[6, bracingSegment], spanLength[bracingSegment]).ToString("F2") : "";

            if (textBox_BracingLocation6.Text == "")
            {
                checkBox_TopBracing6.Checked = false;
                checkBox_BottomBracing6.Checked = false;
                checkBox_TopBracing6.Enabled = false;
                checkBox_BottomBracing6.Enabled = false;
            }
            else
            {
                checkBox_TopBracing6.Enabled = true;
                checkBox_BottomBracing6.Enabled = true;
            }

            // Restores the checked state from the arrays after the enable pass. Each change to
            // Checked fires the matching handler, which writes the same value back into the
            // current segment.
            if (bracingTop[1, bracingSegment] == "y")
            {
                checkBox_TopBracing1.Checked = true;
            }
            else
            {
                checkBox_TopBracing1.Checked = false;
            }

            if (bracingTop[2, bracingSegment] == "y")
            {
                checkBox_TopBracing2.Checked = true;
            }
            else
            {
                checkBox_TopBracing2.Checked = false;
            }

            if (bracingTop[3, bracingSegment] == "y")
            {
                checkBox_TopBracing3.Checked = true;
            }
            else
            {
                checkBox_TopBracing3.Checked = false;
            }

            if (bracingTop[4, bracingSegment] == "y")
            {
                checkBox_TopBracing4.Checked = true;
            }
            else
            {
                checkBox_TopBracing4.Checked = false;
            }

            if (bracingTop[5, bracingSegment] == "y")
            {
                checkBox_TopBracing5.Checked = true;
            }
            else
            {
                checkBox_TopBracing5.Checked = false;
            }

            if (bracingTop[6, bracingSegment] == "y")
            {
                checkBox_TopBracing6.Checked = true;
            }
            else
            {
                checkBox_TopBracing6.Checked = false;
            }

            if (bracingBottom[1, bracingSegment] == "y")
            {
                checkBox_BottomBracing1.Checked = true;
            }
            else
            {
                checkBox_BottomBracing1.Checked = false;
            }

            if (bracingBottom[2, bracingSegment] == "y")
            {
                checkBox_BottomBracing2.Checked = true;
            }
            else
            {
                checkBox_BottomBracing2.Checked = false;
            }

            if (bracingBottom[3, bracingSegment] == "y")
            {
                checkBox_BottomBracing3.Checked = true;
            }
            else
            {
                checkBox_BottomBracing3.Checked = false;
            }

            if (bracingBottom[4, bracingSegment] == "y")
            {
                checkBox_BottomBracing4.Checked = true;
            }
            else
            {
                checkBox_BottomBracing4.Checked = false;
            }

            if (bracingBottom[5, bracingSegment] == "y")
            {
                checkBox_BottomBracing5.Checked = true;
            }
            else
            {
                checkBox_BottomBracing5.Checked = false;
            }

            if (bracingBottom[6, bracingSegment] == "y")
            {
                checkBox_BottomBracing6.Checked = true;
            }
            else
            {
                checkBox_BottomBracing6.Checked = false;
            }

        }

        /// <summary>
        /// Runs when the form loads. The caller must have set bracingStatus, numberOfSupports, the
        /// cantilever flags, units, spanLength and the arrays first. Setting the radio buttons here
        /// can fire their CheckedChanged handlers, which repeat the same visibility and size
        /// changes.
        /// </summary>
        private void Lateral_Bracing_Load(object sender, EventArgs e)
        {
            if (bracingStatus == "Continuous")
            {
                radioButton_continuouslyBraced.Checked = true;
                radioButton_bracedAtSpacing.Checked = false;
                radioButton_unbraced.Checked = false;
                radioButton_bracingPerSpan.Checked = false;

                textBox_spacing.Enabled = false;
                label_spacingUnits.Enabled = false;
                lateralBracingTable.Visible = false;
                label_segment.Visible = false;
                comboBox_BracingSegment.Visible = false;
                // At 330 wide, the table area to the right stays out of view; per-span mode widens
                // the form to 600 to show it.
                Size = new Size(330, 310);


            }
            else if (bracingStatus == "Spacing")
            {
                radioButton_continuouslyBraced.Checked = false;
                radioButton_bracedAtSpacing.Checked = true;
                radioButton_unbraced.Checked = false;
                radioButton_bracingPerSpan.Checked = false;

                textBox_spacing.Enabled = true;
                label_spacingUnits.Enabled = true;
                lateralBracingTable.Visible = false;
                label_segment.Visible = false;
                comboBox_BracingSegment.Visible = false;
                Size = new Size(330, 310);
            }
            else if (bracingStatus == "Unbraced")
            {
                radioButton_continuouslyBraced.Checked = false;
                radioButton_bracedAtSpacing.Checked = false;
                radioButton_unbraced.Checked = true;
                radioButton_bracingPerSpan.Checked = false;

                textBox_spacing.Enabled = false;
                label_spacingUnits.Enabled = false;
                lateralBracingTable.Visible = false;
                label_segment.Visible = false;
                comboBox_BracingSegment.Visible = false;
                Size = new Size(330, 310);
            }
            else
            {
                radioButton_continuouslyBraced.Checked = false;
                radioButton_bracedAtSpacing.Checked = false;
                radioButton_unbraced.Checked = false;
                radioButton_bracingPerSpan.Checked = true;

                textBox_spacing.Enabled = false;
                label_spacingUnits.Enabled = false;
                lateralBracingTable.Visible = true;
                label_segment.Visible = true;
                comboBox_BracingSegment.Visible = true;
                Size = new Size(600, 310);
            }

            // Add items to comboBox_BracingSegment
            if (numberOfSupports == 2)
            {
                // Rebuilds the span entries so there is one per span. The cantilever entries come
                // after the spans, so their index shifts with the span count. The selection
                // handler matches on item text rather than index, so the mapping to columns stays
                // fixed.
                comboBox_BracingSegment.Items.Clear();
                comboBox_BracingSegment.Items.Add("Span 1");
            }
            else if (numberOfSupports == 3)
            {
                comboBox_BracingSegment.Items.Clear();
                comboBox_BracingSegment.Items.Add("Span 1");
                comboBox_BracingSegment.Items.Add("Span 2");
            }
            else if (numberOfSupports == 4)
            {
                comboBox_BracingSegment.Items.Clear();
                comboBox_BracingSegment.Items.Add("Span 1");
                comboBox_BracingSegment.Items.Add("Span 2");
                comboBox_BracingSegment.Items.Add("Span 3");
            }
            else if (numberOfSupports == 5)
            {
                comboBox_BracingSegment.Items.Clear();
                comboBox_BracingSegment.Items.Add("Span 1");
                comboBox_BracingSegment.Items.Add("Span 2");
                comboBox_BracingSegment.Items.Add("Span 3");
                comboBox_BracingSegment.Items.Add("Span 4");
            }
            else if (numberOfSupports == 6)
            {
                comboBox_BracingSegment.Items.Clear();
                comboBox_BracingSegment.Items.Add("Span 1");
                comboBox_BracingSegment.Items.Add("Span 2");
                comboBox_BracingSegment.Items.Add("Span 3");
                comboBox_BracingSegment.Items.Add("Span 4");
                comboBox_BracingSegment.Items.Add("Span 5");
            }

            if (leftCantExists == "y")
            {
                comboBox_BracingSegment.Items.Add("L Cant");
            }

            if (rightCantExists == "y")
            {
                comboBox_BracingSegment.Items.Add("R Cant");
            }

            // Selecting the first entry fires SelectedIndexChanged, which sets bracingSegment from
            // that entry's text and runs UpdateInput. The call at the end of this method repeats
            // it.
            comboBox_BracingSegment.SelectedIndex = 0;

            // Both unit labels follow the same test as the minimum-spacing branch in UpdateInput.
            if (units == "us")
            {
                label_spacingUnits.Text = label_BracingLocationUnits.Text = "ft";
            }
            else
            {
                label_spacingUnits.Text = label_BracingLocationUnits.Text = "m";
            }

            UpdateInput();
        }

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set. Each
        /// of the four radio handlers therefore acts only when its own button is now checked,
        /// setting bracingStatus and the layout for that mode.
        /// </summary>
        private void radioButton_continuouslyBraced_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_continuouslyBraced.Checked)
            {
                bracingStatus = "Continuous";

                textBox_spacing.Enabled = false;
                label_spacingUnits.Enabled = false;

                lateralBracingTable.Visible = false;
                label_segment.Visible = false;
                comboBox_BracingSegment.Visible = false;

                Size = new System.Drawing.Size(330, 310);
            }
        }

        private void radioButton_bracedAtSpacing_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_bracedAtSpacing.Checked)
            {
                bracingStatus = "Spacing";

                textBox_spacing.Enabled = true;
                label_spacingUnits.Enabled = true;

                lateralBracingTable.Visible = false;
                label_segment.Visible = false;
                comboBox_BracingSegment.Visible = false;
                Size = new System.Drawing.Size(330, 310);
            }
        }

        private void radioButton_unbraced_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_unbraced.Checked)
            {
                bracingStatus = "Unbraced";

                textBox_spacing.Enabled = false;
                label_spacingUnits.Enabled = false;

                lateralBracingTable.Visible = false;
                label_segment.Visible = false;
                comboBox_BracingSegment.Visible = false;
                Size = new System.Drawing.Size(330, 310);
            }
        }

        private void radioButton_bracingPerSpan_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_bracingPerSpan.Checked)
            {
                bracingStatus = "PerSpan";

                textBox_spacing.Enabled = false;
                label_spacingUnits.Enabled = false;

                lateralBracingTable.Visible = true;
                label_segment.Visible = true;
                comboBox_BracingSegment.Visible = true;
                Size = new System.Drawing.Size(600, 310);
            }
        }

        /// <summary>
        /// Maps the chosen entry's text to a column: spans to 1 through 5, L Cant to 6 and R Cant
        /// to 7. Text that matches none of these leaves bracingSegment unchanged. The column
        /// changes before UpdateInput, so the boxes and checkboxes are refilled from the newly
        /// selected segment.
        /// </summary>
        private void comboBox_BracingSegment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((string)comboBox_BracingSegment.SelectedItem == "Span 1")
            {
                bracingSegment = 1;
            }
            else if ((string)comboBox_BracingSegment.SelectedItem == "Span 2")
            {
                bracingSegment = 2;
            }
            else if ((string)comboBox_BracingSegment.SelectedItem == "Span 3")
            {
                bracingSegment = 3;
            }
            else if ((string)comboBox_BracingSegment.SelectedItem == "Span 4")
            {
                bracingSegment = 4;
            }
            else if ((string)comboBox_BracingSegment.SelectedItem == "Span 5")
            {
                bracingSegment = 5;
            }
            else if ((string)comboBox_BracingSegment.SelectedItem == "L Cant")
            {
                bracingSegment = 6;
            }
            else if ((string)comboBox_BracingSegment.SelectedItem == "R Cant")
            {
                bracingSegment = 7;
            }

            UpdateInput();

        }

        /// <summary>
        /// ActiveControl is the box being entered, so the saved text is its content at entry. Only
        /// text boxes are wired to this handler, so the cast gives the box itself.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
            lastControlEntered = sender as TextBox;
        }

        /// <summary>
        /// Commits and redisplays only when the text changed since Enter. On a parse error, a
        /// message shows and focus is sent back to the same box.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != lastControlEntered.Text)
                {
                    AssignValues();
                    UpdateInput();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                lastControlEntered.Focus();
            }
        }

        /// <summary>
        /// Filters typing to digits, '.', ',' and backspace (char 8). Anything else is marked
        /// handled, so it is not inserted. Pasted text does not pass through KeyPress, so
        /// AssignValues can still meet invalid input.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(8) && e.KeyChar != '.' && e.KeyChar != ',')   // accepts only digits, decimal separators and backspace
                {
                    e.Handled = true;
                }
                // '\r' is not a digit, so the test above has already marked it handled and it is
                // not inserted. It still commits the values and redisplays them, as leaving the
                // box would. Only the parse error is caught, and focus stays where it is.
                if (e.KeyChar == '\r')              // If "Enter" key was pressed
                {
                    AssignValues();
                    UpdateInput();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// The button's DialogResult of Cancel becomes the result. Values already written into the
        /// arrays, by checkbox handlers or by earlier commits, remain there.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Commits the current segment's text, then closes with the button's OK result.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                AssignValues();
                Close();
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Resetting the result to None keeps the dialog open, so the user can correct the
                // value.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Each of the twelve checkbox handlers writes "y" or "n" for its row into the current
        /// segment of bracingTop or bracingBottom. They also run when UpdateInput changes Checked,
        /// since CheckedChanged does not tell user clicks from code.
        /// </summary>
        private void checkBox_TopBracing1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopBracing1.Checked)
            {
                bracingTop[1, bracingSegment] = "y";
            }
            else
            {
                bracingTop[1, bracingSegment] = "n";
            }
        }

        private void checkBox_TopBracing2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopBracing2.Checked)
            {
                bracingTop[2, bracingSegment] = "y";
            }
            else
            {
                bracingTop[2, bracingSegment] = "n";
            }
        }

        private void checkBox_TopBracing3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopBracing3.Checked)
            {
                bracingTop[3, bracingSegment] = "y";
            }
            else
            {
                bracingTop[3, bracingSegment] = "n";
            }
        }

        private void checkBox_TopBracing4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopBracing4.Checked)
            {
                bracingTop[4, bracingSegment] = "y";
            }
            else
            {
                bracingTop[4, bracingSegment] = "n";
            }
        }

        private void checkBox_TopBracing5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopBracing5.Checked)
            {
                bracingTop[5, bracingSegment] = "y";
            }
            else
            {
                bracingTop[5, bracingSegment] = "n";
            }
        }

        private void checkBox_TopBracing6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopBracing6.Checked)
            {
                bracingTop[6, bracingSegment] = "y";
            }
            else
            {
                bracingTop[6, bracingSegment] = "n";
            }
        }

        /// <summary>
        /// The bottom flange rows mirror the top handlers but write into bracingBottom. Their row
        /// index matches the location box on the same table row.
        /// </summary>
        private void checkBox_BottomBracing1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BottomBracing1.Checked)
            {
                bracingBottom[1, bracingSegment] = "y";
            }
            else
            {
                bracingBottom[1, bracingSegment] = "n";
            }
        }

        private void checkBox_BottomBracing2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BottomBracing2.Checked)
            {
                bracingBottom[2, bracingSegment] = "y";
            }
            else
            {
                bracingBottom[2, bracingSegment] = "n";
            }
        }

        private void checkBox_BottomBracing3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BottomBracing3.Checked)
            {
                bracingBottom[3, bracingSegment] = "y";
            }
            else
            {
                bracingBottom[3, bracingSegment] = "n";
            }
        }

        private void checkBox_BottomBracing4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BottomBracing4.Checked)
            {
                bracingBottom[4, bracingSegment] = "y";
            }
            else
            {
                bracingBottom[4, bracingSegment] = "n";
            }
        }

        private void checkBox_BottomBracing5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BottomBracing5.Checked)
            {
                bracingBottom[5, bracingSegment] = "y";
            }
            else
            {
                bracingBottom[5, bracingSegment] = "n";
            }
        }

        private void checkBox_BottomBracing6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BottomBracing6.Checked)
            {
                bracingBottom[6, bracingSegment] = "y";
            }
            else
            {
                bracingBottom[6, bracingSegment] = "n";
            }
        }
    }
}
