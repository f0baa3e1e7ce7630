namespace Line_function_Test
{
    partial class Help
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelInstructions = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Location = new System.Drawing.Point(12, 9);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(420, 221);
            this.labelInstructions.TabIndex = 0;
            this.labelInstructions.Text = "Scores: click the Scores box, type a score and press Enter to add it to the list.\n" +
    "Total Observations, Mean and Standard Deviation update with each score.\n" +
    "With more than two scores the normal curve is drawn, with purple lines at the mean\n" +
    "+/- 1, 2 and 3 standard deviations and green lines at Q1, the median and Q3.\n" +
    "Double-click a score in the list to remove it.\n" +
    "Line > Clear observations removes all scores and clears the graph.\n" +
    "Z score: click the Find Z-score box, type a score and click Calculate or press Enter.\n" +
    "It shows the Z score and the percent of scores it is higher than, and a red line\n" +
    "marks it on the curve.\n" +
    "Move the mouse over the graph to see the density (P) of the curve at that point.\n" +
    "Only digits, one '.' and one '-' can be typed in the two boxes.";
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 240);
            this.Controls.Add(this.labelInstructions);
            this.Name = "Help";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelInstructions;
    }
}
