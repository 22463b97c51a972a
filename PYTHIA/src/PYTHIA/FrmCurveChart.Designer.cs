namespace PYTHIA
{
    partial class FrmCurveChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCurveChart));
            this.chartCurves = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelChartTopic = new System.Windows.Forms.Label();
            this.menuStripCurveChart = new System.Windows.Forms.MenuStrip();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxParameterSection = new System.Windows.Forms.GroupBox();
            this.button1DeleteAll = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.comboBoxYaxisParameters = new System.Windows.Forms.ComboBox();
            this.textBoxXaxisParameter = new System.Windows.Forms.TextBox();
            this.radioButtonYaxis = new System.Windows.Forms.RadioButton();
            this.radioButtonXaxis = new System.Windows.Forms.RadioButton();
            this.labelParameterList = new System.Windows.Forms.Label();
            this.comboBoxParameterList = new System.Windows.Forms.ComboBox();
            this.buttonShowCurves = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chartCurves)).BeginInit();
            this.menuStripCurveChart.SuspendLayout();
            this.groupBoxParameterSection.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartCurves
            // 
            chartArea1.Name = "ChartArea1";
            this.chartCurves.ChartAreas.Add(chartArea1);
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chartCurves.Legends.Add(legend1);
            this.chartCurves.Location = new System.Drawing.Point(328, 115);
            this.chartCurves.Name = "chartCurves";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartCurves.Series.Add(series1);
            this.chartCurves.Size = new System.Drawing.Size(775, 541);
            this.chartCurves.TabIndex = 0;
            this.chartCurves.Text = "chart1";
            // 
            // labelChartTopic
            // 
            this.labelChartTopic.AutoSize = true;
            this.labelChartTopic.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChartTopic.ForeColor = System.Drawing.Color.White;
            this.labelChartTopic.Location = new System.Drawing.Point(487, 60);
            this.labelChartTopic.Name = "labelChartTopic";
            this.labelChartTopic.Size = new System.Drawing.Size(206, 37);
            this.labelChartTopic.TabIndex = 4;
            this.labelChartTopic.Text = "Graph Topic";
            // 
            // menuStripCurveChart
            // 
            this.menuStripCurveChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExit});
            this.menuStripCurveChart.Location = new System.Drawing.Point(0, 0);
            this.menuStripCurveChart.Name = "menuStripCurveChart";
            this.menuStripCurveChart.Size = new System.Drawing.Size(1284, 24);
            this.menuStripCurveChart.TabIndex = 5;
            this.menuStripCurveChart.Text = "menuStrip1";
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(37, 20);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.Silver;
            this.buttonExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExit.Location = new System.Drawing.Point(956, 676);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(136, 62);
            this.buttonExit.TabIndex = 6;
            this.buttonExit.Text = "EXIT";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // groupBoxParameterSection
            // 
            this.groupBoxParameterSection.Controls.Add(this.button1DeleteAll);
            this.groupBoxParameterSection.Controls.Add(this.buttonDelete);
            this.groupBoxParameterSection.Controls.Add(this.buttonAdd);
            this.groupBoxParameterSection.Controls.Add(this.comboBoxYaxisParameters);
            this.groupBoxParameterSection.Controls.Add(this.textBoxXaxisParameter);
            this.groupBoxParameterSection.Controls.Add(this.radioButtonYaxis);
            this.groupBoxParameterSection.Controls.Add(this.radioButtonXaxis);
            this.groupBoxParameterSection.Controls.Add(this.labelParameterList);
            this.groupBoxParameterSection.Controls.Add(this.comboBoxParameterList);
            this.groupBoxParameterSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxParameterSection.ForeColor = System.Drawing.Color.White;
            this.groupBoxParameterSection.Location = new System.Drawing.Point(24, 105);
            this.groupBoxParameterSection.Name = "groupBoxParameterSection";
            this.groupBoxParameterSection.Size = new System.Drawing.Size(288, 449);
            this.groupBoxParameterSection.TabIndex = 7;
            this.groupBoxParameterSection.TabStop = false;
            this.groupBoxParameterSection.Text = "Parameter Selection:";
            // 
            // button1DeleteAll
            // 
            this.button1DeleteAll.BackColor = System.Drawing.Color.Silver;
            this.button1DeleteAll.ForeColor = System.Drawing.Color.Black;
            this.button1DeleteAll.Location = new System.Drawing.Point(80, 400);
            this.button1DeleteAll.Name = "button1DeleteAll";
            this.button1DeleteAll.Size = new System.Drawing.Size(106, 23);
            this.button1DeleteAll.TabIndex = 10;
            this.button1DeleteAll.Text = "DELETE ALL";
            this.button1DeleteAll.UseVisualStyleBackColor = false;
            this.button1DeleteAll.Click += new System.EventHandler(this.button1DeleteAll_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.Silver;
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            this.buttonDelete.Location = new System.Drawing.Point(80, 371);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(106, 23);
            this.buttonDelete.TabIndex = 9;
            this.buttonDelete.Text = "DELETE";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.Silver;
            this.buttonAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonAdd.Location = new System.Drawing.Point(80, 342);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(107, 23);
            this.buttonAdd.TabIndex = 8;
            this.buttonAdd.Text = "ADD";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // comboBoxYaxisParameters
            // 
            this.comboBoxYaxisParameters.FormattingEnabled = true;
            this.comboBoxYaxisParameters.Location = new System.Drawing.Point(28, 299);
            this.comboBoxYaxisParameters.Name = "comboBoxYaxisParameters";
            this.comboBoxYaxisParameters.Size = new System.Drawing.Size(216, 24);
            this.comboBoxYaxisParameters.TabIndex = 7;
            // 
            // textBoxXaxisParameter
            // 
            this.textBoxXaxisParameter.Location = new System.Drawing.Point(28, 203);
            this.textBoxXaxisParameter.Name = "textBoxXaxisParameter";
            this.textBoxXaxisParameter.Size = new System.Drawing.Size(216, 22);
            this.textBoxXaxisParameter.TabIndex = 6;
            // 
            // radioButtonYaxis
            // 
            this.radioButtonYaxis.AutoSize = true;
            this.radioButtonYaxis.Location = new System.Drawing.Point(22, 269);
            this.radioButtonYaxis.Name = "radioButtonYaxis";
            this.radioButtonYaxis.Size = new System.Drawing.Size(157, 20);
            this.radioButtonYaxis.TabIndex = 5;
            this.radioButtonYaxis.Text = "Y-axis Parameters:";
            this.radioButtonYaxis.UseVisualStyleBackColor = true;
            this.radioButtonYaxis.CheckedChanged += new System.EventHandler(this.radioButtonYaxis_CheckedChanged);
            // 
            // radioButtonXaxis
            // 
            this.radioButtonXaxis.AutoSize = true;
            this.radioButtonXaxis.Checked = true;
            this.radioButtonXaxis.Location = new System.Drawing.Point(22, 171);
            this.radioButtonXaxis.Name = "radioButtonXaxis";
            this.radioButtonXaxis.Size = new System.Drawing.Size(147, 20);
            this.radioButtonXaxis.TabIndex = 4;
            this.radioButtonXaxis.TabStop = true;
            this.radioButtonXaxis.Text = "X-axix Parameter:";
            this.radioButtonXaxis.UseVisualStyleBackColor = true;
            this.radioButtonXaxis.CheckedChanged += new System.EventHandler(this.radioButtonXaxis_CheckedChanged);
            // 
            // labelParameterList
            // 
            this.labelParameterList.AutoSize = true;
            this.labelParameterList.Location = new System.Drawing.Point(19, 37);
            this.labelParameterList.Name = "labelParameterList";
            this.labelParameterList.Size = new System.Drawing.Size(137, 16);
            this.labelParameterList.TabIndex = 1;
            this.labelParameterList.Text = "List of Parameters:";
            // 
            // comboBoxParameterList
            // 
            this.comboBoxParameterList.FormattingEnabled = true;
            this.comboBoxParameterList.Location = new System.Drawing.Point(22, 66);
            this.comboBoxParameterList.Name = "comboBoxParameterList";
            this.comboBoxParameterList.Size = new System.Drawing.Size(238, 24);
            this.comboBoxParameterList.TabIndex = 0;
            // 
            // buttonShowCurves
            // 
            this.buttonShowCurves.BackColor = System.Drawing.Color.Silver;
            this.buttonShowCurves.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowCurves.ForeColor = System.Drawing.Color.Black;
            this.buttonShowCurves.Location = new System.Drawing.Point(76, 589);
            this.buttonShowCurves.Name = "buttonShowCurves";
            this.buttonShowCurves.Size = new System.Drawing.Size(192, 58);
            this.buttonShowCurves.TabIndex = 8;
            this.buttonShowCurves.Text = "Show Curves";
            this.buttonShowCurves.UseVisualStyleBackColor = false;
            this.buttonShowCurves.Click += new System.EventHandler(this.buttonShowCurves_Click);
            // 
            // FrmCurveChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(1284, 750);
            this.Controls.Add(this.buttonShowCurves);
            this.Controls.Add(this.groupBoxParameterSection);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.labelChartTopic);
            this.Controls.Add(this.chartCurves);
            this.Controls.Add(this.menuStripCurveChart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripCurveChart;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCurveChart";
            this.Text = "Show Curves";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCurveChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartCurves)).EndInit();
            this.menuStripCurveChart.ResumeLayout(false);
            this.menuStripCurveChart.PerformLayout();
            this.groupBoxParameterSection.ResumeLayout(false);
            this.groupBoxParameterSection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chartCurves;
        private System.Windows.Forms.Label labelChartTopic;
        private System.Windows.Forms.MenuStrip menuStripCurveChart;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.GroupBox groupBoxParameterSection;
        private System.Windows.Forms.Label labelParameterList;
        private System.Windows.Forms.ComboBox comboBoxParameterList;
        private System.Windows.Forms.RadioButton radioButtonYaxis;
        private System.Windows.Forms.RadioButton radioButtonXaxis;
        private System.Windows.Forms.TextBox textBoxXaxisParameter;
        private System.Windows.Forms.Button button1DeleteAll;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ComboBox comboBoxYaxisParameters;
        private System.Windows.Forms.Button buttonShowCurves;
    }
}
