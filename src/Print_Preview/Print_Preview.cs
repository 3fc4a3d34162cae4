/*
 * Lets the user pick a condensed or detailed report; clicking OK writes the choice into
 * PreviewCondensed before the button's OK DialogResult closes the form, while Cancel leaves the
 * field unchanged.
 */
using System;
using System.Windows.Forms;

namespace Print_Preview
{
    /// <summary>
    /// Chooses the report to preview or print. After OK, PreviewCondensed is "y" for the condensed
    /// report and "n" for the detailed one. The caller may set Text (for example "Print").
    /// </summary>
    public class Print_Preview : Form
    {
        /// <summary>
        /// Starts at "y", matching the condensed button that is checked by default.
        /// </summary>
        internal string PreviewCondensed = "y";
        private RadioButton radioButton_Condensed, radioButton_Detailed;
        private Button button_OK, button_Cancel;

        public Print_Preview()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            radioButton_Condensed = new RadioButton { Text = "Condensed report", Left = 20, Top = 15, Width = 200, Checked = true };
            radioButton_Detailed = new RadioButton { Text = "Detailed report", Left = 20, Top = 40, Width = 200 };
            button_OK = new Button { Text = "OK", Left = 40, Top = 75, DialogResult = DialogResult.OK };
            button_Cancel = new Button { Text = "Cancel", Left = 125, Top = 75, DialogResult = DialogResult.Cancel };
            button_OK.Click += button_OK_Click;
            Controls.AddRange(new Control[] { radioButton_Condensed, radioButton_Detailed, button_OK, button_Cancel });
            Text = "Print Preview";
            ClientSize = new System.Drawing.Size(240, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            PreviewCondensed = radioButton_Condensed.Checked ? "y" : "n";
        }
    }
}
