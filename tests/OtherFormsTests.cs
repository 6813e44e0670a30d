/*
 * Opens the secondary windows as a user would, through MainForm's menu strip, and checks what they
 * do to the main form: the units dialog, the viewer for a saved results file and the about box.
 * OpenFromMenu clicks an item and expects exactly one window of the wanted type in
 * Application.OpenForms, and the tests that use it show the main form first. The cases reuse the
 * entries and helpers of MainFormTests, so the millimetre and calorie values checked there also
 * appear here.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class OtherFormsTests
    {
        private static T OpenFromMenu<T>(MainForm form, string menu, string item) where T : Form
        {
            // Items and DropDownItems are looked up by Name; an unknown name gives null, and the
            // cast or PerformClick then throws.
            ToolStripMenuItem menuItem = (ToolStripMenuItem)form.MainMenuStrip.Items[menu];
            menuItem.DropDownItems[item].PerformClick();
            // Single fails if the click opened no window or more than one; a handler that showed
            // its window modally would block PerformClick and never reach this line.
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// PerformClick raises Click as a user would, so the handler wired in the form's layout
        /// code runs.
        /// </summary>
        private static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        private static void ChooseUnits(MainForm form, string length, string energy)
        {
            Form_Units units = OpenFromMenu<Form_Units>(form, "optionsToolStripMenuItem", "unitsToolStripMenuItem");
            ((RadioButton)units.Controls.Find(length, true)[0]).Checked = true;
            ((RadioButton)units.Controls.Find(energy, true)[0]).Checked = true;
            Click(units, "btnOK");
            // Closing a form shown without a dialog loop disposes it, so IsDisposed shows that OK
            // closed the dialog.
            Assert.True(units.IsDisposed);
        }

        [Fact]
        public void UnitsChosenWithOKChangeWhatCalculateShows()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                MainFormTests.Enter(form, "138", "25", "0.2");
                // A first calculation fills the results, so the unit change can be seen blanking
                // them.
                form.Calculate_Values();

                // Inches and joules: OK blanks the gap result, and the next calculation gives the
                // same case in the new units.
                ChooseUnits(form, "rbtnInches", "rbtnJoules");
                Assert.Equal("__", MainFormTests.Text(form, "lblGapResult"));
                form.btnCalculate_Click(null, EventArgs.Empty);
                // Result text and unit label are joined with a space, so each assertion checks the
                // number and its unit together.
                Assert.Equal("7 inches", MainFormTests.Text(form, "lblGapResult") + " " + form.lblGapUnits.Text);
                Assert.Equal("29 inches", MainFormTests.Text(form, "lblWorkDistanceResult") + " " + form.lblWorkDistanceUnits.Text);
                // In J/cm^2 the energy is shown unrounded, while the same case gives 6.7 in
                // cal/cm^2.
                Assert.Equal("27.9166666666667 J/cm^2", MainFormTests.Text(form, "lblEnergyResult") + " " + form.lblEnergyUnits.Text);
                // The risk category is 2 in both energy units.
                Assert.Equal("2", MainFormTests.Text(form, "lblPPEResult"));
                Assert.Equal("132 inches", MainFormTests.Text(form, "lblLimitedApproachBoundaryResult") + " " + form.lblLimitedApproachBoundaryUnits.Text);
                Assert.Equal("43 inches", MainFormTests.Text(form, "lblRestrictedApproachBoundaryResult") + " " + form.lblRestrictedApproachBoundaryUnits.Text);
                Assert.Equal("37 inches", MainFormTests.Text(form, "lblProhibitedApproachBoundaryResult") + " " + form.lblProhibitedApproachBoundaryUnits.Text);

                // Switching back gives the millimetre and calorie results of MainFormTests again.
                ChooseUnits(form, "rbtnMm", "rbtnCalories");
                form.btnCalculate_Click(null, EventArgs.Empty);
                Assert.Equal("202 mm", MainFormTests.Text(form, "lblGapResult") + " " + form.lblGapUnits.Text);
                Assert.Equal("6.7 cal/cm^2", MainFormTests.Text(form, "lblEnergyResult") + " " + form.lblEnergyUnits.Text);
                Assert.Equal("940 mm", MainFormTests.Text(form, "lblProhibitedApproachBoundaryResult") + " " + form.lblProhibitedApproachBoundaryUnits.Text);
            }
        }

        [Fact]
        public void UnitsOpenShowingTheMainFormsUnitsAndCancelChangesNothing()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The units are set by writing the labels directly, so the dialog has to read them
                // to open on inches and joules.
                form.lblGapUnits.Text = "inches";
                form.lblEnergyUnits.Text = "J/cm^2";
                MainFormTests.Enter(form, "138", "25", "0.2");
                form.Calculate_Values();

                Form_Units units = OpenFromMenu<Form_Units>(form, "optionsToolStripMenuItem", "unitsToolStripMenuItem");
                Assert.True(((RadioButton)units.Controls.Find("rbtnInches", true)[0]).Checked);
                Assert.True(((RadioButton)units.Controls.Find("rbtnJoules", true)[0]).Checked);
                ((RadioButton)units.Controls.Find("rbtnMm", true)[0]).Checked = true;
                // mm was chosen but Cancel discards it: the labels keep their text, and the gap
                // result "7" stays because only OK blanks the results.
                Click(units, "btnCancel");

                Assert.True(units.IsDisposed);
                Assert.Equal("inches", form.lblGapUnits.Text);
                Assert.Equal("J/cm^2", form.lblEnergyUnits.Text);
                Assert.Equal("7", MainFormTests.Text(form, "lblGapResult"));
            }
        }

        [Fact]
        public void ResultsShowEveryRecordOfASavedFile()
        {
            // Builds a two-record file with the same calls as the save test, and disposes the form
            // before the viewer reads the file.
            string path = Path.GetTempFileName();
            try
            {
                using (MainForm form = new MainForm())
                {
                    MainFormTests.Enter(form, "138", "25", "0.2");
                    form.Calculate_Values();
                    form.WriteToFile(path);
                    MainFormTests.Enter(form, "20", "8", "0.5");
                    form.Calculate_Values();
                    form.AppendToFile(path);
                }
                // Form_Results takes the path directly; disposing it at the end of the using block
                // closes it without any menu.
                using (Form_Results results = new Form_Results(path))
                {
                    TextBox box = (TextBox)results.Controls.Find("tbxResults", true)[0];
                    // The window title is the full path it was given.
                    Assert.Equal(path, results.Text);
                    Assert.True(box.ReadOnly);
                    // Blank lines are dropped on both sides, so only the record lines and their
                    // order must match, whatever the box does with blank lines.
                    Assert.Equal(File.ReadAllLines(path).Where(line => line != ""), box.Lines.Where(line => line != ""));
                    // Two voltage lines show that both records appear, not only the last one.
                    Assert.Equal(2, box.Lines.Count(line => line.StartsWith("System Line Voltage:")));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndOKClosesIt()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                AboutBox about = OpenFromMenu<AboutBox>(form, "helpToolStripMenuItem", "aboutToolStripMenuItem");
                Assert.Equal("About", about.Text);
                Assert.Equal("Phase to Ground Arcs in Open Air", MainFormTests.Text(about, "lblProductName"));
                // The label must match the assembly's informational version attribute; if the
                // assembly has no such attribute, GetCustomAttribute returns null and the test
                // throws.
                string version = typeof(AboutBox).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                Assert.Equal("Version " + version, MainFormTests.Text(about, "lblVersion"));
                Click(about, "btnOK");
                // Disposed after OK, since the about box was shown without a dialog loop.
                Assert.True(about.IsDisposed);
            }
        }
    }
}
