/*
 * Opens the small dialogs modally through Ui.Run and acts on their controls while they are up: the
 * units picker, the options (criteria) dialog, print preview and about box. For each one it checks
 * what the public fields hold after OK or Cancel. Options() seeds the criteria dialog the way the
 * main window would, so the edits and the refusal can be compared with known defaults.
 */
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    public class DialogTests
    {
        [Fact]
        public void UnitsHandsBackTheSystemChosen()
        {
            // The preset "me" must select the ME radio button when the dialog opens, and OK must
            // return the lowercase code of the button picked.
            var dialog = new UnitSystem.Units { selectedUnits = "me" };
            DialogResult result = Ui.Run(dialog, () =>
            {
                Assert.True(Ui.Get<RadioButton>(dialog, "radioButton_ME").Checked);
                Ui.Get<RadioButton>(dialog, "radioButton_SI").Checked = true;
                Ui.Get<Button>(dialog, "button_OK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("si", dialog.selectedUnits);
        }

        static Criteria Options()
        {
            // Handed in as optionsToolStripMenuItem_Click does, with the program's defaults.
            return new Criteria
            {
                steel_Ld_CL = 360, steel_delta_D_L = 1, cantilever_Ld = "y", cantilever_delta = "n",
                dontCamber = "n", camberPercent = 75, camberMinimum = 0.75, minPartial = 25,
                inches = "in", feet = "ft", lb_ft = "lb/ft", steelCode = "AISC 360-16", combinationsCode = "ASCE 7-10/16"
            };
        }

        [Fact]
        public void OptionsOkHandsBackTheValuesEdited()
        {
            var dialog = Options();
            DialogResult result = Ui.Run(dialog, () =>
            {
                // Index [0, 0] of the Ld boxes feeds steel_Ld_CL, and [0, 3] of the deflection
                // boxes feeds steel_delta_D_L, as the asserts below show.
                Ui.Get<TextBox[,]>(dialog, "textBox_Ld")[0, 0].Text = "480";
                Ui.Get<TextBox[,]>(dialog, "textBox_delta")[0, 3].Text = "1.25";
                // Check box index 3 maps to the cantilever flags: ticking the deflection one gives
                // cantilever_delta "y", and unticking the Ld one gives "n".
                Ui.Get<CheckBox[]>(dialog, "checkBox_delta")[3].Checked = true;
                Ui.Get<CheckBox[]>(dialog, "checkBox_Ld")[3].Checked = false;
                Ui.Get<TextBox>(dialog, "textBox_CamberMinimum").Text = "1";
                Ui.Get<TextBox>(dialog, "textBox_MinPartial").Text = "50";
                Ui.Get<CheckBox>(dialog, "checkBox_DontCamber").Checked = true;
                Ui.Get<ComboBox>(dialog, "comboBox_SteelCode").SelectedItem = "CSA S16-19";
                Ui.Get<CheckBox>(dialog, "checkBox_SaveDefault").Checked = true;
                Ui.Get<Button>(dialog, "button_OK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(480, dialog.steel_Ld_CL);
            Assert.Equal(1.25, dialog.steel_delta_D_L);
            Assert.Equal("y", dialog.cantilever_delta);
            Assert.Equal("n", dialog.cantilever_Ld);
            Assert.Equal(1, dialog.camberMinimum);
            // camberPercent was not touched, so it must come back at its seeded 75.
            Assert.Equal(75, dialog.camberPercent);
            Assert.Equal(50, dialog.minPartial);
            Assert.Equal("y", dialog.dontCamber);
            Assert.Equal("CSA S16-19", dialog.steelCode);
            Assert.Equal("ASCE 7-10/16", dialog.combinationsCode);
            Assert.Equal("y", dialog.saveDefault);
        }

        [Fact]
        public void OptionsRefuseANonNumberAndCancelKeepsTheValues()
        {
            var dialog = Options();
            // The refusal's message box is modal, so PerformClick blocks until it closes. A timer
            // ticking inside that message loop finds the box by its type name, records that it
            // appeared, and closes it.
            bool told = false, stayedOpen = false;
            DialogResult result = Ui.Run(dialog, () =>
            {
                Ui.Get<TextBox[,]>(dialog, "textBox_Ld")[0, 0].Text = "480";
                Ui.Get<TextBox>(dialog, "textBox_CamberMinimum").Text = "abc";
                // The refusal's message box is closed as soon as it is up.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType().FullName.Contains("MessageBox")) { timer.Stop(); told = true; form.Close(); break; }
                    }
                };
                timer.Start();
                Ui.Get<Button>(dialog, "button_OK").PerformClick();
                timer.Dispose();
                // A DialogResult of None means the refused OK did not close the dialog.
                stayedOpen = dialog.Visible && dialog.DialogResult == DialogResult.None;
                Ui.Get<Button>(dialog, "button_Cancel").PerformClick();
            });
            Assert.True(told && stayedOpen);
            Assert.Equal(DialogResult.Cancel, result);
            // Cancel after the refused OK leaves both fields at the seeded 360 and 0.75, so the
            // 480 typed earlier was not stored either.
            Assert.Equal(360, dialog.steel_Ld_CL);
            Assert.Equal(0.75, dialog.camberMinimum);
        }

        [Fact]
        public void PrintPreviewChoosesTheDetailedReport()
        {
            var dialog = new Print_Preview.Print_Preview();
            DialogResult result = Ui.Run(dialog, () =>
            {
                Ui.Get<RadioButton>(dialog, "radioButton_Detailed").Checked = true;
                Ui.Get<Button>(dialog, "button_OK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            // PreviewCondensed is a y/n flag, and choosing the detailed report sets it to "n".
            Assert.Equal("n", dialog.PreviewCondensed);
        }

        [Fact]
        public void AboutShowsCompanyLicenseAndVersion()
        {
            var dialog = new AboutBox.About { companyName = "Acme Engineering", License = "K-123", version = "5.2" };
            string shown = "";
            Ui.Run(dialog, () =>
            {
                // Reads only the top-level controls' Text, so each value must appear directly in
                // one of them.
                foreach (Control c in dialog.Controls) shown += c.Text + "\n";
            });
            Assert.Contains("Acme Engineering", shown);
            Assert.Contains("K-123", shown);
            Assert.Contains("5.2", shown);
        }
    }
}
