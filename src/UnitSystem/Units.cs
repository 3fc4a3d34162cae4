/*
 * Lets the user pick a unit system with three radio buttons plus a default checkbox. On load, the
 * button that matches selectedUnits is checked; OK writes the checked button back to it, while
 * Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;

namespace UnitSystem
{
    /// <summary>
    /// Units dialog: chooses the unit system, "us", "si" or "me" (metric), in selectedUnits. The
    /// caller presets selectedUnits with the current system and reads it back after OK.
    /// </summary>
    public class Units : Form
    {
        /// <summary>
        /// A preset other than "us", "si" or "me" leaves every button unchecked when the dialog
        /// loads.
        /// </summary>
        internal string selectedUnits = "us";
        /// <summary>Set the choice as the default units; the beam program hides it.</summary>
        internal CheckBox checkBox1;
        private RadioButton radioButton_US, radioButton_SI, radioButton_ME;
        private Button button_OK, button_Cancel;

        public Units()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            radioButton_US = new RadioButton { Text = "US (ft, in, kip)", Left = 20, Top = 15, Width = 200 };
            radioButton_SI = new RadioButton { Text = "SI (m, cm, kN)", Left = 20, Top = 40, Width = 200 };
            radioButton_ME = new RadioButton { Text = "Metric (m, cm, Tn)", Left = 20, Top = 65, Width = 200 };
            checkBox1 = new CheckBox { Text = "Set as default", Left = 20, Top = 95, Width = 200 };
            button_OK = new Button { Text = "OK", Left = 40, Top = 125, DialogResult = DialogResult.OK };
            button_Cancel = new Button { Text = "Cancel", Left = 125, Top = 125, DialogResult = DialogResult.Cancel };
            button_OK.Click += button_OK_Click;
            Controls.AddRange(new Control[] { radioButton_US, radioButton_SI, radioButton_ME, checkBox1, button_OK, button_Cancel });
            Text = "Units";
            ClientSize = new System.Drawing.Size(240, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            Load += Units_Load;
        }

        private void Units_Load(object sender, EventArgs e)
        {
            radioButton_US.Checked = selectedUnits == "us";
            radioButton_SI.Checked = selectedUnits == "si";
            radioButton_ME.Checked = selectedUnits == "me";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // If neither SI nor Metric is checked, including when no button is checked at all, the
            // result is "us".
            selectedUnits = radioButton_SI.Checked ? "si" : radioButton_ME.Checked ? "me" : "us";
        }
    }
}
