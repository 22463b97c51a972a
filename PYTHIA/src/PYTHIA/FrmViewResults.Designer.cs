namespace PYTHIA
{
    partial class FrmViewResults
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
            this.menuStripViewResults = new System.Windows.Forms.MenuStrip();
            this.menuCurves = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCurvesPerformance = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCurvesPressures = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCurvesTemperatures = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCurvesMassFlows = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.menuStripViewResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripViewResults
            // 
            this.menuStripViewResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCurves,
            this.menuReturn});
            this.menuStripViewResults.Location = new System.Drawing.Point(0, 0);
            this.menuStripViewResults.Name = "menuStripViewResults";
            this.menuStripViewResults.Size = new System.Drawing.Size(1000, 24);
            this.menuStripViewResults.TabIndex = 0;
            this.menuStripViewResults.Text = "menuStrip1";
            // 
            // menuCurves
            // 
            this.menuCurves.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCurvesPerformance,
            this.menuCurvesPressures,
            this.menuCurvesTemperatures,
            this.menuCurvesMassFlows});
            this.menuCurves.Name = "menuCurves";
            this.menuCurves.Size = new System.Drawing.Size(55, 20);
            this.menuCurves.Text = "Curves";
            // 
            // menuCurvesPerformance
            // 
            this.menuCurvesPerformance.Name = "menuCurvesPerformance";
            this.menuCurvesPerformance.Size = new System.Drawing.Size(152, 22);
            this.menuCurvesPerformance.Tag = "1";
            this.menuCurvesPerformance.Text = "Performance";
            this.menuCurvesPerformance.Click += new System.EventHandler(this.menuCurves_Click);
            // 
            // menuCurvesPressures
            // 
            this.menuCurvesPressures.Name = "menuCurvesPressures";
            this.menuCurvesPressures.Size = new System.Drawing.Size(152, 22);
            this.menuCurvesPressures.Tag = "2";
            this.menuCurvesPressures.Text = "Pressures";
            this.menuCurvesPressures.Click += new System.EventHandler(this.menuCurves_Click);
            // 
            // menuCurvesTemperatures
            // 
            this.menuCurvesTemperatures.Name = "menuCurvesTemperatures";
            this.menuCurvesTemperatures.Size = new System.Drawing.Size(152, 22);
            this.menuCurvesTemperatures.Tag = "3";
            this.menuCurvesTemperatures.Text = "Temperatures";
            this.menuCurvesTemperatures.Click += new System.EventHandler(this.menuCurves_Click);
            // 
            // menuCurvesMassFlows
            // 
            this.menuCurvesMassFlows.Name = "menuCurvesMassFlows";
            this.menuCurvesMassFlows.Size = new System.Drawing.Size(152, 22);
            this.menuCurvesMassFlows.Tag = "4";
            this.menuCurvesMassFlows.Text = "Mass Flows";
            this.menuCurvesMassFlows.Click += new System.EventHandler(this.menuCurves_Click);
            // 
            // menuReturn
            // 
            this.menuReturn.Name = "menuReturn";
            this.menuReturn.Size = new System.Drawing.Size(55, 20);
            this.menuReturn.Text = "Return";
            this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click);
            // 
            // textBoxResults
            // 
            this.textBoxResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxResults.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxResults.Location = new System.Drawing.Point(0, 24);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ReadOnly = true;
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxResults.Size = new System.Drawing.Size(1000, 676);
            this.textBoxResults.TabIndex = 1;
            this.textBoxResults.WordWrap = false;
            // 
            // FrmViewResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.textBoxResults);
            this.Controls.Add(this.menuStripViewResults);
            this.MainMenuStrip = this.menuStripViewResults;
            this.Name = "FrmViewResults";
            this.Text = "View Results";
            this.Load += new System.EventHandler(this.FrmViewResults_Load);
            this.menuStripViewResults.ResumeLayout(false);
            this.menuStripViewResults.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStripViewResults;
        private System.Windows.Forms.ToolStripMenuItem menuCurves;
        private System.Windows.Forms.ToolStripMenuItem menuCurvesPerformance;
        private System.Windows.Forms.ToolStripMenuItem menuCurvesPressures;
        private System.Windows.Forms.ToolStripMenuItem menuCurvesTemperatures;
        private System.Windows.Forms.ToolStripMenuItem menuCurvesMassFlows;
        private System.Windows.Forms.ToolStripMenuItem menuReturn;
        private System.Windows.Forms.TextBox textBoxResults;
    }
}
