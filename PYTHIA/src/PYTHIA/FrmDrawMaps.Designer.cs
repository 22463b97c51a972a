namespace PYTHIA
{
    partial class FrmDrawMaps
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDrawMaps));
            this.labelIGVAngles = new System.Windows.Forms.Label();
            this.comboBoxMapNumbers1 = new System.Windows.Forms.ComboBox();
            this.comboBoxIGVAngles = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.chartCurves = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuStripDrawMaps = new System.Windows.Forms.MenuStrip();
            this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxMapSelection1 = new System.Windows.Forms.GroupBox();
            this.textBoxUsedMapNo1 = new System.Windows.Forms.TextBox();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButtonGroup1 = new System.Windows.Forms.RadioButton();
            this.radioButtonGroup2 = new System.Windows.Forms.RadioButton();
            this.groupBoxMapSelection2 = new System.Windows.Forms.GroupBox();
            this.textBoxUsedMapNo2 = new System.Windows.Forms.TextBox();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.comboBoxMapNumbers2 = new System.Windows.Forms.ComboBox();
            this.groupBoxMapOperation = new System.Windows.Forms.GroupBox();
            this.checkBoxMapScaling = new System.Windows.Forms.CheckBox();
            this.checkBoxShowWorkingLine = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chartCurves)).BeginInit();
            this.menuStripDrawMaps.SuspendLayout();
            this.groupBoxMapSelection1.SuspendLayout();
            this.groupBoxMapSelection2.SuspendLayout();
            this.groupBoxMapOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIGVAngles
            // 
            this.labelIGVAngles.AutoSize = true;
            this.labelIGVAngles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIGVAngles.ForeColor = System.Drawing.Color.White;
            this.labelIGVAngles.Location = new System.Drawing.Point(678, 39);
            this.labelIGVAngles.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelIGVAngles.Name = "labelIGVAngles";
            this.labelIGVAngles.Size = new System.Drawing.Size(182, 37);
            this.labelIGVAngles.TabIndex = 7;
            this.labelIGVAngles.Text = "IGV Angle:";
            // 
            // comboBoxMapNumbers1
            // 
            this.comboBoxMapNumbers1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMapNumbers1.FormattingEnabled = true;
            this.comboBoxMapNumbers1.Location = new System.Drawing.Point(282, 104);
            this.comboBoxMapNumbers1.Margin = new System.Windows.Forms.Padding(6);
            this.comboBoxMapNumbers1.Name = "comboBoxMapNumbers1";
            this.comboBoxMapNumbers1.Size = new System.Drawing.Size(364, 45);
            this.comboBoxMapNumbers1.TabIndex = 8;
            this.comboBoxMapNumbers1.SelectedIndexChanged += new System.EventHandler(this.comboBoxMapNumbers_SelectedIndexChanged);
            // 
            // comboBoxIGVAngles
            // 
            this.comboBoxIGVAngles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxIGVAngles.FormattingEnabled = true;
            this.comboBoxIGVAngles.Location = new System.Drawing.Point(685, 101);
            this.comboBoxIGVAngles.Margin = new System.Windows.Forms.Padding(6);
            this.comboBoxIGVAngles.Name = "comboBoxIGVAngles";
            this.comboBoxIGVAngles.Size = new System.Drawing.Size(280, 45);
            this.comboBoxIGVAngles.TabIndex = 9;
            this.comboBoxIGVAngles.SelectedIndexChanged += new System.EventHandler(this.comboBoxIGVAngles_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Silver;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(43, 171);
            this.button1.Margin = new System.Windows.Forms.Padding(6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(443, 76);
            this.button1.TabIndex = 10;
            this.button1.Text = "PR vs WAC";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Silver;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(517, 171);
            this.button2.Margin = new System.Windows.Forms.Padding(6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(439, 76);
            this.button2.TabIndex = 11;
            this.button2.Text = "ETA vs WAC";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chartCurves
            // 
            chartArea1.Name = "ChartArea1";
            this.chartCurves.ChartAreas.Add(chartArea1);
            legend1.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.TopRight;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chartCurves.Legends.Add(legend1);
            this.chartCurves.Location = new System.Drawing.Point(168, 390);
            this.chartCurves.Margin = new System.Windows.Forms.Padding(6);
            this.chartCurves.Name = "chartCurves";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartCurves.Series.Add(series1);
            this.chartCurves.Size = new System.Drawing.Size(1958, 1262);
            this.chartCurves.TabIndex = 12;
            this.chartCurves.Text = "chart1";
            // 
            // menuStripDrawMaps
            // 
            this.menuStripDrawMaps.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStripDrawMaps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuReturn});
            this.menuStripDrawMaps.Location = new System.Drawing.Point(0, 0);
            this.menuStripDrawMaps.Name = "menuStripDrawMaps";
            this.menuStripDrawMaps.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
            this.menuStripDrawMaps.Size = new System.Drawing.Size(3844, 57);
            this.menuStripDrawMaps.TabIndex = 13;
            this.menuStripDrawMaps.Text = "menuStrip1";
            // 
            // menuReturn
            // 
            this.menuReturn.Name = "menuReturn";
            this.menuReturn.Size = new System.Drawing.Size(126, 49);
            this.menuReturn.Text = "Return";
            this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click);
            // 
            // groupBoxMapSelection1
            // 
            this.groupBoxMapSelection1.Controls.Add(this.textBoxUsedMapNo1);
            this.groupBoxMapSelection1.Controls.Add(this.radioButton12);
            this.groupBoxMapSelection1.Controls.Add(this.radioButton11);
            this.groupBoxMapSelection1.Controls.Add(this.comboBoxMapNumbers1);
            this.groupBoxMapSelection1.Controls.Add(this.button2);
            this.groupBoxMapSelection1.Controls.Add(this.labelIGVAngles);
            this.groupBoxMapSelection1.Controls.Add(this.button1);
            this.groupBoxMapSelection1.Controls.Add(this.comboBoxIGVAngles);
            this.groupBoxMapSelection1.Location = new System.Drawing.Point(72, 75);
            this.groupBoxMapSelection1.Name = "groupBoxMapSelection1";
            this.groupBoxMapSelection1.Size = new System.Drawing.Size(991, 275);
            this.groupBoxMapSelection1.TabIndex = 14;
            this.groupBoxMapSelection1.TabStop = false;
            // 
            // textBoxUsedMapNo1
            // 
            this.textBoxUsedMapNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUsedMapNo1.Location = new System.Drawing.Point(280, 36);
            this.textBoxUsedMapNo1.Name = "textBoxUsedMapNo1";
            this.textBoxUsedMapNo1.Size = new System.Drawing.Size(255, 44);
            this.textBoxUsedMapNo1.TabIndex = 15;
            this.textBoxUsedMapNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton12.ForeColor = System.Drawing.Color.White;
            this.radioButton12.Location = new System.Drawing.Point(43, 105);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(230, 41);
            this.radioButton12.TabIndex = 13;
            this.radioButton12.Text = "Source Maps";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Checked = true;
            this.radioButton11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton11.ForeColor = System.Drawing.Color.White;
            this.radioButton11.Location = new System.Drawing.Point(43, 37);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(187, 41);
            this.radioButton11.TabIndex = 12;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Used Map";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButtonGroup1
            // 
            this.radioButtonGroup1.AutoSize = true;
            this.radioButtonGroup1.Location = new System.Drawing.Point(34, 95);
            this.radioButtonGroup1.Name = "radioButtonGroup1";
            this.radioButtonGroup1.Size = new System.Drawing.Size(21, 20);
            this.radioButtonGroup1.TabIndex = 15;
            this.radioButtonGroup1.TabStop = true;
            this.radioButtonGroup1.UseVisualStyleBackColor = true;
            this.radioButtonGroup1.CheckedChanged += new System.EventHandler(this.radioButtonGroup1_CheckedChanged);
            // 
            // radioButtonGroup2
            // 
            this.radioButtonGroup2.AutoSize = true;
            this.radioButtonGroup2.Location = new System.Drawing.Point(1103, 95);
            this.radioButtonGroup2.Name = "radioButtonGroup2";
            this.radioButtonGroup2.Size = new System.Drawing.Size(21, 20);
            this.radioButtonGroup2.TabIndex = 16;
            this.radioButtonGroup2.TabStop = true;
            this.radioButtonGroup2.UseVisualStyleBackColor = true;
            this.radioButtonGroup2.CheckedChanged += new System.EventHandler(this.radioButtonGroup2_CheckedChanged);
            // 
            // groupBoxMapSelection2
            // 
            this.groupBoxMapSelection2.Controls.Add(this.textBoxUsedMapNo2);
            this.groupBoxMapSelection2.Controls.Add(this.radioButton22);
            this.groupBoxMapSelection2.Controls.Add(this.radioButton21);
            this.groupBoxMapSelection2.Controls.Add(this.comboBoxMapNumbers2);
            this.groupBoxMapSelection2.Location = new System.Drawing.Point(1140, 75);
            this.groupBoxMapSelection2.Name = "groupBoxMapSelection2";
            this.groupBoxMapSelection2.Size = new System.Drawing.Size(525, 275);
            this.groupBoxMapSelection2.TabIndex = 17;
            this.groupBoxMapSelection2.TabStop = false;
            // 
            // textBoxUsedMapNo2
            // 
            this.textBoxUsedMapNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUsedMapNo2.Location = new System.Drawing.Point(75, 84);
            this.textBoxUsedMapNo2.Name = "textBoxUsedMapNo2";
            this.textBoxUsedMapNo2.Size = new System.Drawing.Size(281, 44);
            this.textBoxUsedMapNo2.TabIndex = 15;
            this.textBoxUsedMapNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton22.ForeColor = System.Drawing.Color.White;
            this.radioButton22.Location = new System.Drawing.Point(28, 161);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(230, 41);
            this.radioButton22.TabIndex = 13;
            this.radioButton22.Text = "Source Maps";
            this.radioButton22.UseVisualStyleBackColor = true;
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Checked = true;
            this.radioButton21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton21.ForeColor = System.Drawing.Color.White;
            this.radioButton21.Location = new System.Drawing.Point(28, 37);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(187, 41);
            this.radioButton21.TabIndex = 12;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "Used Map";
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton21.CheckedChanged += new System.EventHandler(this.radioButton21_CheckedChanged);
            // 
            // comboBoxMapNumbers2
            // 
            this.comboBoxMapNumbers2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMapNumbers2.FormattingEnabled = true;
            this.comboBoxMapNumbers2.Location = new System.Drawing.Point(65, 211);
            this.comboBoxMapNumbers2.Margin = new System.Windows.Forms.Padding(6);
            this.comboBoxMapNumbers2.Name = "comboBoxMapNumbers2";
            this.comboBoxMapNumbers2.Size = new System.Drawing.Size(423, 45);
            this.comboBoxMapNumbers2.TabIndex = 8;
            // 
            // groupBoxMapOperation
            // 
            this.groupBoxMapOperation.Controls.Add(this.checkBoxShowWorkingLine);
            this.groupBoxMapOperation.Controls.Add(this.checkBoxMapScaling);
            this.groupBoxMapOperation.Location = new System.Drawing.Point(1701, 78);
            this.groupBoxMapOperation.Name = "groupBoxMapOperation";
            this.groupBoxMapOperation.Size = new System.Drawing.Size(425, 272);
            this.groupBoxMapOperation.TabIndex = 18;
            this.groupBoxMapOperation.TabStop = false;
            // 
            // checkBoxMapScaling
            // 
            this.checkBoxMapScaling.AutoSize = true;
            this.checkBoxMapScaling.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMapScaling.ForeColor = System.Drawing.Color.White;
            this.checkBoxMapScaling.Location = new System.Drawing.Point(26, 50);
            this.checkBoxMapScaling.Name = "checkBoxMapScaling";
            this.checkBoxMapScaling.Size = new System.Drawing.Size(219, 41);
            this.checkBoxMapScaling.TabIndex = 0;
            this.checkBoxMapScaling.Text = "Map Scaling";
            this.checkBoxMapScaling.UseVisualStyleBackColor = true;
            this.checkBoxMapScaling.CheckedChanged += new System.EventHandler(this.checkBoxMapScaling_CheckedChanged);
            // 
            // checkBoxShowWorkingLine
            // 
            this.checkBoxShowWorkingLine.AutoSize = true;
            this.checkBoxShowWorkingLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShowWorkingLine.ForeColor = System.Drawing.Color.White;
            this.checkBoxShowWorkingLine.Location = new System.Drawing.Point(26, 187);
            this.checkBoxShowWorkingLine.Name = "checkBoxShowWorkingLine";
            this.checkBoxShowWorkingLine.Size = new System.Drawing.Size(311, 41);
            this.checkBoxShowWorkingLine.TabIndex = 2;
            this.checkBoxShowWorkingLine.Text = "Show WorkingLine";
            this.checkBoxShowWorkingLine.UseVisualStyleBackColor = true;
            this.checkBoxShowWorkingLine.CheckedChanged += new System.EventHandler(this.checkBoxShowWorkingLine_CheckedChanged);
            // 
            // FrmDrawMaps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(3844, 2116);
            this.Controls.Add(this.groupBoxMapOperation);
            this.Controls.Add(this.groupBoxMapSelection2);
            this.Controls.Add(this.radioButtonGroup2);
            this.Controls.Add(this.radioButtonGroup1);
            this.Controls.Add(this.groupBoxMapSelection1);
            this.Controls.Add(this.chartCurves);
            this.Controls.Add(this.menuStripDrawMaps);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripDrawMaps;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDrawMaps";
            this.Text = "FrmDrawMaps";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDrawMaps_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartCurves)).EndInit();
            this.menuStripDrawMaps.ResumeLayout(false);
            this.menuStripDrawMaps.PerformLayout();
            this.groupBoxMapSelection1.ResumeLayout(false);
            this.groupBoxMapSelection1.PerformLayout();
            this.groupBoxMapSelection2.ResumeLayout(false);
            this.groupBoxMapSelection2.PerformLayout();
            this.groupBoxMapOperation.ResumeLayout(false);
            this.groupBoxMapOperation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelIGVAngles;
        private System.Windows.Forms.ComboBox comboBoxMapNumbers1;
        private System.Windows.Forms.ComboBox comboBoxIGVAngles;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCurves;
        private System.Windows.Forms.MenuStrip menuStripDrawMaps;
        private System.Windows.Forms.ToolStripMenuItem menuReturn;
        private System.Windows.Forms.GroupBox groupBoxMapSelection1;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.TextBox textBoxUsedMapNo1;
        private System.Windows.Forms.RadioButton radioButtonGroup1;
        private System.Windows.Forms.RadioButton radioButtonGroup2;
        private System.Windows.Forms.GroupBox groupBoxMapSelection2;
        private System.Windows.Forms.TextBox textBoxUsedMapNo2;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.ComboBox comboBoxMapNumbers2;
        private System.Windows.Forms.GroupBox groupBoxMapOperation;
        private System.Windows.Forms.CheckBox checkBoxMapScaling;
        private System.Windows.Forms.CheckBox checkBoxShowWorkingLine;
    }
}
