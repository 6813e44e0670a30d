using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Form_Results : Form
    {
        /// <summary>
        /// Results viewer. It shows the lines of a file that WriteToFile or AppendToFile wrote,
        /// every record in it, with the file's name in the title bar.
        /// </summary>
        public Form_Results(string fileName)
        {
            InitializeComponent();
            this.Text = fileName;
            tbxResults.Lines = File.ReadAllLines(fileName);
        }

        /// <summary>
        /// Layout for the results viewer.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxResults = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbxResults
            // 
            this.tbxResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxResults.Location = new System.Drawing.Point(0, 0);
            this.tbxResults.Multiline = true;
            this.tbxResults.Name = "tbxResults";
            this.tbxResults.ReadOnly = true;
            this.tbxResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxResults.Size = new System.Drawing.Size(549, 365);
            this.tbxResults.TabIndex = 0;
            this.tbxResults.WordWrap = false;
            // 
            // Form_Results
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 365);
            this.Controls.Add(this.tbxResults);
            this.Name = "Form_Results";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBox tbxResults;
    }
}
