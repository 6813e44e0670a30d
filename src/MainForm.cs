/*
 * Reads voltage (kV), fault current (kA) and arc duration (s) from three text boxes, checks them,
 * and fills the result labels with arc gap, working distance, incident energy, a risk category and
 * three approach boundaries. Every result comes from fixed lookup tables keyed by voltage band,
 * with simple arithmetic for the gap and working distance. The unit choice is not stored in a
 * field; it is read back from the text of the public unit labels each time, so anything that
 * changes those labels changes which tables are used. The results live only in the label texts.
 * Editing any input clears them, so Save always validates and recalculates before it writes those
 * texts to a file.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The designer code builds every control and wires all event handlers, so it must run
        /// before any handler can fire.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Clears both the inputs and the results, unlike ResetOutputValues, which keeps the
        /// inputs.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        public void ResetForm()
        {
            // Assigning to an input box raises its TextChanged handler, which also resets the
            // outputs, so the explicit label resets below repeat that work.
            tbxCurrent.Text = null;
            tbxVoltage.Text = null;
            tbxDuration.Text = null;
            lblGapResult.Text = "__"; 
            lblWorkDistanceResult.Text = "__"; 
            lblEnergyResult.Text = "__"; 
            lblPPEResult.Text = "__";
            lblLimitedApproachBoundaryResult.Text = "__";
            lblRestrictedApproachBoundaryResult.Text = "__";
            lblProhibitedApproachBoundaryResult.Text = "__";
        }

        /// <summary>
        /// Puts every result label back to the "__" placeholder that the designer sets at start-up,
        /// so a failed check or an edited input never leaves stale numbers next to new inputs.
        /// </summary>
        public void ResetOutputValues()
        {
            lblGapResult.Text = "__";
            lblWorkDistanceResult.Text = "__";
            lblEnergyResult.Text = "__";
            lblPPEResult.Text = "__";
            lblLimitedApproachBoundaryResult.Text = "__";
            lblRestrictedApproachBoundaryResult.Text = "__";
            lblProhibitedApproachBoundaryResult.Text = "__";
        }

        /// <summary>
        /// The designer hides the form's control box, so this button and the File &gt; Exit item
        /// are the ways the user can close the program.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public void btnCalculate_Click(object sender, EventArgs e)
        {
            // Calculate_Values parses the same texts again, so it relies on this check having
            // passed; on failure the outputs are blanked rather than left from an earlier run.
            if (ValidateInputValues(tbxVoltage.Text, tbxCurrent.Text, tbxDuration.Text)) 
            {
                Calculate_Values();
            }
            else
                ResetOutputValues();
        }

        /* =================================== Input Validation =================================== */
        public bool ValidateInputValues (string v, string c, string d)
        {
            // TryParse leaves 0 for text that is empty or not numeric, so 0 here means both
            // "missing" and "typed zero". Parsing follows the current culture, so the decimal
            // separator depends on the machine's settings. Group separators are not accepted,
            // so "34,5" on a machine that uses a decimal point is refused, not read as 345.
            double V = 0;
            double.TryParse(v, NumberStyles.Float, CultureInfo.CurrentCulture, out V);

            double C = 0;
            double.TryParse(c, NumberStyles.Float, CultureInfo.CurrentCulture, out C);

            double D = 0;
            double.TryParse(d, NumberStyles.Float, CultureInfo.CurrentCulture, out D);

            // Checked first, so a completely empty form gets one general message instead of the
            // voltage-specific one. Each check below returns at the first failure, so the user
            // sees only one message per attempt.
            if (V == 0 && C == 0 && D == 0)
            {
                MessageBox.Show(this,"Entry Data should be numeric values above zero","Entry Data", MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }
            
            // Comes before the range checks so that blank or non-numeric voltage gets the
            // "numeric" message. Negative values skip it and fall through to the "less than 1kV"
            // message.
            if (V == 0)
            {
                MessageBox.Show(this, "The System Voltage should be numeric value", "Invalid System Voltage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (V < 1)
            {
                MessageBox.Show(this, "The System Voltage cannot be less than 1kV", "Invalid System Voltage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Rejects voltages that fall in the gaps between the bands used by every lookup table.
            // The limits are exclusive, so the band edges themselves pass: 121 and 138 are
            // accepted, but 130 or 121.5 are refused. After this check and the 1 to 800 bounds,
            // every accepted voltage lands in one of the table bands.
            if ((V > 121 && V < 138) || (V > 145 && V < 161) || (V > 169 && V < 230) || (V > 242 && V < 345) || (V > 362 && V < 500) || (V > 550 && V < 765))
            {
                MessageBox.Show(this, "The System Voltage not within allowed range", "Invalid System Voltage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (V > 800)
            {
                MessageBox.Show(this, "The System Voltage cannot be more than 800kV", "Invalid System Voltage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

           
            // Zero, blank and negative current all end here, because a failed parse also gives 0.
            if (C <= 0)
            {
                MessageBox.Show(this, "The Fault Current should be numeric value above 0", "Invalid Fault Current", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (C > 50)
            {
                MessageBox.Show(this, "The Fault Current cannot be more than 50kA", "Invalid Fault Current", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The energy tables for 46 kV and below only have rows up to 20 kA and return 0 above
            // that, so this check keeps such inputs out. The limit includes 46 itself: V = 46 with
            // C = 25 is refused.
            if (V <= 46 && C > 20)
            {
                MessageBox.Show(this, "The Fault Current can't be more than 20kA when Voltage is less than 46kV", "Invalid Current or Voltage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (D <= 0)
            {
                MessageBox.Show(this, "The Arc Duration should be numeric value above zero", "Invalid Arc Duration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            // Any duration in (0, 2] passes, including values below the 0.01 s lower limit
            // mentioned in the tooltip.
            if (D > 2)
            {
                MessageBox.Show(this, "The Arc Duration cannot be more than 2 sec", "Invalid Arc Duration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } 
            // In case of no errors return true
            return true;
        }
        /* ===================================================================================== */

        public void Calculate_Values()
        {
            // The parse results are not checked here, because ValidateInputValues has already
            // accepted the same texts. Every caller in this file runs that check first.
            double System_Voltage, Fault_Current, Duration;
            double.TryParse(tbxVoltage.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out System_Voltage);
            double.TryParse(tbxCurrent.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out Fault_Current);
            double.TryParse(tbxDuration.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out Duration);

                //Calculate Gap and Working distance (user should witch between mm or inches
                if (lblGapUnits.Text == "inches")
                {
                    // Imperial tables are used only when the gap unit label reads exactly
                    // "inches"; any other text, including the default "mm", selects metric. The
                    // same label decides the units for all five distance results, although each
                    // result has its own unit label.
                    lblGapResult.Text = GapImperialCalcs(System_Voltage).ToString();

                    lblWorkDistanceResult.Text = WorkDistanceImperialCalcs(System_Voltage).ToString();

                    lblLimitedApproachBoundaryResult.Text = LimitedApproachBoundaryImperial(System_Voltage).ToString();

                    lblRestrictedApproachBoundaryResult.Text = RestrictedApproachBoundaryImperial(System_Voltage).ToString();

                    lblProhibitedApproachBoundaryResult.Text = ProhibitedApproachBoundaryImperial(System_Voltage).ToString();
                }
                else
                {
                    // The int results are shown as whole numbers. For example, 13.8 kV in metric
                    // gives gap 51, working distance 381, limited 3048, restricted 660 and
                    // prohibited 177.
                    lblGapResult.Text = GapMetricCalcs(System_Voltage).ToString();

                    lblWorkDistanceResult.Text = WorkDistanceMetricCalcs(System_Voltage).ToString();

                    lblLimitedApproachBoundaryResult.Text = LimitedApproachBoundaryMetric(System_Voltage).ToString();

                    lblRestrictedApproachBoundaryResult.Text = RestrictedApproachBoundaryMetric(System_Voltage).ToString();

                    lblProhibitedApproachBoundaryResult.Text = ProhibitedApproachBoundaryMetric(System_Voltage).ToString();
                }
                
                //Calculate Energy, user can witch between Cal and Joules 
                double Energy;

                //if Calories are selected 
                if (lblEnergyUnits.Text == "cal/cm^2")
                {
                   // The energy unit is chosen by an exact match on the energy label text,
                   // separately from the distance unit. Any text other than "cal/cm^2" gives the
                   // joule value.
                   Energy = EnergyCaloriesCalcs(System_Voltage, Fault_Current, Duration);
                }
                else
                {
                    Energy = EnergyJoulesCalcs(System_Voltage, Fault_Current, Duration);
                }

                //This function uses result from energy calcs to calculate PPE

                if (Energy == 0)
                {
                    // A zero here comes from the table fallback, used when voltage or current
                    // falls outside every band. It is shown as "N/A" instead of a number.
                    lblEnergyResult.Text = "N/A";
                }  
                else
                {
                    lblEnergyResult.Text = Energy.ToString();
                }
                // The energy is recomputed in calories so that the risk category is chosen from
                // calorie thresholds even when joules are displayed. Without this step, a joule
                // value (about 4.17 times larger) would be compared against calorie limits.
                Energy = EnergyCaloriesCalcs(System_Voltage, Fault_Current, Duration);
                // Example: 13.8 kV, 8 kA, 0.5 s gives 12.5 × 0.5 = 6.25 cal/cm^2, which falls in
                // (5, 8] and gives category "2".
                lblPPEResult.Text = PPECalcs(Energy);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Looks up a fixed distance in inches for each voltage band. The bands match the ones
        /// allowed by validation, and any voltage outside them returns 0. Lower bounds switch from
        /// exclusive to inclusive above 121, so a value exactly on a shared edge such as 72.5
        /// belongs to the lower band. The non-short-circuit &amp; has the same result as &amp;&amp;
        /// here, because both sides are plain comparisons.
        /// </summary>
        private int LimitedApproachBoundaryImperial(double V)
        {
            int LAB;

            if (V >= 1 & V <= 72.5)
            {
                LAB = 120;
            }
            else if (V > 72.5 & V <= 121)
            {
                LAB = 128;
            }
            else if (V >= 138 & V <= 145)
            {
                LAB = 132;
            }
            else if (V >= 161 & V <= 169)
            {
                LAB = 140;
            }
            else if (V >= 230 & V <= 242)
            {
                LAB = 156;
            }
            else if (V >= 345 & V <= 362)
            {
                LAB = 184;
            }
            else if (V >= 500 & V <= 550)
            {
                LAB = 228;
            }
            else if (V >= 765 & V <= 800)
            {
                LAB = 285;
            }
            else{
                LAB = 0;
            }
            return LAB;

        }

        /// <summary>
        /// Same bands as the imperial version, with a separate hard-coded metric table in
        /// millimetres. Its values are not computed from the inch table, so the two tables must be
        /// edited together.
        /// </summary>
        private int LimitedApproachBoundaryMetric(double V)
        {
            int LAB;

            if (V >= 1 & V <= 72.5)
            {
                LAB = 3048;
            }
            else if (V > 72.5 & V <= 121)
            {
                LAB = 3251;
            }
            else if (V >= 138 & V <= 145)
            {
                LAB = 3353;
            }
            else if (V >= 161 & V <= 169)
            {
                LAB = 3556;
            }
            else if (V >= 230 & V <= 242)
            {
                LAB = 3962;
            }
            else if (V >= 345 & V <= 362)
            {
                LAB = 4677;
            }
            else if (V >= 500 & V <= 550)
            {
                LAB = 5791;
            }
            else if (V >= 765 & V <= 800)
            {
                LAB = 7239;
            }
            else
            {
                LAB = 0;
            }
            return LAB;

        }

        /// <summary>
        /// Splits the range up to 72.5 kV into finer bands (up to 15, 36, 46 and 72.5) than the
        /// limited boundary does. The bands above that are the same, and anything outside them
        /// returns 0.
        /// </summary>
        private int RestrictedApproachBoundaryImperial(double V)
        {
            int RAB;

            if (V >= 1 & V <= 15)
            {
                RAB = 26;
            }
            else if (V > 15 & V <= 36)
            {
                RAB = 31;
            }
            else if (V > 36 & V <= 46)
            {
                RAB = 33;
            }
            else if (V > 46 & V <= 72.5)
            {
                RAB = 38;
            }
            else if (V > 72.5 & V <= 121)
            {
                RAB = 39;
            }
            else if (V >= 138 & V <= 145)
            {
                RAB = 43;
            }
            else if (V >= 161 & V <= 169)
            {
                RAB = 48;
            }
            else if (V >= 230 & V <= 242)
            {
                RAB = 63;
            }
            else if (V >= 345 & V <= 362)
            {
                RAB = 102;
            }
            else if (V >= 500 & V <= 550)
            {
                RAB = 135;
            }
            else if (V >= 765 & V <= 800)
            {
                RAB = 179;
            }
            else
            {
                RAB = 0;
            }
            return RAB;

        }

        /// <summary>
        /// Metric twin of the restricted table, with the same band edges. Keep the two in step when
        /// either one changes.
        /// </summary>
        private int RestrictedApproachBoundaryMetric(double V)
        {
            int RAB;

            if (V >= 1 & V <= 15)
            {
                RAB = 660;
            }
            else if (V > 15 & V <= 36)
            {
                RAB = 787;
            }
            else if (V > 36 & V <= 46)
            {
                RAB = 838;
            }
            else if (V > 46 & V <= 72.5)
            {
                RAB = 965;
            }
            else if (V > 72.5 & V <= 121)
            {
                RAB = 991;
            }
            else if (V >= 138 & V <= 145)
            {
                RAB = 1093;
            }
            else if (V >= 161 & V <= 169)
            {
                RAB = 1220;
            }
            else if (V >= 230 & V <= 242)
            {
                RAB = 1600;
            }
            else if (V >= 345 & V <= 362)
            {
                RAB = 2590;
            }
            else if (V >= 500 & V <= 550)
            {
                RAB = 3430;
            }
            else if (V >= 765 & V <= 800)
            {
                RAB = 4550;
            }
            else
            {
                RAB = 0;
            }
            return RAB;

        }

        /// <summary>
        /// Uses the same band layout as the restricted boundary, with smaller distances in each
        /// band. Returns 0 outside the bands.
        /// </summary>
        private int ProhibitedApproachBoundaryImperial(double V)
        {
            int PAB;

            if (V >= 1 & V <= 15)
            {
                PAB = 7;
            }
            else if (V > 15 & V <= 36)
            {
                PAB = 10;
            }
            else if (V > 36 & V <= 46)
            {
                PAB = 17;
            }
            else if (V > 46 & V <= 72.5)
            {
                PAB = 25;
            }
            else if (V > 72.5 & V <= 121)
            {
                PAB = 32;
            }
            else if (V >= 138 & V <= 145)
            {
                PAB = 37;
            }
            else if (V >= 161 & V <= 169)
            {
                PAB = 42;
            }
            else if (V >= 230 & V <= 242)
            {
                PAB = 57;
            }
            else if (V >= 345 & V <= 362)
            {
                PAB = 96;
            }
            else if (V >= 500 & V <= 550)
            {
                PAB = 129;
            }
            else if (V >= 765 & V <= 800)
            {
                PAB = 173;
            }
            else
            {
                PAB = 0;
            }
            return PAB;
        }

        /// <summary>
        /// Metric twin of the prohibited table. It follows the same band edges and returns 0
        /// outside them.
        /// </summary>
        private int ProhibitedApproachBoundaryMetric(double V)
        {
            int PAB;

            if (V >= 1 & V <= 15)
            {
                PAB = 177;
            }
            else if (V > 15 & V <= 36)
            {
                PAB = 254;
            }
            else if (V > 36 & V <= 46)
            {
                PAB = 432;
            }
            else if (V > 46 & V <= 72.5)
            {
                PAB = 635;
            }
            else if (V > 72.5 & V <= 121)
            {
                PAB = 813;
            }
            else if (V >= 138 & V <= 145)
            {
                PAB = 940;
            }
            else if (V >= 161 & V <= 169)
            {
                PAB = 1070;
            }
            else if (V >= 230 & V <= 242)
            {
                PAB = 1450;
            }
            else if (V >= 345 & V <= 362)
            {
                PAB = 2440;
            }
            else if (V >= 500 & V <= 550)
            {
                PAB = 3280;
            }
            else if (V >= 765 & V <= 800)
            {
                PAB = 4400;
            }
            else
            {
                PAB = 0;
            }
            return PAB;
        }

        private int GapMetricCalcs(double V)
        {
            // Gap calculations as spexified in IEEE-1584 standard
            int gap;
            // Fixed gaps apply only up to 46 kV. Above that, the gap grows with voltage.
            if (V >= 1 & V <= 15)
            {
                gap = 51;
            }
            else if (V > 15 & V <= 25)
            {
                gap = 102;
            }
            else if (V > 25 & V <= 36)
            {
                gap = 152;
            }
            else if (V > 36 & V <= 46)
            {
                gap = 229;
            }
            else
            {
                // The int cast truncates rather than rounds. For V = 138: 25.4 × 138 / 1.73 / 10 =
                // 202.6, which gives 202 mm. This branch also catches any voltage below 1, which
                // validation keeps out.
                gap = (int)(25.4 * V / 1.73 / 10);
            }
            return gap;
        }

        /* =====================================Calculation Functions================================================*/

        private int GapImperialCalcs(double V)
        {
            // Gap calculations as spexified in IEEE-1584 standard
            int gap;
            if (V >= 1 & V <= 15)
            {
                gap = 2;
            }
            else if (V > 15 & V <= 25)
            {
                gap = 4;
            }
            else if (V > 25 & V <= 36)
            {
                gap = 6;
            }
            else if (V > 36 & V <= 46)
            {
                gap = 9;
            }
            else
            {
                // Same formula without the 25.4 factor, truncated on its own. For V = 138: 138 /
                // 1.73 / 10 = 7.98, which gives 7. The inch and millimetre gaps are therefore
                // rounded separately and are not exact conversions of each other.
                gap = (int)(V / 1.73 / 10);
            }
            return gap;
        }

        /* =====================================Work Distance Distance================================================*/

        private int WorkDistanceMetricCalcs(double V)
        {
            double workdist;
            // A fixed 15 inches, converted to millimetres: 15 × 25.4 = 381.
            if (V >= 1 & V <= 46)
            {
                workdist = 15 * 25.4;
            }
            else
            {
                // Above 46 kV, the working distance is the approach distance minus twice the gap.
                // For V = 138 this is 1090 − 2 × 202 = 686 mm. The result depends on both tables
                // sharing the same voltage bands; a voltage outside every approach band gives 0
                // minus twice the gap, which is a negative distance.
                workdist = ApproachDistanceMetricCalcs(V) - 2 * GapMetricCalcs(V);
            }
            return (int)workdist;
        }

        /* =====================================Work Distance Distance================================================*/

        private int WorkDistanceImperialCalcs(double V)
        {
            double workdist;
            if (V >= 1 & V <= 46)
            {
                workdist = 15;
            }
            else
            {
                // Imperial version of the same subtraction. For V = 138 this is 43 − 2 × 7 = 29
                // inches.
                workdist = ApproachDistanceImperialCalcs(V) - 2 * GapImperialCalcs(V);
            }
            return (int)workdist;
        }

        /* ============================= Energy Calcs (both Calorie and Joules) ====================================*/

        private double EnergyCaloriesCalcs(double V, double C, double D)
        {
            double Ecal = 0;
            // Looks up an energy rate per second from the voltage band and the current step, then
            // multiplies it by the duration. Up to 46 kV the current steps are 5, 10, 15 and 20
            // kA; above that they are 20, 30, 40 and 50 kA. Each step is an upper bound, so 8 kA
            // uses the 10 kA row. A current above the last step, or a voltage outside every band,
            // makes the rate 0.
            if (V>=1 & V <=15)
            {
                if (C <= 5)
                {
                    Ecal = 4.9;
                }
                else if (C <= 10)
                {
                    Ecal = 12.5;
                }
                else if (C <= 15)
                {
                    Ecal = 22.2;
                }
                else if (C <= 20)
                {
                    Ecal = 34.0;
                }
                else Ecal = 0;
            }
            else if (V > 15 & V <= 25)
            {
                if (C <= 5)
                {
                    Ecal = 8.7;
                }
                else if (C <= 10)
                {
                    Ecal = 20.8;
                }
                else if (C <= 15)
                {
                    Ecal = 35.6;
                }
                else if (C <= 20)
                {
                    Ecal = 52.8;
                }
                else Ecal = 0;
            }
            else if (V > 25 & V <= 36)
            {
                if (C <= 5)
                {
                    Ecal = 11.6;
                }
                else if (C <= 10)
                {
                    Ecal = 27.1;
                }
                else if (C <= 15)
                {
                    Ecal = 45.4;
                }
                else if (C <= 20)
                {
                    Ecal = 66.4;
                }
                else Ecal = 0;
            }
            else if (V > 36 & V <= 46)
            {
                if (C <= 5)
                {
                    Ecal = 14.8;
                }
                else if (C <= 10)
                {
                    Ecal = 34.5;
                }
                else if (C <= 15)
                {
                    Ecal = 56.2;
                }
                else if (C <= 20)
                {
                    Ecal = 78.7;
                }
                else Ecal = 0;
            }
            else if (V > 46 & V <= 72.5)
            {
                // From this band up, the first row covers every current up to 20 kA, so a small
                // current still gets the 20 kA value.
                if (C <= 20)
                {
                    Ecal = 12.4;
                }
                else if (C <= 30)
                {
                    Ecal = 22.3;
                }
                else if (C <= 40)
                {
                    Ecal = 34.7;
                }
                else if (C <= 50)
                {
                    Ecal = 49.5;
                }
                else Ecal = 0;
            }
            else if (V > 72.5 & V <= 121)
            {
                if (C <= 20)
                {
                    Ecal = 24.2;
                }
                else if (C <= 30)
                {
                    Ecal = 42.1;
                }
                else if (C <= 40)
                {
                    Ecal = 63.6;
                }
                else if (C <= 50)
                {
                    Ecal = 88.7;
                }
                else Ecal = 0;
            }
            else if (V >= 138 & V <= 145)
            {
                if (C <= 20)
                {
                    Ecal = 19.4;
                }
                else if (C <= 30)
                {
                    Ecal = 33.5;
                }
                else if (C <= 40)
                {
                    Ecal = 50.4;
                }
                else if (C <= 50)
                {
                    Ecal = 70.0;
                }
                else Ecal = 0;
            }
            else if (V >= 161 & V <= 169)
            {
                if (C <= 20)
                {
                    Ecal = 21.1;
                }
                else if (C <= 30)
                {
                    Ecal = 34.2;
                }
                else if (C <= 40)
                {
                    Ecal = 49.0;
                }
                else if (C <= 50)
                {
                    Ecal = 65.2;
                }
                else Ecal = 0;
            }
            else if (V >= 230 & V <= 242)
            {
                if (C <= 20)
                {
                    Ecal = 17.7;
                }
                else if (C <= 30)
                {
                    Ecal = 28.7;
                }
                else if (C <= 40)
                {
                    Ecal = 41.1;
                }
                else if (C <= 50)
                {
                    Ecal = 54.7;
                }
                else Ecal = 0;
            }
            else if (V >= 345 & V <= 362)
            {
                if (C <= 20)
                {
                    Ecal = 8.3;
                }
                else if (C <= 30)
                {
                    Ecal = 13.5;
                }
                else if (C <= 40)
                {
                    Ecal = 19.3;
                }
                else if (C <= 50)
                {
                    Ecal = 25.6;
                }
                else Ecal = 0;
            }
            else if (V >= 500 & V <= 550)
            {
                if (C <= 20)
                {
                    Ecal = 9.8;
                }
                else if (C <= 30)
                {
                    Ecal = 15.8;
                }
                else if (C <= 40)
                {
                    Ecal = 22.7;
                }
                else if (C <= 50)
                {
                    Ecal = 30.2;
                }
                else Ecal = 0;
            }
            else if (V >= 765 & V <= 800)
            {
                if (C <= 20)
                {
                    Ecal = 8.2;
                }
                else if (C <= 30)
                {
                    Ecal = 13.3;
                }
                else if (C <= 40)
                {
                    Ecal = 19.0;
                }
                else if (C <= 50)
                {
                    Ecal = 25.3;
                }
                else Ecal = 0;
            }
            else Ecal = 0;
            // The energy is linear in duration. For example, a rate of 12.5 over 0.5 s gives 6.25.
            return Ecal * D;
        }

        private double EnergyJoulesCalcs(double V, double C, double D)
        {
            // Converts the calorie result by dividing by 0.24. For example, 6.25 / 0.24 = 26.04.
            // Any 0 from the calorie tables stays 0, so the "N/A" display still applies.
            return EnergyCaloriesCalcs(V, C, D) / 0.24;
        }

        /* =====================================PPE Level selection von Table================================================*/

        private string PPECalcs(double E)
        {
            string PPE;
            // Maps a calorie value to a category string. Each range includes its upper bound, so
            // exactly 1.2 gives "0" and exactly 5 gives "1". Calculate_Values always passes
            // calories here, never joules.
            if (E >= 0 & E <= 1.2)
            {
                PPE = "0";
            }
            else if (E > 1.2 & E <= 5)
            {
                PPE = "1";
            }
            else if (E > 5 & E <= 8)
            {
                PPE = "2";
            }
            else if (E > 8 & E <= 25)
            {
                PPE = "3";
            }
            else if (E > 25 & E <= 40)
            {
                PPE = "4";
            }
            else
            {
                // Reached above 40 and also for negative input. The label shows this text in place
                // of a number.
                PPE = "EXTREME DANGER";
            }
            return PPE;
        }

        /*===================================== Approach Distance ================================================*/

        private int ApproachDistanceMetricCalcs(double V)
        {
            // Fixed approach distances in millimetres. They are used only to derive the working
            // distance above 46 kV, so the rows up to 46 kV only matter if that branch changes.
            // Out-of-band voltages return 0.
            int apprdist;
            if (V >= 1 & V <= 15)
            {
                apprdist = 650;
            }
            else if (V > 15 & V <= 25)
            {
                apprdist = 770;
            }
            else if (V > 25 & V <= 36)
            {
                apprdist = 770;
            }
            else if (V > 36 & V <= 46)
            {
                apprdist = 840;
            }
            else if (V > 46 & V <= 72.5)
            {
                apprdist = 1000;
            }
            else if (V > 72.5 & V <= 121)
            {
                apprdist = 1000;
            }
            else if (V >= 138 & V <= 145)
            {
                apprdist = 1090;
            }
            else if (V >= 161 & V <= 169)
            {
                apprdist = 1220;
            }
            else if (V >= 230 & V <= 242)
            {
                apprdist = 1590;
            }
            else if (V >= 345 & V <= 362)
            {
                apprdist = 2590;
            }
            else if (V >= 500 & V <= 550)
            {
                apprdist = 3420;
            }
            else if (V >= 765 & V <= 800)
            {
                apprdist = 4530;
            }
            else
            {
                apprdist = 0;
            }
            return apprdist;

        }


        /*===================================== Approach Distance ================================================*/

        private int ApproachDistanceImperialCalcs(double V)
        {
            // Inch counterpart of the approach table. It feeds only WorkDistanceImperialCalcs.
            int apprdist;
            if (V >= 1 & V <= 15)
            {
                apprdist = 26;
            }
            else if (V > 15 & V <= 25)
            {
                apprdist = 31;
            }
            else if (V > 25 & V <= 36)
            {
                apprdist = 31;
            }
            else if (V > 36 & V <= 46)
            {
                apprdist = 33;
            }
            else if (V > 46 & V <= 72.5)
            {
                apprdist = 39;
            }
            else if (V > 72.5 & V <= 121)
            {
                apprdist = 39;
            }
            else if (V >= 138 & V <= 145)
            {
                apprdist = 43;
            }
            else if (V >= 161 & V <= 169)
            {
                apprdist = 48;
            }
            else if (V >= 230 & V <= 242)
            {
                apprdist = 63;
            }
            else if (V >= 345 & V <= 362)
            {
                apprdist = 102;
            }
            else if (V >= 500 & V <= 550)
            {
                apprdist = 135;
            }
            else if (V >= 765 & V <= 800)
            {
                apprdist = 178;
            }
            else
            {
                apprdist = 0;
            }
            return apprdist;

        }

        /// <summary>
        /// Writes one record holding the raw input texts and the current result and unit label
        /// texts. It saves whatever is on screen, so it is only meaningful right after
        /// Calculate_Values. File.CreateText creates the file or empties an existing one.
        /// </summary>
        public void WriteToFile(string filename)
        {
            /*=====Create file and write data in under headers========*/

            StreamWriter outputFile = File.CreateText(filename);

            outputFile.WriteLine("System Line Voltage: \t\t" + tbxVoltage.Text + "\t kV");
            outputFile.WriteLine("Fault Current: \t\t\t" + tbxCurrent.Text + "\t kA");
            outputFile.WriteLine("Arc Duration: \t\t\t" + tbxDuration.Text + "\t sec");
            outputFile.WriteLine("Assumed Arc Gap: \t\t\t" + lblGapResult.Text + "\t " + lblGapUnits.Text);
            outputFile.WriteLine("Working Distance: \t\t\t" + lblWorkDistanceResult.Text + "\t " + lblWorkDistanceUnits.Text);
            outputFile.WriteLine("Incident Energy: \t\t\t" + lblEnergyResult.Text + "\t " + lblEnergyUnits.Text);
            outputFile.WriteLine("Risk Category: \t\t\t" + lblPPEResult.Text);
            outputFile.WriteLine("Limited Approach Boundary: \t\t" + lblLimitedApproachBoundaryResult.Text + "\t " + lblLimitedApproachBoundaryUnits.Text);
            outputFile.WriteLine("Restricted Approach Boundary: \t" + lblRestrictedApproachBoundaryResult.Text + "\t " + lblRestrictedApproachBoundaryUnits.Text);
            outputFile.WriteLine("Prohibited Approach Boundary: \t" + lblProhibitedApproachBoundaryResult.Text + "\t " + lblProhibitedApproachBoundaryUnits.Text);
            // The blank line ends the record, so records added later by AppendToFile stay
            // separated.
            outputFile.WriteLine();

            outputFile.Close();
        }

        /// <summary>
        /// Writes the same record layout as WriteToFile, but to the end of the file, so repeated
        /// saves to one file build up a list of records.
        /// </summary>
        public void AppendToFile(string filename)
        {
            /*=====Append file names with data entered========*/

            StreamWriter outputFile = File.AppendText(filename);

            outputFile.WriteLine("System Line Voltage: \t\t" + tbxVoltage.Text + "\t kV");
            outputFile.WriteLine("Fault Current: \t\t\t" + tbxCurrent.Text + "\t kA");
            outputFile.WriteLine("Arc Duration: \t\t\t" + tbxDuration.Text + "\t sec");
            outputFile.WriteLine("Assumed Arc Gap: \t\t\t" + lblGapResult.Text + "\t " + lblGapUnits.Text);
            outputFile.WriteLine("Working Distance: \t\t\t" + lblWorkDistanceResult.Text + "\t " + lblWorkDistanceUnits.Text);
            outputFile.WriteLine("Incident Energy: \t\t\t" + lblEnergyResult.Text + "\t " + lblEnergyUnits.Text);
            outputFile.WriteLine("Risk Category: \t\t\t" + lblPPEResult.Text);
            outputFile.WriteLine("Limited Approach Boundary: \t\t" + lblLimitedApproachBoundaryResult.Text + "\t " + lblLimitedApproachBoundaryUnits.Text);
            outputFile.WriteLine("Restricted Approach Boundary: \t" + lblRestrictedApproachBoundaryResult.Text + "\t " + lblRestrictedApproachBoundaryUnits.Text);
            outputFile.WriteLine("Prohibited Approach Boundary: \t" + lblProhibitedApproachBoundaryResult.Text + "\t " + lblProhibitedApproachBoundaryUnits.Text);
            outputFile.WriteLine();

            outputFile.Close();
        }

        private static void ReadFromFile(string filename)
        {

        }

        private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes this form to the new window, and Show opens it without blocking, so both
            // windows stay usable at the same time.
            Form_Units unitsForm = new Form_Units(this);
            unitsForm.Show();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Text edits blank the results, so validating and recalculating here makes sure the
            // saved record matches the current inputs.
            if (ValidateInputValues(tbxVoltage.Text, tbxCurrent.Text, tbxDuration.Text))
            {
                Calculate_Values();
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The save dialog's overwrite prompt is turned off, so choosing an existing
                    // file appends a new record without warning instead of replacing the file.
                    if (File.Exists(saveFileDialog1.FileName))
                    {
                            AppendToFile(saveFileDialog1.FileName);
                    }
                    else
                    {
                        WriteToFile(saveFileDialog1.FileName);
                    }
                }
            }
            else
                ResetOutputValues();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A file that vanishes between the dialog closing and this check gets a message
                // instead of opening the results window.
                if (File.Exists(openFileDialog1.FileName))
                {
                    // Only the path is passed; reading the file is left to the results window.
                    Form_Results resultsForm = new Form_Results(openFileDialog1.FileName);
                    resultsForm.Show();

                }
                else
                {
                    MessageBox.Show("Cant read from file: " + openFileDialog1.FileName);
                }


            }
        }

        private void tbxVoltage_TextChanged(object sender, EventArgs e)
        {
            // Any keystroke in an input blanks the results, so the figures on screen always belong
            // to the inputs that were last calculated.
            ResetOutputValues();
        }

        private void tbxCurrent_TextChanged(object sender, EventArgs e)
        {
            ResetOutputValues();
        }

        private void tbxDuration_TextChanged(object sender, EventArgs e)
        {
            ResetOutputValues();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown without blocking, so every click opens another About window.
            AboutBox aboutForm = new AboutBox();
            aboutForm.Show();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help file named in the designer-set HelpNamespace. Any exception, such
                // as a missing file, is caught and shown as one generic message.
                Help.ShowHelp(this, helpProvider1.HelpNamespace);

            }
            catch
            {
                MessageBox.Show(this, "Help file is missing ", "Problem with Help", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tbxCurrent_MouseHover(object sender, EventArgs e)
        {
            // The text uses \r for line breaks, and the tip is anchored to the current box, so it
            // appears next to the field under the mouse.
            toolTip.Show("Available 3 phase bolted fault current for the range of\r" +
                            "0 to 20kA (system line voltage less than or equal to 46kV) and\r" +
                            "20 to 50kA (system line voltage more than 46kV)\r" +
                            "at the point where work is to be performed.",tbxCurrent);
        }

        private void tbxVoltage_MouseHover(object sender, EventArgs e)
        {
            // The listed ranges match the bands that ValidateInputValues accepts and that all the
            // lookup tables use, so change this text whenever those bands change.
            toolTip.Show("System Line to Line Voltage for the range of 1kV to 800kV.\r" +
                            "Table below lists voltage range accepted by the calculator:\r\r" +
                            "\tLine Voltage, KV\r\r" +
                           "\t1 to 121\r" +
                            "\t138 to145\r" +
                            "\t161 to 169\r" +
                            "\t230 to 242\r" +
                            "\t345 to 362\r" +
                            "\t500 to 550\r" +
                            "\t765 to 800", tbxVoltage);
        }

        private void tbxDuration_MouseHover(object sender, EventArgs e)
        {
            // The 0.01 s lower limit described here is not enforced by ValidateInputValues, which
            // accepts any duration above zero.
            toolTip.Show("Arc clearing time for the range of 0.01 to 2 seconds.\r" +
                            "Use circuit protection device characteristics which can\r" +
                            "be found in manufacturer's data. If the arcing fault current\r" +
                            "is above the total clearing time at the bottom of the curve\r" +
                            "(0.01 seconds), use 0.01 seconds for the time.", tbxDuration);

        }
    }
}
