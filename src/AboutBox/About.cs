/*
 * Modal dialog whose three labels are filled from the internal fields when the form loads, so
 * values set after it is shown do not reach the labels.
 */
using System;
using System.Windows.Forms;

namespace AboutBox
{
    /// <summary>
    /// About box: shows the program's version, the company it is licensed to and the licence key
    /// (empty in trial mode). The caller sets the three before ShowDialog.
    /// </summary>
    public class About : Form
    {
        internal string companyName, License, version;
        private Label label_Version, label_Company, label_License;
        private Button button_OK;

        public About()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label_Version = new Label { Left = 20, Top = 15, Width = 280 };
            label_Company = new Label { Left = 20, Top = 40, Width = 280 };
            label_License = new Label { Left = 20, Top = 65, Width = 280 };
            button_OK = new Button { Text = "OK", Left = 120, Top = 100, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { label_Version, label_Company, label_License, button_OK });
            Text = "About";
            ClientSize = new System.Drawing.Size(320, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = CancelButton = button_OK;
            Load += About_Load;
        }

        /// <summary>
        /// A null field adds nothing to its label, so that label shows only its fixed prefix.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            label_Version.Text = "Version " + version;
            label_Company.Text = "Licensed to: " + companyName;
            label_License.Text = "License: " + License;
        }
    }
}
