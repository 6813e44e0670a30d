using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace WindowsFormsApplication1
{
    public partial class MainForm
    {
        /// <summary>
        /// The container owns the components created with it, here the tooltip, and they are
        /// disposed together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the main window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblVoltageTitle = new System.Windows.Forms.Label();
            this.tbxVoltage = new System.Windows.Forms.TextBox();
            this.lblCurrentTitle = new System.Windows.Forms.Label();
            this.tbxCurrent = new System.Windows.Forms.TextBox();
            this.lblDurationTitle = new System.Windows.Forms.Label();
            this.tbxDuration = new System.Windows.Forms.TextBox();
            this.gbxCalculationResults = new System.Windows.Forms.GroupBox();
            this.lblEstimatedIncidentEnergyExposure = new System.Windows.Forms.Label();
            this.lblProhibitedApproachBoundaryResult = new System.Windows.Forms.Label();
            this.lblRestrictedApproachBoundaryResult = new System.Windows.Forms.Label();
            this.lblLimitedApproachBoundaryResult = new System.Windows.Forms.Label();
            this.lblProhibitedApproachBoundaryUnits = new System.Windows.Forms.Label();
            this.lblRestrictedApproachBoundaryUnits = new System.Windows.Forms.Label();
            this.lblLimitedApproachBoundaryUnits = new System.Windows.Forms.Label();
            this.lblProhibitedApproachBoundaryTitle = new System.Windows.Forms.Label();
            this.lblRestrictedApproachBoundaryTitle = new System.Windows.Forms.Label();
            this.lblLimitedApproachBoundaryTitle = new System.Windows.Forms.Label();
            this.lblShockApproachBoundaries = new System.Windows.Forms.Label();
            this.lblPPEResult = new System.Windows.Forms.Label();
            this.lblPPETitle = new System.Windows.Forms.Label();
            this.lblEnergyUnits = new System.Windows.Forms.Label();
            this.lblEnergyResult = new System.Windows.Forms.Label();
            this.lblEnergyTitle = new System.Windows.Forms.Label();
            this.lblWorkDistanceUnits = new System.Windows.Forms.Label();
            this.lblGapResult = new System.Windows.Forms.Label();
            this.lblWorkDistanceResult = new System.Windows.Forms.Label();
            this.lblWorkDistanceTitle = new System.Windows.Forms.Label();
            this.lblGapUnits = new System.Windows.Forms.Label();
            this.lblGapTitle = new System.Windows.Forms.Label();
            this.gbxEntryData = new System.Windows.Forms.GroupBox();
            this.lblDurationUnits = new System.Windows.Forms.Label();
            this.lblCurrentUnits = new System.Windows.Forms.Label();
            this.lblVoltageUnits = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbxControls = new System.Windows.Forms.GroupBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.gbxCalculationResults.SuspendLayout();
            this.gbxEntryData.SuspendLayout();
            this.gbxControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(549, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.openToolStripMenuItem.Text = "Browse Results";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unitsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.unitsToolStripMenuItem.Text = "Units";
            this.unitsToolStripMenuItem.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // lblVoltageTitle
            // 
            this.lblVoltageTitle.AutoSize = true;
            this.lblVoltageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltageTitle.Location = new System.Drawing.Point(14, 25);
            this.lblVoltageTitle.Name = "lblVoltageTitle";
            this.lblVoltageTitle.Size = new System.Drawing.Size(131, 16);
            this.lblVoltageTitle.TabIndex = 1;
            this.lblVoltageTitle.Text = "System Line Voltage";
            // 
            // tbxVoltage
            // 
            this.tbxVoltage.CausesValidation = false;
            this.tbxVoltage.Location = new System.Drawing.Point(17, 44);
            this.tbxVoltage.Name = "tbxVoltage";
            this.tbxVoltage.Size = new System.Drawing.Size(100, 22);
            this.tbxVoltage.TabIndex = 2;
            this.tbxVoltage.TextChanged += new System.EventHandler(this.tbxVoltage_TextChanged);
            this.tbxVoltage.MouseHover += new System.EventHandler(this.tbxVoltage_MouseHover);
            // 
            // lblCurrentTitle
            // 
            this.lblCurrentTitle.AutoSize = true;
            this.lblCurrentTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentTitle.Location = new System.Drawing.Point(14, 79);
            this.lblCurrentTitle.Name = "lblCurrentTitle";
            this.lblCurrentTitle.Size = new System.Drawing.Size(82, 16);
            this.lblCurrentTitle.TabIndex = 3;
            this.lblCurrentTitle.Text = "Fault Current";
            // 
            // tbxCurrent
            // 
            this.tbxCurrent.CausesValidation = false;
            this.tbxCurrent.Location = new System.Drawing.Point(17, 105);
            this.tbxCurrent.Name = "tbxCurrent";
            this.tbxCurrent.Size = new System.Drawing.Size(100, 22);
            this.tbxCurrent.TabIndex = 4;
            this.tbxCurrent.TextChanged += new System.EventHandler(this.tbxCurrent_TextChanged);
            this.tbxCurrent.MouseHover += new System.EventHandler(this.tbxCurrent_MouseHover);
            // 
            // lblDurationTitle
            // 
            this.lblDurationTitle.AutoSize = true;
            this.lblDurationTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurationTitle.Location = new System.Drawing.Point(14, 145);
            this.lblDurationTitle.Name = "lblDurationTitle";
            this.lblDurationTitle.Size = new System.Drawing.Size(81, 16);
            this.lblDurationTitle.TabIndex = 5;
            this.lblDurationTitle.Text = "Arc Duration";
            // 
            // tbxDuration
            // 
            this.tbxDuration.CausesValidation = false;
            this.tbxDuration.Location = new System.Drawing.Point(17, 169);
            this.tbxDuration.Name = "tbxDuration";
            this.tbxDuration.Size = new System.Drawing.Size(100, 22);
            this.tbxDuration.TabIndex = 6;
            this.tbxDuration.TextChanged += new System.EventHandler(this.tbxDuration_TextChanged);
            this.tbxDuration.MouseHover += new System.EventHandler(this.tbxDuration_MouseHover);
            // 
            // gbxCalculationResults
            // 
            this.gbxCalculationResults.Controls.Add(this.lblEstimatedIncidentEnergyExposure);
            this.gbxCalculationResults.Controls.Add(this.lblProhibitedApproachBoundaryResult);
            this.gbxCalculationResults.Controls.Add(this.lblRestrictedApproachBoundaryResult);
            this.gbxCalculationResults.Controls.Add(this.lblLimitedApproachBoundaryResult);
            this.gbxCalculationResults.Controls.Add(this.lblProhibitedApproachBoundaryUnits);
            this.gbxCalculationResults.Controls.Add(this.lblRestrictedApproachBoundaryUnits);
            this.gbxCalculationResults.Controls.Add(this.lblLimitedApproachBoundaryUnits);
            this.gbxCalculationResults.Controls.Add(this.lblProhibitedApproachBoundaryTitle);
            this.gbxCalculationResults.Controls.Add(this.lblRestrictedApproachBoundaryTitle);
            this.gbxCalculationResults.Controls.Add(this.lblLimitedApproachBoundaryTitle);
            this.gbxCalculationResults.Controls.Add(this.lblShockApproachBoundaries);
            this.gbxCalculationResults.Controls.Add(this.lblPPEResult);
            this.gbxCalculationResults.Controls.Add(this.lblPPETitle);
            this.gbxCalculationResults.Controls.Add(this.lblEnergyUnits);
            this.gbxCalculationResults.Controls.Add(this.lblEnergyResult);
            this.gbxCalculationResults.Controls.Add(this.lblEnergyTitle);
            this.gbxCalculationResults.Controls.Add(this.lblWorkDistanceUnits);
            this.gbxCalculationResults.Controls.Add(this.lblGapResult);
            this.gbxCalculationResults.Controls.Add(this.lblWorkDistanceResult);
            this.gbxCalculationResults.Controls.Add(this.lblWorkDistanceTitle);
            this.gbxCalculationResults.Controls.Add(this.lblGapUnits);
            this.gbxCalculationResults.Controls.Add(this.lblGapTitle);
            this.gbxCalculationResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCalculationResults.Location = new System.Drawing.Point(211, 31);
            this.gbxCalculationResults.Name = "gbxCalculationResults";
            this.gbxCalculationResults.Size = new System.Drawing.Size(326, 328);
            this.gbxCalculationResults.TabIndex = 7;
            this.gbxCalculationResults.TabStop = false;
            this.gbxCalculationResults.Text = "Calculation Results";
            // 
            // lblEstimatedIncidentEnergyExposure
            // 
            this.lblEstimatedIncidentEnergyExposure.AutoSize = true;
            this.lblEstimatedIncidentEnergyExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstimatedIncidentEnergyExposure.Location = new System.Drawing.Point(34, 26);
            this.lblEstimatedIncidentEnergyExposure.Name = "lblEstimatedIncidentEnergyExposure";
            this.lblEstimatedIncidentEnergyExposure.Size = new System.Drawing.Size(267, 20);
            this.lblEstimatedIncidentEnergyExposure.TabIndex = 25;
            this.lblEstimatedIncidentEnergyExposure.Text = "Estimated Incident Energy Exposure";
            // 
            // lblProhibitedApproachBoundaryResult
            // 
            this.lblProhibitedApproachBoundaryResult.AutoSize = true;
            this.lblProhibitedApproachBoundaryResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProhibitedApproachBoundaryResult.Location = new System.Drawing.Point(169, 300);
            this.lblProhibitedApproachBoundaryResult.Name = "lblProhibitedApproachBoundaryResult";
            this.lblProhibitedApproachBoundaryResult.Size = new System.Drawing.Size(24, 16);
            this.lblProhibitedApproachBoundaryResult.TabIndex = 24;
            this.lblProhibitedApproachBoundaryResult.Text = "__";
            // 
            // lblRestrictedApproachBoundaryResult
            // 
            this.lblRestrictedApproachBoundaryResult.AutoSize = true;
            this.lblRestrictedApproachBoundaryResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRestrictedApproachBoundaryResult.Location = new System.Drawing.Point(169, 271);
            this.lblRestrictedApproachBoundaryResult.Name = "lblRestrictedApproachBoundaryResult";
            this.lblRestrictedApproachBoundaryResult.Size = new System.Drawing.Size(24, 16);
            this.lblRestrictedApproachBoundaryResult.TabIndex = 23;
            this.lblRestrictedApproachBoundaryResult.Text = "__";
            // 
            // lblLimitedApproachBoundaryResult
            // 
            this.lblLimitedApproachBoundaryResult.AutoSize = true;
            this.lblLimitedApproachBoundaryResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimitedApproachBoundaryResult.Location = new System.Drawing.Point(169, 242);
            this.lblLimitedApproachBoundaryResult.Name = "lblLimitedApproachBoundaryResult";
            this.lblLimitedApproachBoundaryResult.Size = new System.Drawing.Size(24, 16);
            this.lblLimitedApproachBoundaryResult.TabIndex = 22;
            this.lblLimitedApproachBoundaryResult.Text = "__";
            // 
            // lblProhibitedApproachBoundaryUnits
            // 
            this.lblProhibitedApproachBoundaryUnits.AutoSize = true;
            this.lblProhibitedApproachBoundaryUnits.Location = new System.Drawing.Point(258, 300);
            this.lblProhibitedApproachBoundaryUnits.Name = "lblProhibitedApproachBoundaryUnits";
            this.lblProhibitedApproachBoundaryUnits.Size = new System.Drawing.Size(30, 16);
            this.lblProhibitedApproachBoundaryUnits.TabIndex = 21;
            this.lblProhibitedApproachBoundaryUnits.Text = "mm";
            // 
            // lblRestrictedApproachBoundaryUnits
            // 
            this.lblRestrictedApproachBoundaryUnits.AutoSize = true;
            this.lblRestrictedApproachBoundaryUnits.Location = new System.Drawing.Point(258, 271);
            this.lblRestrictedApproachBoundaryUnits.Name = "lblRestrictedApproachBoundaryUnits";
            this.lblRestrictedApproachBoundaryUnits.Size = new System.Drawing.Size(30, 16);
            this.lblRestrictedApproachBoundaryUnits.TabIndex = 20;
            this.lblRestrictedApproachBoundaryUnits.Text = "mm";
            // 
            // lblLimitedApproachBoundaryUnits
            // 
            this.lblLimitedApproachBoundaryUnits.AutoSize = true;
            this.lblLimitedApproachBoundaryUnits.Location = new System.Drawing.Point(258, 242);
            this.lblLimitedApproachBoundaryUnits.Name = "lblLimitedApproachBoundaryUnits";
            this.lblLimitedApproachBoundaryUnits.Size = new System.Drawing.Size(30, 16);
            this.lblLimitedApproachBoundaryUnits.TabIndex = 19;
            this.lblLimitedApproachBoundaryUnits.Text = "mm";
            // 
            // lblProhibitedApproachBoundaryTitle
            // 
            this.lblProhibitedApproachBoundaryTitle.AutoSize = true;
            this.lblProhibitedApproachBoundaryTitle.Location = new System.Drawing.Point(92, 300);
            this.lblProhibitedApproachBoundaryTitle.Name = "lblProhibitedApproachBoundaryTitle";
            this.lblProhibitedApproachBoundaryTitle.Size = new System.Drawing.Size(72, 16);
            this.lblProhibitedApproachBoundaryTitle.TabIndex = 18;
            this.lblProhibitedApproachBoundaryTitle.Text = "Prohibited:";
            // 
            // lblRestrictedApproachBoundaryTitle
            // 
            this.lblRestrictedApproachBoundaryTitle.AutoSize = true;
            this.lblRestrictedApproachBoundaryTitle.Location = new System.Drawing.Point(91, 271);
            this.lblRestrictedApproachBoundaryTitle.Name = "lblRestrictedApproachBoundaryTitle";
            this.lblRestrictedApproachBoundaryTitle.Size = new System.Drawing.Size(72, 16);
            this.lblRestrictedApproachBoundaryTitle.TabIndex = 17;
            this.lblRestrictedApproachBoundaryTitle.Text = "Restricted:";
            // 
            // lblLimitedApproachBoundaryTitle
            // 
            this.lblLimitedApproachBoundaryTitle.AutoSize = true;
            this.lblLimitedApproachBoundaryTitle.Location = new System.Drawing.Point(110, 242);
            this.lblLimitedApproachBoundaryTitle.Name = "lblLimitedApproachBoundaryTitle";
            this.lblLimitedApproachBoundaryTitle.Size = new System.Drawing.Size(54, 16);
            this.lblLimitedApproachBoundaryTitle.TabIndex = 16;
            this.lblLimitedApproachBoundaryTitle.Text = "Limited:";
            // 
            // lblShockApproachBoundaries
            // 
            this.lblShockApproachBoundaries.AutoSize = true;
            this.lblShockApproachBoundaries.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShockApproachBoundaries.Location = new System.Drawing.Point(62, 201);
            this.lblShockApproachBoundaries.Name = "lblShockApproachBoundaries";
            this.lblShockApproachBoundaries.Size = new System.Drawing.Size(212, 20);
            this.lblShockApproachBoundaries.TabIndex = 15;
            this.lblShockApproachBoundaries.Text = "Shock Approach Boundaries";
            // 
            // lblPPEResult
            // 
            this.lblPPEResult.AutoSize = true;
            this.lblPPEResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPPEResult.Location = new System.Drawing.Point(169, 165);
            this.lblPPEResult.Name = "lblPPEResult";
            this.lblPPEResult.Size = new System.Drawing.Size(21, 13);
            this.lblPPEResult.TabIndex = 11;
            this.lblPPEResult.Text = "__";
            // 
            // lblPPETitle
            // 
            this.lblPPETitle.AutoSize = true;
            this.lblPPETitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPPETitle.Location = new System.Drawing.Point(70, 163);
            this.lblPPETitle.Name = "lblPPETitle";
            this.lblPPETitle.Size = new System.Drawing.Size(96, 16);
            this.lblPPETitle.TabIndex = 10;
            this.lblPPETitle.Text = "Risk Category:";
            // 
            // lblEnergyUnits
            // 
            this.lblEnergyUnits.AutoSize = true;
            this.lblEnergyUnits.Location = new System.Drawing.Point(258, 130);
            this.lblEnergyUnits.Name = "lblEnergyUnits";
            this.lblEnergyUnits.Size = new System.Drawing.Size(62, 16);
            this.lblEnergyUnits.TabIndex = 9;
            this.lblEnergyUnits.Text = "cal/cm^2";
            // 
            // lblEnergyResult
            // 
            this.lblEnergyResult.AutoSize = true;
            this.lblEnergyResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnergyResult.Location = new System.Drawing.Point(169, 130);
            this.lblEnergyResult.Name = "lblEnergyResult";
            this.lblEnergyResult.Size = new System.Drawing.Size(21, 13);
            this.lblEnergyResult.TabIndex = 8;
            this.lblEnergyResult.Text = "__";
            // 
            // lblEnergyTitle
            // 
            this.lblEnergyTitle.AutoSize = true;
            this.lblEnergyTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnergyTitle.Location = new System.Drawing.Point(63, 130);
            this.lblEnergyTitle.Name = "lblEnergyTitle";
            this.lblEnergyTitle.Size = new System.Drawing.Size(103, 16);
            this.lblEnergyTitle.TabIndex = 7;
            this.lblEnergyTitle.Text = "Incident Energy:";
            // 
            // lblWorkDistanceUnits
            // 
            this.lblWorkDistanceUnits.AutoSize = true;
            this.lblWorkDistanceUnits.Location = new System.Drawing.Point(258, 98);
            this.lblWorkDistanceUnits.Name = "lblWorkDistanceUnits";
            this.lblWorkDistanceUnits.Size = new System.Drawing.Size(30, 16);
            this.lblWorkDistanceUnits.TabIndex = 6;
            this.lblWorkDistanceUnits.Text = "mm";
            // 
            // lblGapResult
            // 
            this.lblGapResult.AutoSize = true;
            this.lblGapResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGapResult.Location = new System.Drawing.Point(169, 62);
            this.lblGapResult.Name = "lblGapResult";
            this.lblGapResult.Size = new System.Drawing.Size(21, 13);
            this.lblGapResult.TabIndex = 5;
            this.lblGapResult.Text = "__";
            // 
            // lblWorkDistanceResult
            // 
            this.lblWorkDistanceResult.AutoSize = true;
            this.lblWorkDistanceResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkDistanceResult.Location = new System.Drawing.Point(169, 98);
            this.lblWorkDistanceResult.Name = "lblWorkDistanceResult";
            this.lblWorkDistanceResult.Size = new System.Drawing.Size(21, 13);
            this.lblWorkDistanceResult.TabIndex = 4;
            this.lblWorkDistanceResult.Text = "__";
            // 
            // lblWorkDistanceTitle
            // 
            this.lblWorkDistanceTitle.AutoSize = true;
            this.lblWorkDistanceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkDistanceTitle.Location = new System.Drawing.Point(49, 98);
            this.lblWorkDistanceTitle.Name = "lblWorkDistanceTitle";
            this.lblWorkDistanceTitle.Size = new System.Drawing.Size(117, 16);
            this.lblWorkDistanceTitle.TabIndex = 3;
            this.lblWorkDistanceTitle.Text = "Working Distance:";
            // 
            // lblGapUnits
            // 
            this.lblGapUnits.AccessibleDescription = "";
            this.lblGapUnits.AutoSize = true;
            this.lblGapUnits.Location = new System.Drawing.Point(258, 63);
            this.lblGapUnits.Name = "lblGapUnits";
            this.lblGapUnits.Size = new System.Drawing.Size(30, 16);
            this.lblGapUnits.TabIndex = 2;
            this.lblGapUnits.Text = "mm";
            // 
            // lblGapTitle
            // 
            this.lblGapTitle.AutoSize = true;
            this.lblGapTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGapTitle.Location = new System.Drawing.Point(46, 63);
            this.lblGapTitle.Name = "lblGapTitle";
            this.lblGapTitle.Size = new System.Drawing.Size(120, 16);
            this.lblGapTitle.TabIndex = 0;
            this.lblGapTitle.Text = "Assumed Arc Gap:";
            // 
            // gbxEntryData
            // 
            this.gbxEntryData.Controls.Add(this.lblDurationUnits);
            this.gbxEntryData.Controls.Add(this.lblCurrentUnits);
            this.gbxEntryData.Controls.Add(this.lblVoltageUnits);
            this.gbxEntryData.Controls.Add(this.lblVoltageTitle);
            this.gbxEntryData.Controls.Add(this.tbxVoltage);
            this.gbxEntryData.Controls.Add(this.tbxDuration);
            this.gbxEntryData.Controls.Add(this.lblCurrentTitle);
            this.gbxEntryData.Controls.Add(this.lblDurationTitle);
            this.gbxEntryData.Controls.Add(this.tbxCurrent);
            this.gbxEntryData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxEntryData.Location = new System.Drawing.Point(12, 31);
            this.gbxEntryData.Name = "gbxEntryData";
            this.gbxEntryData.Size = new System.Drawing.Size(191, 206);
            this.gbxEntryData.TabIndex = 8;
            this.gbxEntryData.TabStop = false;
            this.gbxEntryData.Text = "Entry Data";
            // 
            // lblDurationUnits
            // 
            this.lblDurationUnits.AutoSize = true;
            this.lblDurationUnits.Location = new System.Drawing.Point(140, 173);
            this.lblDurationUnits.Name = "lblDurationUnits";
            this.lblDurationUnits.Size = new System.Drawing.Size(30, 16);
            this.lblDurationUnits.TabIndex = 9;
            this.lblDurationUnits.Text = "sec";
            // 
            // lblCurrentUnits
            // 
            this.lblCurrentUnits.AutoSize = true;
            this.lblCurrentUnits.Location = new System.Drawing.Point(140, 112);
            this.lblCurrentUnits.Name = "lblCurrentUnits";
            this.lblCurrentUnits.Size = new System.Drawing.Size(24, 16);
            this.lblCurrentUnits.TabIndex = 8;
            this.lblCurrentUnits.Text = "kA";
            // 
            // lblVoltageUnits
            // 
            this.lblVoltageUnits.AutoSize = true;
            this.lblVoltageUnits.Location = new System.Drawing.Point(140, 49);
            this.lblVoltageUnits.Name = "lblVoltageUnits";
            this.lblVoltageUnits.Size = new System.Drawing.Size(24, 16);
            this.lblVoltageUnits.TabIndex = 7;
            this.lblVoltageUnits.Text = "kV";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(17, 29);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(75, 23);
            this.btnCalculate.TabIndex = 9;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(17, 79);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(101, 29);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(101, 79);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbxControls
            // 
            this.gbxControls.Controls.Add(this.btnCalculate);
            this.gbxControls.Controls.Add(this.btnReset);
            this.gbxControls.Controls.Add(this.btnClose);
            this.gbxControls.Controls.Add(this.btnSave);
            this.gbxControls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxControls.Location = new System.Drawing.Point(12, 245);
            this.gbxControls.Name = "gbxControls";
            this.gbxControls.Size = new System.Drawing.Size(191, 114);
            this.gbxControls.TabIndex = 13;
            this.gbxControls.TabStop = false;
            this.gbxControls.Text = "Controls";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.FileName = "results.txt";
            this.saveFileDialog1.Filter = "Text file (*.txt)|*.txt|XML file (*.xml)|*.xml|All files (*.*)|*.*";
            this.saveFileDialog1.InitialDirectory = "C:/";
            this.saveFileDialog1.OverwritePrompt = false;
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "Where do you want to save the file?";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Text file (*.txt)|*.txt|XML file (*.xml)|*.xml|All files (*.*)|*.*";
            this.openFileDialog1.InitialDirectory = "C:/";
            this.openFileDialog1.Title = "Select a file";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "PGAC-V1_0.HLP";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 365);
            this.ControlBox = false;
            this.Controls.Add(this.gbxControls);
            this.Controls.Add(this.gbxEntryData);
            this.Controls.Add(this.gbxCalculationResults);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(557, 399);
            this.MinimumSize = new System.Drawing.Size(557, 399);
            this.Name = "MainForm";
            this.Text = "Phase to Ground Arcs in Open Air";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbxCalculationResults.ResumeLayout(false);
            this.gbxCalculationResults.PerformLayout();
            this.gbxEntryData.ResumeLayout(false);
            this.gbxEntryData.PerformLayout();
            this.gbxControls.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem unitsToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Label lblVoltageTitle;
        private Label lblCurrentTitle;
        private Label lblDurationTitle;
        private GroupBox gbxCalculationResults;
        private Label lblGapTitle;
        private Label lblGapResult;
        private Label lblWorkDistanceResult;
        private Label lblWorkDistanceTitle;
        private Label lblPPETitle;
        private Label lblEnergyResult;
        private Label lblEnergyTitle;
        private Label lblPPEResult;
        private GroupBox gbxEntryData;
        private Label lblDurationUnits;
        private Label lblCurrentUnits;
        private Label lblVoltageUnits;
        private Button btnCalculate;
        private Button btnReset;
        private Button btnSave;
        private Button btnClose;
        private GroupBox gbxControls;
        /// <summary>
        /// The unit labels and input boxes are public so that other forms can read and change them.
        /// Calculate_Values compares the unit labels' text to exact strings.
        /// </summary>
        public Label lblGapUnits;
        public Label lblWorkDistanceUnits;
        public Label lblEnergyUnits;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        public TextBox tbxVoltage;
        public TextBox tbxCurrent;
        public TextBox tbxDuration;
        private HelpProvider helpProvider1;
        private Label lblRestrictedApproachBoundaryTitle;
        private Label lblLimitedApproachBoundaryTitle;
        private Label lblShockApproachBoundaries;
        private Label lblProhibitedApproachBoundaryTitle;
        private Label lblProhibitedApproachBoundaryResult;
        private Label lblRestrictedApproachBoundaryResult;
        private Label lblLimitedApproachBoundaryResult;
        public Label lblLimitedApproachBoundaryUnits;
        public Label lblRestrictedApproachBoundaryUnits;
        public Label lblProhibitedApproachBoundaryUnits;
        private Label lblEstimatedIncidentEnergyExposure;
        private ToolTip toolTip;
    }
}
