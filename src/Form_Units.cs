/*
 * Lets the user choose millimetres or inches for lengths and cal/cm^2 or J/cm^2 for energy, and
 * keeps that choice only as the text of MainForm's unit labels. The constructor reads those labels
 * to set the radio buttons. OK writes the choice back and blanks the results, while Cancel, or
 * Escape through CancelButton, closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Form_Units : Form
    {
        /// <summary>
        /// Kept from the constructor so that OK writes into the same main form the dialog opened
        /// from.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// Units dialog. It opens showing the units the main form has now, and OK writes the
        /// choice into the main form's unit labels, whose text selects the formula set.
        /// </summary>
        public Form_Units(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            // Only the exact text "inches" opens on inches, and only "cal/cm^2" opens on calories;
            // any other label text selects mm or joules.
            rbtnInches.Checked = mainForm.lblGapUnits.Text == "inches";
            rbtnMm.Checked = !rbtnInches.Checked;
            rbtnCalories.Checked = mainForm.lblEnergyUnits.Text == "cal/cm^2";
            rbtnJoules.Checked = !rbtnCalories.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string lengthUnits = rbtnInches.Checked ? "inches" : "mm";
            // One choice goes to all five length labels, so they cannot disagree after OK.
            mainForm.lblGapUnits.Text = lengthUnits;
            mainForm.lblWorkDistanceUnits.Text = lengthUnits;
            mainForm.lblLimitedApproachBoundaryUnits.Text = lengthUnits;
            mainForm.lblRestrictedApproachBoundaryUnits.Text = lengthUnits;
            mainForm.lblProhibitedApproachBoundaryUnits.Text = lengthUnits;
            mainForm.lblEnergyUnits.Text = rbtnCalories.Checked ? "cal/cm^2" : "J/cm^2";
            // Results computed in the old units would stand beside the new unit labels.
            mainForm.ResetOutputValues();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Layout for the units dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxLength = new System.Windows.Forms.GroupBox();
            this.rbtnMm = new System.Windows.Forms.RadioButton();
            this.rbtnInches = new System.Windows.Forms.RadioButton();
            this.gbxEnergy = new System.Windows.Forms.GroupBox();
            this.rbtnCalories = new System.Windows.Forms.RadioButton();
            this.rbtnJoules = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxLength.SuspendLayout();
            this.gbxEnergy.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxLength
            // 
            this.gbxLength.Controls.Add(this.rbtnMm);
            this.gbxLength.Controls.Add(this.rbtnInches);
            this.gbxLength.Location = new System.Drawing.Point(12, 12);
            this.gbxLength.Name = "gbxLength";
            this.gbxLength.Size = new System.Drawing.Size(120, 80);
            this.gbxLength.TabIndex = 0;
            this.gbxLength.TabStop = false;
            this.gbxLength.Text = "Length";
            // 
            // rbtnMm
            // 
            this.rbtnMm.AutoSize = true;
            this.rbtnMm.Location = new System.Drawing.Point(15, 22);
            this.rbtnMm.Name = "rbtnMm";
            this.rbtnMm.Size = new System.Drawing.Size(41, 17);
            this.rbtnMm.TabIndex = 0;
            this.rbtnMm.Text = "mm";
            this.rbtnMm.UseVisualStyleBackColor = true;
            // 
            // rbtnInches
            // 
            this.rbtnInches.AutoSize = true;
            this.rbtnInches.Location = new System.Drawing.Point(15, 48);
            this.rbtnInches.Name = "rbtnInches";
            this.rbtnInches.Size = new System.Drawing.Size(56, 17);
            this.rbtnInches.TabIndex = 1;
            this.rbtnInches.Text = "inches";
            this.rbtnInches.UseVisualStyleBackColor = true;
            // 
            // gbxEnergy
            // 
            this.gbxEnergy.Controls.Add(this.rbtnCalories);
            this.gbxEnergy.Controls.Add(this.rbtnJoules);
            this.gbxEnergy.Location = new System.Drawing.Point(144, 12);
            this.gbxEnergy.Name = "gbxEnergy";
            this.gbxEnergy.Size = new System.Drawing.Size(120, 80);
            this.gbxEnergy.TabIndex = 1;
            this.gbxEnergy.TabStop = false;
            this.gbxEnergy.Text = "Energy";
            // 
            // rbtnCalories
            // 
            this.rbtnCalories.AutoSize = true;
            this.rbtnCalories.Location = new System.Drawing.Point(15, 22);
            this.rbtnCalories.Name = "rbtnCalories";
            this.rbtnCalories.Size = new System.Drawing.Size(68, 17);
            this.rbtnCalories.TabIndex = 0;
            this.rbtnCalories.Text = "cal/cm^2";
            this.rbtnCalories.UseVisualStyleBackColor = true;
            // 
            // rbtnJoules
            // 
            this.rbtnJoules.AutoSize = true;
            this.rbtnJoules.Location = new System.Drawing.Point(15, 48);
            this.rbtnJoules.Name = "rbtnJoules";
            this.rbtnJoules.Size = new System.Drawing.Size(62, 17);
            this.rbtnJoules.TabIndex = 1;
            this.rbtnJoules.Text = "J/cm^2";
            this.rbtnJoules.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(108, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(189, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_Units
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(276, 139);
            this.Controls.Add(this.gbxLength);
            this.Controls.Add(this.gbxEnergy);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Units";
            this.Text = "Units";
            this.gbxLength.ResumeLayout(false);
            this.gbxLength.PerformLayout();
            this.gbxEnergy.ResumeLayout(false);
            this.gbxEnergy.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBox gbxLength;
        private RadioButton rbtnMm;
        private RadioButton rbtnInches;
        private GroupBox gbxEnergy;
        private RadioButton rbtnCalories;
        private RadioButton rbtnJoules;
        private Button btnOK;
        private Button btnCancel;
    }
}
