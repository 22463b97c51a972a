namespace PYTHIA
{
    partial class FrmReadBoundData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReadBoundData));
            this.labTittle = new System.Windows.Forms.Label();
            this.buttonReturn = new System.Windows.Forms.Button();
            this.labelTopic = new System.Windows.Forms.Label();
            this.labelData1name = new System.Windows.Forms.Label();
            this.labelData2name = new System.Windows.Forms.Label();
            this.textBoxData1Lower = new System.Windows.Forms.TextBox();
            this.labelData1To = new System.Windows.Forms.Label();
            this.textBoxData1Upper = new System.Windows.Forms.TextBox();
            this.textBoxData2Lower = new System.Windows.Forms.TextBox();
            this.labelData2To = new System.Windows.Forms.Label();
            this.textBoxData2Upper = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labTittle
            // 
            this.labTittle.AutoSize = true;
            this.labTittle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTittle.Location = new System.Drawing.Point(28, 53);
            this.labTittle.Name = "labTittle";
            this.labTittle.Size = new System.Drawing.Size(66, 24);
            this.labTittle.TabIndex = 0;
            this.labTittle.Text = "Enter:";
            // 
            // buttonReturn
            // 
            this.buttonReturn.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReturn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonReturn.Location = new System.Drawing.Point(265, 167);
            this.buttonReturn.Name = "buttonReturn";
            this.buttonReturn.Size = new System.Drawing.Size(121, 31);
            this.buttonReturn.TabIndex = 2;
            this.buttonReturn.Text = "Return";
            this.buttonReturn.UseVisualStyleBackColor = false;
            this.buttonReturn.Click += new System.EventHandler(this.buttonReturn_Click);
            // 
            // labelTopic
            // 
            this.labelTopic.AutoSize = true;
            this.labelTopic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTopic.Location = new System.Drawing.Point(29, 9);
            this.labelTopic.Name = "labelTopic";
            this.labelTopic.Size = new System.Drawing.Size(57, 20);
            this.labelTopic.TabIndex = 3;
            this.labelTopic.Text = "Topic:";
            // 
            // labelData1name
            // 
            this.labelData1name.AutoSize = true;
            this.labelData1name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelData1name.Location = new System.Drawing.Point(30, 88);
            this.labelData1name.Name = "labelData1name";
            this.labelData1name.Size = new System.Drawing.Size(61, 20);
            this.labelData1name.TabIndex = 4;
            this.labelData1name.Text = "Data 1:";
            // 
            // labelData2name
            // 
            this.labelData2name.AutoSize = true;
            this.labelData2name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelData2name.Location = new System.Drawing.Point(30, 123);
            this.labelData2name.Name = "labelData2name";
            this.labelData2name.Size = new System.Drawing.Size(61, 20);
            this.labelData2name.TabIndex = 5;
            this.labelData2name.Text = "Data 2:";
            // 
            // textBoxData1Lower
            // 
            this.textBoxData1Lower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData1Lower.Location = new System.Drawing.Point(229, 85);
            this.textBoxData1Lower.Name = "textBoxData1Lower";
            this.textBoxData1Lower.Size = new System.Drawing.Size(56, 26);
            this.textBoxData1Lower.TabIndex = 6;
            this.textBoxData1Lower.Text = "-5.0";
            this.textBoxData1Lower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelData1To
            // 
            this.labelData1To.AutoSize = true;
            this.labelData1To.Location = new System.Drawing.Point(293, 93);
            this.labelData1To.Name = "labelData1To";
            this.labelData1To.Size = new System.Drawing.Size(22, 13);
            this.labelData1To.TabIndex = 9;
            this.labelData1To.Text = "TO";
            // 
            // textBoxData1Upper
            // 
            this.textBoxData1Upper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData1Upper.Location = new System.Drawing.Point(330, 85);
            this.textBoxData1Upper.Name = "textBoxData1Upper";
            this.textBoxData1Upper.Size = new System.Drawing.Size(56, 26);
            this.textBoxData1Upper.TabIndex = 10;
            this.textBoxData1Upper.Text = "0.0";
            this.textBoxData1Upper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxData2Lower
            // 
            this.textBoxData2Lower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData2Lower.Location = new System.Drawing.Point(229, 120);
            this.textBoxData2Lower.Name = "textBoxData2Lower";
            this.textBoxData2Lower.Size = new System.Drawing.Size(56, 26);
            this.textBoxData2Lower.TabIndex = 11;
            this.textBoxData2Lower.Text = "-5.0";
            this.textBoxData2Lower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelData2To
            // 
            this.labelData2To.AutoSize = true;
            this.labelData2To.Location = new System.Drawing.Point(293, 128);
            this.labelData2To.Name = "labelData2To";
            this.labelData2To.Size = new System.Drawing.Size(22, 13);
            this.labelData2To.TabIndex = 12;
            this.labelData2To.Text = "TO";
            // 
            // textBoxData2Upper
            // 
            this.textBoxData2Upper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData2Upper.Location = new System.Drawing.Point(330, 120);
            this.textBoxData2Upper.Name = "textBoxData2Upper";
            this.textBoxData2Upper.Size = new System.Drawing.Size(56, 26);
            this.textBoxData2Upper.TabIndex = 13;
            this.textBoxData2Upper.Text = "0.0";
            this.textBoxData2Upper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FrmReadBoundData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 210);
            this.Controls.Add(this.textBoxData2Upper);
            this.Controls.Add(this.labelData2To);
            this.Controls.Add(this.textBoxData2Lower);
            this.Controls.Add(this.textBoxData1Upper);
            this.Controls.Add(this.labelData1To);
            this.Controls.Add(this.textBoxData1Lower);
            this.Controls.Add(this.labelData2name);
            this.Controls.Add(this.labelData1name);
            this.Controls.Add(this.labelTopic);
            this.Controls.Add(this.buttonReturn);
            this.Controls.Add(this.labTittle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmReadBoundData";
            this.ShowInTaskbar = false;
            this.Text = "ReadBoundData";
            this.Load += new System.EventHandler(this.ReadBoundData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labTittle;
        private System.Windows.Forms.Button buttonReturn;
        private System.Windows.Forms.Label labelTopic;
        private System.Windows.Forms.Label labelData1name;
        private System.Windows.Forms.Label labelData2name;
        private System.Windows.Forms.TextBox textBoxData1Lower;
        private System.Windows.Forms.Label labelData1To;
        private System.Windows.Forms.TextBox textBoxData1Upper;
        private System.Windows.Forms.TextBox textBoxData2Lower;
        private System.Windows.Forms.Label labelData2To;
        private System.Windows.Forms.TextBox textBoxData2Upper;
    }
}
