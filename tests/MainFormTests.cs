/*
 * Drives MainForm through its controls and internal methods, then checks the text it shows, the
 * messages it refuses entries with and the files it saves. Enter puts the three entries in, Text
 * reads any control back by name, and MessageShownBy runs an action while watching for a message
 * box, so a test gets the message back instead of blocking on it. The assembly attribute runs
 * tests one at a time, and MessageShownBy scans Application.OpenForms, which every open form in
 * the process shares. Most cases reuse 138 kV, 25 kA and 0.2 s, whose results several tests check.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The seven result labels, in the order CalculateFillsEveryResult lists its expected
        /// values; "__" is the blank text the tests expect after a refusal, an edit or a reset.
        /// </summary>
        private static readonly string[] ResultLabels =
        {
            "lblGapResult", "lblWorkDistanceResult", "lblEnergyResult", "lblPPEResult",
            "lblLimitedApproachBoundaryResult", "lblRestrictedApproachBoundaryResult", "lblProhibitedApproachBoundaryResult"
        };

        internal static string Text(Control form, string name)
        {
            // Searches child controls at every depth and takes the first match; a name that
            // matches nothing makes the indexer throw, which fails the test.
            return form.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Sets the boxes' Text as typing would, so anything the form does on a text change runs;
        /// one test relies on an edit blanking the results.
        /// </summary>
        internal static void Enter(MainForm form, string voltage, string current, string duration)
        {
            form.tbxVoltage.Text = voltage;
            form.tbxCurrent.Text = current;
            form.tbxDuration.Text = duration;
        }

        // Under Mono a message box is a Form in Application.OpenForms: a timer started before the
        // call closes it and hands back its message, or null when none was shown.
        internal static string MessageShownBy(Action action)
        {
            // Stays null unless a tick finds a message box, so a null return means no message was
            // shown.
            string message = null;
            Timer timer = new Timer();
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, and the
            // modal message box pumps them, so the handler runs while action is still blocked
            // inside the box.
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    // Only a form whose type is named MessageBoxForm counts, and its text is read
                    // from a non-public field by reflection.
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        // Stopped before Close so that no later tick looks again while the box is
                        // closing.
                        timer.Stop();
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // Runs on the test thread; if it shows a box, it returns only after the tick above has
            // closed that box.
            action();
            // If no box was shown, the timer may never have ticked and message is still null.
            timer.Dispose();
            return message;
        }

        [Fact]
        public void CalculateFillsEveryResult()
        {
            using (MainForm form = new MainForm())
            {
                Enter(form, "138", "25", "0.2");
                // The click handler is called directly with a null sender; a null message means
                // validation refused nothing.
                Assert.Null(MessageShownBy(() => form.btnCalculate_Click(null, EventArgs.Empty)));
                // In the default units, 138 kV, 25 kA and 0.2 s give a gap of 202, a working
                // distance of 686, an energy of 6.7, category 2 and boundaries of 3353, 1093 and
                // 940.
                Assert.Equal(new[] { "202", "686", "6.7", "2", "3353", "1093", "940" },
                    Array.ConvertAll(ResultLabels, name => Text(form, name)));
            }
        }

        [Fact]
        public void CalculateWithARefusedEntryShowsItsMessageAndLeavesResultsBlank()
        {
            using (MainForm form = new MainForm())
            {
                // With only the current empty, the refusal names the current, not the combined
                // message used when every entry is empty.
                Enter(form, "138", "", "0.2");
                Assert.Equal("The Fault Current should be numeric value above 0",
                    MessageShownBy(() => form.btnCalculate_Click(null, EventArgs.Empty)));
                // After a refusal, every label keeps its initial "__".
                Assert.All(ResultLabels, name => Assert.Equal("__", Text(form, name)));
            }
        }

        [Fact]
        public void ResetClearsEntriesAndResultsAndEditingClearsResults()
        {
            using (MainForm form = new MainForm())
            {
                Enter(form, "138", "25", "0.2");
                // Calculate_Values fills the results without going through the click handler.
                form.Calculate_Values();
                // Any edit after a calculation blanks the results, before another calculation
                // runs.
                form.tbxDuration.Text = "0.3";
                Assert.All(ResultLabels, name => Assert.Equal("__", Text(form, name)));

                // Recalculated so that ResetForm is seen to clear filled results, not ones the
                // edit had already blanked.
                form.Calculate_Values();
                form.ResetForm();
                // An empty concatenation means all three boxes are empty.
                Assert.Equal("", form.tbxVoltage.Text + form.tbxCurrent.Text + form.tbxDuration.Text);
                Assert.All(ResultLabels, name => Assert.Equal("__", Text(form, name)));
            }
        }

        [Fact]
        public void SaveWritesOneRecordAndAppendsASecondAfterABlankLine()
        {
            // GetTempFileName creates an empty file, and the finally block deletes it whether or
            // not the assertions pass.
            string path = Path.GetTempFileName();
            try
            {
                using (MainForm form = new MainForm())
                {
                    Enter(form, "138", "25", "0.2");
                    form.Calculate_Values();
                    form.WriteToFile(path);
                    // One record is ten field lines followed by a blank line, as lines[10] and
                    // lines[21] show.
                    Assert.Equal(11, File.ReadAllLines(path).Length);

                    Enter(form, "20", "8", "0.5");
                    form.Calculate_Values();
                    // AppendToFile adds the second record after the first record's blank line
                    // instead of replacing the file.
                    form.AppendToFile(path);
                }
                string[] lines = File.ReadAllLines(path);
                Assert.Equal(22, lines.Length);
                // A line holds a caption, tabs and the value, then a tab and the unit for most
                // fields; the risk category line has no unit.
                Assert.Equal("System Line Voltage: \t\t138\t kV", lines[0]);
                Assert.Equal("Assumed Arc Gap: \t\t\t202\t mm", lines[3]);
                Assert.Equal("Prohibited Approach Boundary: \t940\t mm", lines[9]);
                Assert.Equal("", lines[10]);
                Assert.Equal("System Line Voltage: \t\t20\t kV", lines[11]);
                // 20 kV, 8 kA and 0.5 s give 10.4 cal/cm^2 and category 3, which lies in the band
                // above 8 up to 25 in the thresholds test.
                Assert.Equal("Incident Energy: \t\t\t10.4\t cal/cm^2", lines[16]);
                Assert.Equal("Risk Category: \t\t\t3", lines[17]);
                Assert.Equal("", lines[21]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Each row breaks one rule and names the message expected. "34,5" is refused as
        /// non-numeric, and voltages in the gaps between the bands of the boundary test are refused
        /// even though they lie between 121 and 765 kV. At 46 kV the 20 kA limit already applies,
        /// while at 47 kV only the 50 kA limit does.
        /// </summary>
        [Theory]
        [InlineData("", "", "", "Entry Data should be numeric values above zero")]
        [InlineData("abc", "25", "0.2", "The System Voltage should be numeric value")]
        [InlineData("34,5", "10", "0.5", "The System Voltage should be numeric value")]
        [InlineData("0.5", "10", "0.2", "The System Voltage cannot be less than 1kV")]
        [InlineData("121.5", "25", "0.2", "The System Voltage not within allowed range")]
        [InlineData("150", "25", "0.2", "The System Voltage not within allowed range")]
        [InlineData("200", "25", "0.2", "The System Voltage not within allowed range")]
        [InlineData("300", "25", "0.2", "The System Voltage not within allowed range")]
        [InlineData("400", "25", "0.2", "The System Voltage not within allowed range")]
        [InlineData("764.9", "25", "0.2", "The System Voltage not within allowed range")]
        [InlineData("800.5", "25", "0.2", "The System Voltage cannot be more than 800kV")]
        [InlineData("138", "-1", "0.2", "The Fault Current should be numeric value above 0")]
        [InlineData("47", "50.1", "0.2", "The Fault Current cannot be more than 50kA")]
        [InlineData("46", "20.1", "0.2", "The Fault Current can't be more than 20kA when Voltage is less than 46kV")]
        [InlineData("138", "25", "0", "The Arc Duration should be numeric value above zero")]
        [InlineData("138", "25", "2.1", "The Arc Duration cannot be more than 2 sec")]
        public void EntriesOutsideTheRulesAreRefusedWithTheirMessage(string v, string c, string d, string message)
        {
            using (MainForm form = new MainForm())
            {
                // Starts as true, so Assert.False proves that ValidateInputValues returned false
                // and not just that the lambda never ran.
                bool valid = true;
                Assert.Equal(message, MessageShownBy(() => valid = form.ValidateInputValues(v, c, d)));
                Assert.False(valid);
            }
        }

        // Each edge of a band beside a gap is accepted and has a row in the tables.
        [Theory]
        [InlineData("121", "3251", "991", "813")]
        [InlineData("138", "3353", "1093", "940")]
        [InlineData("145", "3353", "1093", "940")]
        [InlineData("161", "3556", "1220", "1070")]
        [InlineData("169", "3556", "1220", "1070")]
        [InlineData("230", "3962", "1600", "1450")]
        [InlineData("242", "3962", "1600", "1450")]
        [InlineData("345", "4677", "2590", "2440")]
        [InlineData("362", "4677", "2590", "2440")]
        [InlineData("500", "5791", "3430", "3280")]
        [InlineData("550", "5791", "3430", "3280")]
        [InlineData("765", "7239", "4550", "4400")]
        [InlineData("800", "7239", "4550", "4400")]
        public void VoltageBandEdgesAreAcceptedAndGiveTheirBoundaries(string v, string limited, string restricted, string prohibited)
        {
            // Current and duration are fixed at values every band accepts, so only the voltage
            // changes the outcome.
            using (MainForm form = new MainForm())
            {
                Enter(form, v, "25", "0.2");
                Assert.Null(MessageShownBy(() => form.btnCalculate_Click(null, EventArgs.Empty)));
                // Both edges of a band give the same boundaries; for example, 138 and 145 kV both
                // give 3353, 1093 and 940, while 121 kV has a row of its own.
                Assert.Equal(limited, Text(form, "lblLimitedApproachBoundaryResult"));
                Assert.Equal(restricted, Text(form, "lblRestrictedApproachBoundaryResult"));
                Assert.Equal(prohibited, Text(form, "lblProhibitedApproachBoundaryResult"));
            }
        }

        // With 1 s the incident energy is the table's own value.
        [Theory]
        [InlineData("46", "5", "14.8")]
        [InlineData("46", "5.1", "34.5")]
        [InlineData("46", "15.1", "78.7")]
        [InlineData("47", "20", "12.4")]
        [InlineData("47", "20.1", "22.3")]
        [InlineData("47", "40.1", "49.5")]
        public void EnergyTableCurrentStepsOnBothSidesOf46kV(string v, string c, string energy)
        {
            using (MainForm form = new MainForm())
            {
                // Each row sits on a current step: at 46 kV the value changes just above 5 and 15
                // kA, and at 47 kV just above 20 and 40 kA; for example, 5 kA gives 14.8 and 5.1
                // kA gives 34.5.
                Enter(form, v, c, "1");
                form.Calculate_Values();
                Assert.Equal(energy, Text(form, "lblEnergyResult"));
            }
        }

        /// <summary>
        /// Each upper limit belongs to its category: 1.2 still gives 0 and 1.21 gives 1, 40 gives
        /// 4, and anything above 40 gives the text EXTREME DANGER instead of a number.
        /// </summary>
        [Theory]
        [InlineData(0, "0")]
        [InlineData(1.2, "0")]
        [InlineData(1.21, "1")]
        [InlineData(5, "1")]
        [InlineData(5.01, "2")]
        [InlineData(8, "2")]
        [InlineData(8.01, "3")]
        [InlineData(25, "3")]
        [InlineData(25.01, "4")]
        [InlineData(40, "4")]
        [InlineData(40.01, "EXTREME DANGER")]
        public void RiskCategoryThresholdsAreInclusiveAbove(double energy, string category)
        {
            using (MainForm form = new MainForm())
            {
                // PPECalcs is non-public, so it is found and invoked by reflection; if it is
                // renamed, GetMethod returns null and Invoke throws.
                MethodInfo ppe = typeof(MainForm).GetMethod("PPECalcs", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Equal(category, ppe.Invoke(form, new object[] { energy }));
            }
        }

        /// <summary>
        /// At 46 kV the mm rows give 229 and 381, and the inch rows give 9 and 15; 47 kV gives a
        /// far smaller gap than 46 kV.
        /// </summary>
        [Theory]
        [InlineData("46", "mm", "229", "381")]
        [InlineData("47", "mm", "69", "862")]
        [InlineData("800", "mm", "1174", "2182")]
        [InlineData("46", "inches", "9", "15")]
        [InlineData("800", "inches", "46", "86")]
        public void GapAndWorkingDistanceAbove46kVComeFromTheVoltage(string v, string units, string gap, string workingDistance)
        {
            using (MainForm form = new MainForm())
            {
                // Only lblGapUnits is written, without the units dialog, and that alone switches
                // both the gap and the working distance to inches.
                form.lblGapUnits.Text = units;
                // 20 kA is accepted both at 46 kV and above it.
                Enter(form, v, "20", "0.2");
                form.Calculate_Values();
                Assert.Equal(gap, Text(form, "lblGapResult"));
                Assert.Equal(workingDistance, Text(form, "lblWorkDistanceResult"));
            }
        }
    }
}
