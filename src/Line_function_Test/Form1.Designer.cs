namespace Line_function_Test
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listBoxObservations = new System.Windows.Forms.ListBox();
            this.txtBoxObservations = new System.Windows.Forms.TextBox();
            this.labelNumberOfObservations = new System.Windows.Forms.Label();
            this.labelStdDev = new System.Windows.Forms.Label();
            this.labelMean = new System.Windows.Forms.Label();
            this.txtBoxZScore = new System.Windows.Forms.TextBox();
            this.btnZScore = new System.Windows.Forms.Button();
            this.labelZScore = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearObservationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFirstQuartile = new System.Windows.Forms.Label();
            this.lblMedian = new System.Windows.Forms.Label();
            this.lblThirdQuartile = new System.Windows.Forms.Label();
            this.lblSummary = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxObservations
            // 
            this.listBoxObservations.FormattingEnabled = true;
            this.listBoxObservations.Location = new System.Drawing.Point(11, 53);
            this.listBoxObservations.Name = "listBoxObservations";
            this.listBoxObservations.Size = new System.Drawing.Size(101, 95);
            this.listBoxObservations.TabIndex = 0;
            this.listBoxObservations.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxObservations_MouseDoubleClick);
            // 
            // txtBoxObservations
            // 
            this.txtBoxObservations.Location = new System.Drawing.Point(11, 27);
            this.txtBoxObservations.Name = "txtBoxObservations";
            this.txtBoxObservations.Size = new System.Drawing.Size(101, 20);
            this.txtBoxObservations.TabIndex = 1;
            this.txtBoxObservations.Text = "Scores";
            this.txtBoxObservations.Click += new System.EventHandler(this.txtBoxObservations_Click);
            this.txtBoxObservations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxObservations_KeyDown);
            this.txtBoxObservations.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxObservations_KeyPress);
            // 
            // labelNumberOfObservations
            // 
            this.labelNumberOfObservations.AutoSize = true;
            this.labelNumberOfObservations.Location = new System.Drawing.Point(8, 154);
            this.labelNumberOfObservations.Name = "labelNumberOfObservations";
            this.labelNumberOfObservations.Size = new System.Drawing.Size(106, 13);
            this.labelNumberOfObservations.TabIndex = 2;
            this.labelNumberOfObservations.Text = "Total observations: 0";
            // 
            // labelStdDev
            // 
            this.labelStdDev.AutoSize = true;
            this.labelStdDev.Location = new System.Drawing.Point(8, 167);
            this.labelStdDev.Name = "labelStdDev";
            this.labelStdDev.Size = new System.Drawing.Size(104, 13);
            this.labelStdDev.TabIndex = 3;
            this.labelStdDev.Text = "Standard Deviation: ";
            // 
            // labelMean
            // 
            this.labelMean.AutoSize = true;
            this.labelMean.Location = new System.Drawing.Point(8, 180);
            this.labelMean.Name = "labelMean";
            this.labelMean.Size = new System.Drawing.Size(40, 13);
            this.labelMean.TabIndex = 4;
            this.labelMean.Text = "Mean: ";
            // 
            // txtBoxZScore
            // 
            this.txtBoxZScore.Location = new System.Drawing.Point(512, 27);
            this.txtBoxZScore.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxZScore.Name = "txtBoxZScore";
            this.txtBoxZScore.Size = new System.Drawing.Size(76, 20);
            this.txtBoxZScore.TabIndex = 5;
            this.txtBoxZScore.Text = "Find Z-score";
            this.txtBoxZScore.Click += new System.EventHandler(this.txtBoxZScore_Click);
            this.txtBoxZScore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxZScore_KeyDown);
            this.txtBoxZScore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxZScore_KeyPress);
            // 
            // btnZScore
            // 
            this.btnZScore.Location = new System.Drawing.Point(528, 51);
            this.btnZScore.Margin = new System.Windows.Forms.Padding(2);
            this.btnZScore.Name = "btnZScore";
            this.btnZScore.Size = new System.Drawing.Size(60, 19);
            this.btnZScore.TabIndex = 6;
            this.btnZScore.Text = "Calculate";
            this.btnZScore.UseVisualStyleBackColor = true;
            this.btnZScore.Click += new System.EventHandler(this.btnZScore_Click);
            // 
            // labelZScore
            // 
            this.labelZScore.AutoSize = true;
            this.labelZScore.Location = new System.Drawing.Point(476, 76);
            this.labelZScore.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelZScore.Name = "labelZScore";
            this.labelZScore.Size = new System.Drawing.Size(0, 13);
            this.labelZScore.TabIndex = 7;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.lineToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(599, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // viewHelpToolStripMenuItem
            // 
            this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
            this.viewHelpToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.viewHelpToolStripMenuItem.Text = "View Help";
            this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearObservationsToolStripMenuItem});
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            this.lineToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.lineToolStripMenuItem.Text = "Line";
            // 
            // clearObservationsToolStripMenuItem
            // 
            this.clearObservationsToolStripMenuItem.Name = "clearObservationsToolStripMenuItem";
            this.clearObservationsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.clearObservationsToolStripMenuItem.Text = "Clear observations";
            this.clearObservationsToolStripMenuItem.Click += new System.EventHandler(this.clearObservationsToolStripMenuItem_Click);
            // 
            // lblFirstQuartile
            // 
            this.lblFirstQuartile.AutoSize = true;
            this.lblFirstQuartile.Location = new System.Drawing.Point(12, 352);
            this.lblFirstQuartile.Name = "lblFirstQuartile";
            this.lblFirstQuartile.Size = new System.Drawing.Size(0, 13);
            this.lblFirstQuartile.TabIndex = 9;
            // 
            // lblMedian
            // 
            this.lblMedian.AutoSize = true;
            this.lblMedian.Location = new System.Drawing.Point(291, 352);
            this.lblMedian.Name = "lblMedian";
            this.lblMedian.Size = new System.Drawing.Size(0, 13);
            this.lblMedian.TabIndex = 10;
            // 
            // lblThirdQuartile
            // 
            this.lblThirdQuartile.AutoSize = true;
            this.lblThirdQuartile.Location = new System.Drawing.Point(525, 352);
            this.lblThirdQuartile.Name = "lblThirdQuartile";
            this.lblThirdQuartile.Size = new System.Drawing.Size(0, 13);
            this.lblThirdQuartile.TabIndex = 11;
            // 
            // lblSummary
            // 
            this.lblSummary.AutoSize = true;
            this.lblSummary.Location = new System.Drawing.Point(528, 328);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(0, 13);
            this.lblSummary.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 377);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.lblThirdQuartile);
            this.Controls.Add(this.lblMedian);
            this.Controls.Add(this.lblFirstQuartile);
            this.Controls.Add(this.labelZScore);
            this.Controls.Add(this.btnZScore);
            this.Controls.Add(this.txtBoxZScore);
            this.Controls.Add(this.labelMean);
            this.Controls.Add(this.labelStdDev);
            this.Controls.Add(this.labelNumberOfObservations);
            this.Controls.Add(this.txtBoxObservations);
            this.Controls.Add(this.listBoxObservations);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "ProCurve";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox listBoxObservations;
        private System.Windows.Forms.TextBox txtBoxObservations;
        private System.Windows.Forms.Label labelNumberOfObservations;
        private System.Windows.Forms.Label labelStdDev;
        private System.Windows.Forms.Label labelMean;
        private System.Windows.Forms.TextBox txtBoxZScore;
        private System.Windows.Forms.Button btnZScore;
        private System.Windows.Forms.Label labelZScore;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewHelpToolStripMenuItem;
        private System.Windows.Forms.Label lblFirstQuartile;
        private System.Windows.Forms.Label lblMedian;
        private System.Windows.Forms.Label lblThirdQuartile;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearObservationsToolStripMenuItem;
    }
}
