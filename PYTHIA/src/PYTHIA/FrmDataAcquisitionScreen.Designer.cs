using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;


namespace PYTHIA
{
    public partial class FrmDataAcquisitionScreen
    {
        private void InitializeComponent()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataAcquisitionScreen));
        this.menuStripDataAcquisitionScreen = new System.Windows.Forms.MenuStrip();
        this.mnuDataAcquisitionFile = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
        this.menuFileBack = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuMeasurementName = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuMeasurementNameDefault = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuMeasurementNameCustomer = new System.Windows.Forms.ToolStripMenuItem();
        this.menuBiasCorrection = new System.Windows.Forms.ToolStripMenuItem();
        this.menuBiasCorrectionDP = new System.Windows.Forms.ToolStripMenuItem();
        this.menuBack = new System.Windows.Forms.ToolStripMenuItem();
        this.groupBoxDataControl = new System.Windows.Forms.GroupBox();
        this.buttonDeleteAll = new System.Windows.Forms.Button();
        this.buttonDelete = new System.Windows.Forms.Button();
        this.buttonUpdate = new System.Windows.Forms.Button();
        this.buttonEdit = new System.Windows.Forms.Button();
        this.buttonAdd = new System.Windows.Forms.Button();
        this.listBoxDataPoints = new System.Windows.Forms.ListBox();
        this.groupBoxInput = new System.Windows.Forms.GroupBox();
        this.textBoxUnit216 = new System.Windows.Forms.TextBox();
        this.textBoxUnit215 = new System.Windows.Forms.TextBox();
        this.textBoxUnit214 = new System.Windows.Forms.TextBox();
        this.textBoxUnit213 = new System.Windows.Forms.TextBox();
        this.textBoxUnit212 = new System.Windows.Forms.TextBox();
        this.textBoxUnit211 = new System.Windows.Forms.TextBox();
        this.textBoxUnit210 = new System.Windows.Forms.TextBox();
        this.textBoxUnit29 = new System.Windows.Forms.TextBox();
        this.textBoxUnit28 = new System.Windows.Forms.TextBox();
        this.textBoxUnit27 = new System.Windows.Forms.TextBox();
        this.textBoxUnit26 = new System.Windows.Forms.TextBox();
        this.textBoxUnit25 = new System.Windows.Forms.TextBox();
        this.textBoxUnit24 = new System.Windows.Forms.TextBox();
        this.textBoxUnit23 = new System.Windows.Forms.TextBox();
        this.textBoxUnit22 = new System.Windows.Forms.TextBox();
        this.textBoxUnit21 = new System.Windows.Forms.TextBox();
        this.labelModelPrediction16 = new System.Windows.Forms.Label();
        this.labelModelPrediction15 = new System.Windows.Forms.Label();
        this.labelModelPrediction14 = new System.Windows.Forms.Label();
        this.labelModelPrediction13 = new System.Windows.Forms.Label();
        this.labelModelPrediction12 = new System.Windows.Forms.Label();
        this.labelModelPrediction11 = new System.Windows.Forms.Label();
        this.labelModelPrediction10 = new System.Windows.Forms.Label();
        this.labelModelPrediction9 = new System.Windows.Forms.Label();
        this.labelModelPrediction8 = new System.Windows.Forms.Label();
        this.labelModelPrediction7 = new System.Windows.Forms.Label();
        this.labelModelPrediction6 = new System.Windows.Forms.Label();
        this.labelModelPrediction5 = new System.Windows.Forms.Label();
        this.labelModelPrediction4 = new System.Windows.Forms.Label();
        this.labelModelPrediction3 = new System.Windows.Forms.Label();
        this.labelModelPrediction2 = new System.Windows.Forms.Label();
        this.labelInputConverted16 = new System.Windows.Forms.Label();
        this.labelInputConverted15 = new System.Windows.Forms.Label();
        this.labelInputConverted14 = new System.Windows.Forms.Label();
        this.labelInputConverted13 = new System.Windows.Forms.Label();
        this.labelInputConverted12 = new System.Windows.Forms.Label();
        this.labelInputConverted11 = new System.Windows.Forms.Label();
        this.labelInputConverted10 = new System.Windows.Forms.Label();
        this.labelInputConverted9 = new System.Windows.Forms.Label();
        this.labelInputConverted8 = new System.Windows.Forms.Label();
        this.labelInputConverted7 = new System.Windows.Forms.Label();
        this.labelInputConverted6 = new System.Windows.Forms.Label();
        this.labelInputConverted5 = new System.Windows.Forms.Label();
        this.labelInputConverted4 = new System.Windows.Forms.Label();
        this.labelInputConverted3 = new System.Windows.Forms.Label();
        this.labelInputConverted2 = new System.Windows.Forms.Label();
        this.textBoxUnitb16 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb15 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb14 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb13 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb12 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb11 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb10 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb9 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb8 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb7 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb6 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb5 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb4 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb3 = new System.Windows.Forms.TextBox();
        this.textBoxUnitb2 = new System.Windows.Forms.TextBox();
        this.textBoxUnita16 = new System.Windows.Forms.TextBox();
        this.textBoxUnita15 = new System.Windows.Forms.TextBox();
        this.textBoxUnita14 = new System.Windows.Forms.TextBox();
        this.textBoxUnita13 = new System.Windows.Forms.TextBox();
        this.textBoxUnita12 = new System.Windows.Forms.TextBox();
        this.textBoxUnita11 = new System.Windows.Forms.TextBox();
        this.textBoxUnita10 = new System.Windows.Forms.TextBox();
        this.textBoxUnita9 = new System.Windows.Forms.TextBox();
        this.textBoxUnita8 = new System.Windows.Forms.TextBox();
        this.textBoxUnita7 = new System.Windows.Forms.TextBox();
        this.textBoxUnita6 = new System.Windows.Forms.TextBox();
        this.textBoxUnita5 = new System.Windows.Forms.TextBox();
        this.textBoxUnita4 = new System.Windows.Forms.TextBox();
        this.textBoxUnita3 = new System.Windows.Forms.TextBox();
        this.textBoxUnita2 = new System.Windows.Forms.TextBox();
        this.textBoxUnit116 = new System.Windows.Forms.TextBox();
        this.textBoxUnit115 = new System.Windows.Forms.TextBox();
        this.textBoxUnit114 = new System.Windows.Forms.TextBox();
        this.textBoxUnit113 = new System.Windows.Forms.TextBox();
        this.textBoxUnit112 = new System.Windows.Forms.TextBox();
        this.textBoxUnit111 = new System.Windows.Forms.TextBox();
        this.textBoxUnit110 = new System.Windows.Forms.TextBox();
        this.textBoxUnit19 = new System.Windows.Forms.TextBox();
        this.textBoxUnit18 = new System.Windows.Forms.TextBox();
        this.textBoxUnit17 = new System.Windows.Forms.TextBox();
        this.textBoxUnit16 = new System.Windows.Forms.TextBox();
        this.textBoxUnit15 = new System.Windows.Forms.TextBox();
        this.textBoxUnit14 = new System.Windows.Forms.TextBox();
        this.textBoxUnit13 = new System.Windows.Forms.TextBox();
        this.textBoxUnit12 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw16 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw15 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw14 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw13 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw12 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw11 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw10 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw9 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw8 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw7 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw6 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw5 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw4 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw3 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw2 = new System.Windows.Forms.TextBox();
        this.labelParameterName16 = new System.Windows.Forms.Label();
        this.labelParameterName15 = new System.Windows.Forms.Label();
        this.labelParameterName14 = new System.Windows.Forms.Label();
        this.labelParameterName13 = new System.Windows.Forms.Label();
        this.labelParameterName12 = new System.Windows.Forms.Label();
        this.labelParameterName11 = new System.Windows.Forms.Label();
        this.labelParameterName10 = new System.Windows.Forms.Label();
        this.labelParameterName9 = new System.Windows.Forms.Label();
        this.labelParameterName8 = new System.Windows.Forms.Label();
        this.labelParameterName7 = new System.Windows.Forms.Label();
        this.labelParameterName6 = new System.Windows.Forms.Label();
        this.labelParameterName5 = new System.Windows.Forms.Label();
        this.labelParameterName4 = new System.Windows.Forms.Label();
        this.labelParameterName3 = new System.Windows.Forms.Label();
        this.labelParameterName2 = new System.Windows.Forms.Label();
        this.labelModelPrediction1 = new System.Windows.Forms.Label();
        this.labelInputConverted1 = new System.Windows.Forms.Label();
        this.textBoxUnitb1 = new System.Windows.Forms.TextBox();
        this.textBoxUnita1 = new System.Windows.Forms.TextBox();
        this.textBoxUnit11 = new System.Windows.Forms.TextBox();
        this.textBoxInputRaw1 = new System.Windows.Forms.TextBox();
        this.labelParameterName1 = new System.Windows.Forms.Label();
        this.labelUnit2 = new System.Windows.Forms.Label();
        this.labelPrediction = new System.Windows.Forms.Label();
        this.labelModel = new System.Windows.Forms.Label();
        this.labelConvertedData = new System.Windows.Forms.Label();
        this.labelInputConverted = new System.Windows.Forms.Label();
        this.labelUnitab = new System.Windows.Forms.Label();
        this.labelUnitConversion = new System.Windows.Forms.Label();
        this.labelUnit1 = new System.Windows.Forms.Label();
        this.labelRawData = new System.Windows.Forms.Label();
        this.labelInputRawData = new System.Windows.Forms.Label();
        this.labelParameter = new System.Windows.Forms.Label();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.menuStripDataAcquisitionScreen.SuspendLayout();
        this.groupBoxDataControl.SuspendLayout();
        this.groupBoxInput.SuspendLayout();
        this.SuspendLayout();
        this.menuStripDataAcquisitionScreen.ImageScalingSize = new System.Drawing.Size(32, 32);
        this.menuStripDataAcquisitionScreen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDataAcquisitionFile,
            this.mnuMeasurementName,
            this.menuBiasCorrection,
            this.menuBack});
        this.menuStripDataAcquisitionScreen.Location = new System.Drawing.Point(0, 0);
        this.menuStripDataAcquisitionScreen.Name = "menuStripDataAcquisitionScreen";
        this.menuStripDataAcquisitionScreen.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
        this.menuStripDataAcquisitionScreen.Size = new System.Drawing.Size(2728, 57);
        this.menuStripDataAcquisitionScreen.TabIndex = 0;
        this.menuStripDataAcquisitionScreen.Text = "menuStrip1";
        // 
        // mnuDataAcquisitionFile
        // 
        this.mnuDataAcquisitionFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen,
            this.mnuSave,
            this.menuFileBack});
        this.mnuDataAcquisitionFile.Name = "mnuDataAcquisitionFile";
        this.mnuDataAcquisitionFile.Size = new System.Drawing.Size(81, 49);
        this.mnuDataAcquisitionFile.Text = "File";
        this.mnuDataAcquisitionFile.Click += new System.EventHandler(this.mnuDataAcquisitionFile_Click);
        // 
        // mnuOpen
        // 
        this.mnuOpen.Name = "mnuOpen";
        this.mnuOpen.Size = new System.Drawing.Size(203, 50);
        this.mnuOpen.Text = "Open";
        this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
        // 
        // mnuSave
        // 
        this.mnuSave.Name = "mnuSave";
        this.mnuSave.Size = new System.Drawing.Size(203, 50);
        this.mnuSave.Text = "Save";
        this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click_1);
        // 
        // menuFileBack
        // 
        this.menuFileBack.Name = "menuFileBack";
        this.menuFileBack.Size = new System.Drawing.Size(203, 50);
        this.menuFileBack.Text = "Back";
        this.menuFileBack.Click += new System.EventHandler(this.menuFileBack_Click);
        // 
        // mnuMeasurementName
        // 
        this.mnuMeasurementName.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMeasurementNameDefault,
            this.mnuMeasurementNameCustomer});
        this.mnuMeasurementName.Name = "mnuMeasurementName";
        this.mnuMeasurementName.Size = new System.Drawing.Size(322, 49);
        this.mnuMeasurementName.Text = "Measurement Name";
        // 
        // mnuMeasurementNameDefault
        // 
        this.mnuMeasurementNameDefault.Name = "mnuMeasurementNameDefault";
        this.mnuMeasurementNameDefault.Size = new System.Drawing.Size(263, 50);
        this.mnuMeasurementNameDefault.Text = "Default";
        this.mnuMeasurementNameDefault.Click += new System.EventHandler(this.mnuMeasurementNameDefault_Click);
        // 
        // mnuMeasurementNameCustomer
        // 
        this.mnuMeasurementNameCustomer.Name = "mnuMeasurementNameCustomer";
        this.mnuMeasurementNameCustomer.Size = new System.Drawing.Size(263, 50);
        this.mnuMeasurementNameCustomer.Text = "Customer";
        this.mnuMeasurementNameCustomer.Click += new System.EventHandler(this.mnuMeasurementNameCustomer_Click);
        // 
        // menuBiasCorrection
        // 
        this.menuBiasCorrection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBiasCorrectionDP});
        this.menuBiasCorrection.Name = "menuBiasCorrection";
        this.menuBiasCorrection.Size = new System.Drawing.Size(246, 49);
        this.menuBiasCorrection.Text = "Bias Correction";
        // 
        // menuBiasCorrectionDP
        // 
        this.menuBiasCorrectionDP.Name = "menuBiasCorrectionDP";
        this.menuBiasCorrectionDP.Size = new System.Drawing.Size(306, 50);
        this.menuBiasCorrectionDP.Text = "Design Point";
        this.menuBiasCorrectionDP.Click += new System.EventHandler(this.menuBiasCorrectionYes_Click);
        // 
        // menuBack
        // 
        this.menuBack.Name = "menuBack";
        this.menuBack.Size = new System.Drawing.Size(97, 49);
        this.menuBack.Text = "Back";
        this.menuBack.Click += new System.EventHandler(this.backToolStripMenuItem_Click);
        // 
        // groupBoxDataControl
        // 
        this.groupBoxDataControl.Controls.Add(this.buttonDeleteAll);
        this.groupBoxDataControl.Controls.Add(this.buttonDelete);
        this.groupBoxDataControl.Controls.Add(this.buttonUpdate);
        this.groupBoxDataControl.Controls.Add(this.buttonEdit);
        this.groupBoxDataControl.Controls.Add(this.buttonAdd);
        this.groupBoxDataControl.Controls.Add(this.listBoxDataPoints);
        this.groupBoxDataControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBoxDataControl.ForeColor = System.Drawing.Color.White;
        this.groupBoxDataControl.Location = new System.Drawing.Point(32, 102);
        this.groupBoxDataControl.Margin = new System.Windows.Forms.Padding(6);
        this.groupBoxDataControl.Name = "groupBoxDataControl";
        this.groupBoxDataControl.Padding = new System.Windows.Forms.Padding(6);
        this.groupBoxDataControl.Size = new System.Drawing.Size(462, 1213);
        this.groupBoxDataControl.TabIndex = 1;
        this.groupBoxDataControl.TabStop = false;
        this.groupBoxDataControl.Text = "Data Set: ";
        // 
        // buttonDeleteAll
        // 
        this.buttonDeleteAll.BackColor = System.Drawing.Color.Silver;
        this.buttonDeleteAll.ForeColor = System.Drawing.Color.Black;
        this.buttonDeleteAll.Location = new System.Drawing.Point(88, 1108);
        this.buttonDeleteAll.Margin = new System.Windows.Forms.Padding(6);
        this.buttonDeleteAll.Name = "buttonDeleteAll";
        this.buttonDeleteAll.Size = new System.Drawing.Size(284, 67);
        this.buttonDeleteAll.TabIndex = 5;
        this.buttonDeleteAll.Text = "CLEAR ALL";
        this.buttonDeleteAll.UseVisualStyleBackColor = false;
        this.buttonDeleteAll.Click += new System.EventHandler(this.buttonDeleteAll_Click);
        // 
        // buttonDelete
        // 
        this.buttonDelete.BackColor = System.Drawing.Color.Silver;
        this.buttonDelete.ForeColor = System.Drawing.Color.Black;
        this.buttonDelete.Location = new System.Drawing.Point(88, 1029);
        this.buttonDelete.Margin = new System.Windows.Forms.Padding(6);
        this.buttonDelete.Name = "buttonDelete";
        this.buttonDelete.Size = new System.Drawing.Size(284, 67);
        this.buttonDelete.TabIndex = 4;
        this.buttonDelete.Text = "DELETE";
        this.buttonDelete.UseVisualStyleBackColor = false;
        this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
        // 
        // buttonUpdate
        // 
        this.buttonUpdate.BackColor = System.Drawing.Color.Silver;
        this.buttonUpdate.ForeColor = System.Drawing.Color.Black;
        this.buttonUpdate.Location = new System.Drawing.Point(88, 950);
        this.buttonUpdate.Margin = new System.Windows.Forms.Padding(6);
        this.buttonUpdate.Name = "buttonUpdate";
        this.buttonUpdate.Size = new System.Drawing.Size(284, 67);
        this.buttonUpdate.TabIndex = 3;
        this.buttonUpdate.Text = "UPDATE";
        this.buttonUpdate.UseVisualStyleBackColor = false;
        this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
        // 
        // buttonEdit
        // 
        this.buttonEdit.BackColor = System.Drawing.Color.Silver;
        this.buttonEdit.ForeColor = System.Drawing.Color.Black;
        this.buttonEdit.Location = new System.Drawing.Point(62, 742);
        this.buttonEdit.Margin = new System.Windows.Forms.Padding(6);
        this.buttonEdit.Name = "buttonEdit";
        this.buttonEdit.Size = new System.Drawing.Size(332, 67);
        this.buttonEdit.TabIndex = 2;
        this.buttonEdit.Text = "EDIT SET NAME";
        this.buttonEdit.UseVisualStyleBackColor = false;
        this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
        // 
        // buttonAdd
        // 
        this.buttonAdd.BackColor = System.Drawing.Color.Silver;
        this.buttonAdd.ForeColor = System.Drawing.Color.Black;
        this.buttonAdd.Location = new System.Drawing.Point(62, 656);
        this.buttonAdd.Margin = new System.Windows.Forms.Padding(6);
        this.buttonAdd.Name = "buttonAdd";
        this.buttonAdd.Size = new System.Drawing.Size(332, 67);
        this.buttonAdd.TabIndex = 1;
        this.buttonAdd.Text = "ADD SET NAME";
        this.buttonAdd.UseVisualStyleBackColor = false;
        this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
        // 
        // listBoxDataPoints
        // 
        this.listBoxDataPoints.FormattingEnabled = true;
        this.listBoxDataPoints.ItemHeight = 37;
        this.listBoxDataPoints.Location = new System.Drawing.Point(12, 63);
        this.listBoxDataPoints.Margin = new System.Windows.Forms.Padding(6);
        this.listBoxDataPoints.Name = "listBoxDataPoints";
        this.listBoxDataPoints.Size = new System.Drawing.Size(410, 448);
        this.listBoxDataPoints.TabIndex = 0;
        this.listBoxDataPoints.SelectedIndexChanged += new System.EventHandler(this.listBoxDataPoints_SelectedIndexChanged);
        // 
        // groupBoxInput
        // 
        this.groupBoxInput.Controls.Add(this.textBoxUnit216);
        this.groupBoxInput.Controls.Add(this.textBoxUnit215);
        this.groupBoxInput.Controls.Add(this.textBoxUnit214);
        this.groupBoxInput.Controls.Add(this.textBoxUnit213);
        this.groupBoxInput.Controls.Add(this.textBoxUnit212);
        this.groupBoxInput.Controls.Add(this.textBoxUnit211);
        this.groupBoxInput.Controls.Add(this.textBoxUnit210);
        this.groupBoxInput.Controls.Add(this.textBoxUnit29);
        this.groupBoxInput.Controls.Add(this.textBoxUnit28);
        this.groupBoxInput.Controls.Add(this.textBoxUnit27);
        this.groupBoxInput.Controls.Add(this.textBoxUnit26);
        this.groupBoxInput.Controls.Add(this.textBoxUnit25);
        this.groupBoxInput.Controls.Add(this.textBoxUnit24);
        this.groupBoxInput.Controls.Add(this.textBoxUnit23);
        this.groupBoxInput.Controls.Add(this.textBoxUnit22);
        this.groupBoxInput.Controls.Add(this.textBoxUnit21);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction16);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction15);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction14);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction13);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction12);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction11);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction10);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction9);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction8);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction7);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction6);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction5);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction4);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction3);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction2);
        this.groupBoxInput.Controls.Add(this.labelInputConverted16);
        this.groupBoxInput.Controls.Add(this.labelInputConverted15);
        this.groupBoxInput.Controls.Add(this.labelInputConverted14);
        this.groupBoxInput.Controls.Add(this.labelInputConverted13);
        this.groupBoxInput.Controls.Add(this.labelInputConverted12);
        this.groupBoxInput.Controls.Add(this.labelInputConverted11);
        this.groupBoxInput.Controls.Add(this.labelInputConverted10);
        this.groupBoxInput.Controls.Add(this.labelInputConverted9);
        this.groupBoxInput.Controls.Add(this.labelInputConverted8);
        this.groupBoxInput.Controls.Add(this.labelInputConverted7);
        this.groupBoxInput.Controls.Add(this.labelInputConverted6);
        this.groupBoxInput.Controls.Add(this.labelInputConverted5);
        this.groupBoxInput.Controls.Add(this.labelInputConverted4);
        this.groupBoxInput.Controls.Add(this.labelInputConverted3);
        this.groupBoxInput.Controls.Add(this.labelInputConverted2);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb16);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb15);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb14);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb13);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb12);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb11);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb10);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb9);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb8);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb7);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb6);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb5);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb4);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb3);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb2);
        this.groupBoxInput.Controls.Add(this.textBoxUnita16);
        this.groupBoxInput.Controls.Add(this.textBoxUnita15);
        this.groupBoxInput.Controls.Add(this.textBoxUnita14);
        this.groupBoxInput.Controls.Add(this.textBoxUnita13);
        this.groupBoxInput.Controls.Add(this.textBoxUnita12);
        this.groupBoxInput.Controls.Add(this.textBoxUnita11);
        this.groupBoxInput.Controls.Add(this.textBoxUnita10);
        this.groupBoxInput.Controls.Add(this.textBoxUnita9);
        this.groupBoxInput.Controls.Add(this.textBoxUnita8);
        this.groupBoxInput.Controls.Add(this.textBoxUnita7);
        this.groupBoxInput.Controls.Add(this.textBoxUnita6);
        this.groupBoxInput.Controls.Add(this.textBoxUnita5);
        this.groupBoxInput.Controls.Add(this.textBoxUnita4);
        this.groupBoxInput.Controls.Add(this.textBoxUnita3);
        this.groupBoxInput.Controls.Add(this.textBoxUnita2);
        this.groupBoxInput.Controls.Add(this.textBoxUnit116);
        this.groupBoxInput.Controls.Add(this.textBoxUnit115);
        this.groupBoxInput.Controls.Add(this.textBoxUnit114);
        this.groupBoxInput.Controls.Add(this.textBoxUnit113);
        this.groupBoxInput.Controls.Add(this.textBoxUnit112);
        this.groupBoxInput.Controls.Add(this.textBoxUnit111);
        this.groupBoxInput.Controls.Add(this.textBoxUnit110);
        this.groupBoxInput.Controls.Add(this.textBoxUnit19);
        this.groupBoxInput.Controls.Add(this.textBoxUnit18);
        this.groupBoxInput.Controls.Add(this.textBoxUnit17);
        this.groupBoxInput.Controls.Add(this.textBoxUnit16);
        this.groupBoxInput.Controls.Add(this.textBoxUnit15);
        this.groupBoxInput.Controls.Add(this.textBoxUnit14);
        this.groupBoxInput.Controls.Add(this.textBoxUnit13);
        this.groupBoxInput.Controls.Add(this.textBoxUnit12);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw16);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw15);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw14);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw13);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw12);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw11);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw10);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw9);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw8);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw7);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw6);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw5);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw4);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw3);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw2);
        this.groupBoxInput.Controls.Add(this.labelParameterName16);
        this.groupBoxInput.Controls.Add(this.labelParameterName15);
        this.groupBoxInput.Controls.Add(this.labelParameterName14);
        this.groupBoxInput.Controls.Add(this.labelParameterName13);
        this.groupBoxInput.Controls.Add(this.labelParameterName12);
        this.groupBoxInput.Controls.Add(this.labelParameterName11);
        this.groupBoxInput.Controls.Add(this.labelParameterName10);
        this.groupBoxInput.Controls.Add(this.labelParameterName9);
        this.groupBoxInput.Controls.Add(this.labelParameterName8);
        this.groupBoxInput.Controls.Add(this.labelParameterName7);
        this.groupBoxInput.Controls.Add(this.labelParameterName6);
        this.groupBoxInput.Controls.Add(this.labelParameterName5);
        this.groupBoxInput.Controls.Add(this.labelParameterName4);
        this.groupBoxInput.Controls.Add(this.labelParameterName3);
        this.groupBoxInput.Controls.Add(this.labelParameterName2);
        this.groupBoxInput.Controls.Add(this.labelModelPrediction1);
        this.groupBoxInput.Controls.Add(this.labelInputConverted1);
        this.groupBoxInput.Controls.Add(this.textBoxUnitb1);
        this.groupBoxInput.Controls.Add(this.textBoxUnita1);
        this.groupBoxInput.Controls.Add(this.textBoxUnit11);
        this.groupBoxInput.Controls.Add(this.textBoxInputRaw1);
        this.groupBoxInput.Controls.Add(this.labelParameterName1);
        this.groupBoxInput.Controls.Add(this.labelUnit2);
        this.groupBoxInput.Controls.Add(this.labelPrediction);
        this.groupBoxInput.Controls.Add(this.labelModel);
        this.groupBoxInput.Controls.Add(this.labelConvertedData);
        this.groupBoxInput.Controls.Add(this.labelInputConverted);
        this.groupBoxInput.Controls.Add(this.labelUnitab);
        this.groupBoxInput.Controls.Add(this.labelUnitConversion);
        this.groupBoxInput.Controls.Add(this.labelUnit1);
        this.groupBoxInput.Controls.Add(this.labelRawData);
        this.groupBoxInput.Controls.Add(this.labelInputRawData);
        this.groupBoxInput.Controls.Add(this.labelParameter);
        this.groupBoxInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBoxInput.ForeColor = System.Drawing.Color.White;
        this.groupBoxInput.Location = new System.Drawing.Point(532, 102);
        this.groupBoxInput.Margin = new System.Windows.Forms.Padding(6);
        this.groupBoxInput.Name = "groupBoxInput";
        this.groupBoxInput.Padding = new System.Windows.Forms.Padding(6);
        this.groupBoxInput.Size = new System.Drawing.Size(1794, 1213);
        this.groupBoxInput.TabIndex = 2;
        this.groupBoxInput.TabStop = false;
        this.groupBoxInput.Text = "Data Input: ";
        // 
        // textBoxUnit216
        // 
        this.textBoxUnit216.Location = new System.Drawing.Point(1642, 1129);
        this.textBoxUnit216.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit216.Name = "textBoxUnit216";
        this.textBoxUnit216.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit216.TabIndex = 154;
        this.textBoxUnit216.TextChanged += new System.EventHandler(this.textBoxUnit216_TextChanged);
        // 
        // textBoxUnit215
        // 
        this.textBoxUnit215.Location = new System.Drawing.Point(1642, 1062);
        this.textBoxUnit215.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit215.Name = "textBoxUnit215";
        this.textBoxUnit215.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit215.TabIndex = 153;
        this.textBoxUnit215.TextChanged += new System.EventHandler(this.textBoxUnit215_TextChanged);
        // 
        // textBoxUnit214
        // 
        this.textBoxUnit214.Location = new System.Drawing.Point(1642, 996);
        this.textBoxUnit214.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit214.Name = "textBoxUnit214";
        this.textBoxUnit214.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit214.TabIndex = 152;
        this.textBoxUnit214.TextChanged += new System.EventHandler(this.textBoxUnit214_TextChanged);
        // 
        // textBoxUnit213
        // 
        this.textBoxUnit213.Location = new System.Drawing.Point(1642, 933);
        this.textBoxUnit213.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit213.Name = "textBoxUnit213";
        this.textBoxUnit213.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit213.TabIndex = 151;
        this.textBoxUnit213.TextChanged += new System.EventHandler(this.textBoxUnit213_TextChanged);
        // 
        // textBoxUnit212
        // 
        this.textBoxUnit212.Location = new System.Drawing.Point(1642, 871);
        this.textBoxUnit212.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit212.Name = "textBoxUnit212";
        this.textBoxUnit212.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit212.TabIndex = 150;
        this.textBoxUnit212.TextChanged += new System.EventHandler(this.textBoxUnit212_TextChanged);
        // 
        // textBoxUnit211
        // 
        this.textBoxUnit211.Location = new System.Drawing.Point(1642, 800);
        this.textBoxUnit211.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit211.Name = "textBoxUnit211";
        this.textBoxUnit211.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit211.TabIndex = 149;
        this.textBoxUnit211.TextChanged += new System.EventHandler(this.textBoxUnit211_TextChanged);
        // 
        // textBoxUnit210
        // 
        this.textBoxUnit210.Location = new System.Drawing.Point(1642, 738);
        this.textBoxUnit210.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit210.Name = "textBoxUnit210";
        this.textBoxUnit210.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit210.TabIndex = 148;
        this.textBoxUnit210.TextChanged += new System.EventHandler(this.textBoxUnit210_TextChanged);
        // 
        // textBoxUnit29
        // 
        this.textBoxUnit29.Location = new System.Drawing.Point(1642, 677);
        this.textBoxUnit29.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit29.Name = "textBoxUnit29";
        this.textBoxUnit29.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit29.TabIndex = 147;
        this.textBoxUnit29.TextChanged += new System.EventHandler(this.textBoxUnit29_TextChanged);
        // 
        // textBoxUnit28
        // 
        this.textBoxUnit28.Location = new System.Drawing.Point(1642, 612);
        this.textBoxUnit28.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit28.Name = "textBoxUnit28";
        this.textBoxUnit28.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit28.TabIndex = 146;
        this.textBoxUnit28.TextChanged += new System.EventHandler(this.textBoxUnit28_TextChanged);
        // 
        // textBoxUnit27
        // 
        this.textBoxUnit27.Location = new System.Drawing.Point(1642, 552);
        this.textBoxUnit27.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit27.Name = "textBoxUnit27";
        this.textBoxUnit27.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit27.TabIndex = 145;
        this.textBoxUnit27.TextChanged += new System.EventHandler(this.textBoxUnit27_TextChanged);
        // 
        // textBoxUnit26
        // 
        this.textBoxUnit26.Location = new System.Drawing.Point(1642, 490);
        this.textBoxUnit26.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit26.Name = "textBoxUnit26";
        this.textBoxUnit26.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit26.TabIndex = 144;
        this.textBoxUnit26.TextChanged += new System.EventHandler(this.textBoxUnit26_TextChanged);
        // 
        // textBoxUnit25
        // 
        this.textBoxUnit25.Location = new System.Drawing.Point(1642, 419);
        this.textBoxUnit25.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit25.Name = "textBoxUnit25";
        this.textBoxUnit25.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit25.TabIndex = 143;
        this.textBoxUnit25.TextChanged += new System.EventHandler(this.textBoxUnit25_TextChanged);
        // 
        // textBoxUnit24
        // 
        this.textBoxUnit24.Location = new System.Drawing.Point(1642, 358);
        this.textBoxUnit24.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit24.Name = "textBoxUnit24";
        this.textBoxUnit24.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit24.TabIndex = 142;
        this.textBoxUnit24.TextChanged += new System.EventHandler(this.textBoxUnit24_TextChanged);
        // 
        // textBoxUnit23
        // 
        this.textBoxUnit23.Location = new System.Drawing.Point(1642, 302);
        this.textBoxUnit23.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit23.Name = "textBoxUnit23";
        this.textBoxUnit23.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit23.TabIndex = 141;
        this.textBoxUnit23.TextChanged += new System.EventHandler(this.textBoxUnit23_TextChanged);
        // 
        // textBoxUnit22
        // 
        this.textBoxUnit22.Location = new System.Drawing.Point(1642, 233);
        this.textBoxUnit22.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit22.Name = "textBoxUnit22";
        this.textBoxUnit22.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit22.TabIndex = 140;
        this.textBoxUnit22.TextChanged += new System.EventHandler(this.textBoxUnit22_TextChanged);
        // 
        // textBoxUnit21
        // 
        this.textBoxUnit21.Location = new System.Drawing.Point(1642, 169);
        this.textBoxUnit21.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit21.Name = "textBoxUnit21";
        this.textBoxUnit21.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit21.TabIndex = 139;
        this.textBoxUnit21.TextChanged += new System.EventHandler(this.textBoxUnit21_TextChanged);
        // 
        // labelModelPrediction16
        // 
        this.labelModelPrediction16.AutoSize = true;
        this.labelModelPrediction16.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction16.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction16.Location = new System.Drawing.Point(1320, 1129);
        this.labelModelPrediction16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction16.Name = "labelModelPrediction16";
        this.labelModelPrediction16.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction16.TabIndex = 123;
        this.labelModelPrediction16.Text = "0";
        // 
        // labelModelPrediction15
        // 
        this.labelModelPrediction15.AutoSize = true;
        this.labelModelPrediction15.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction15.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction15.Location = new System.Drawing.Point(1320, 1067);
        this.labelModelPrediction15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction15.Name = "labelModelPrediction15";
        this.labelModelPrediction15.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction15.TabIndex = 122;
        this.labelModelPrediction15.Text = "0";
        // 
        // labelModelPrediction14
        // 
        this.labelModelPrediction14.AutoSize = true;
        this.labelModelPrediction14.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction14.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction14.Location = new System.Drawing.Point(1320, 994);
        this.labelModelPrediction14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction14.Name = "labelModelPrediction14";
        this.labelModelPrediction14.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction14.TabIndex = 121;
        this.labelModelPrediction14.Text = "0";
        // 
        // labelModelPrediction13
        // 
        this.labelModelPrediction13.AutoSize = true;
        this.labelModelPrediction13.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction13.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction13.Location = new System.Drawing.Point(1320, 933);
        this.labelModelPrediction13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction13.Name = "labelModelPrediction13";
        this.labelModelPrediction13.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction13.TabIndex = 120;
        this.labelModelPrediction13.Text = "0";
        // 
        // labelModelPrediction12
        // 
        this.labelModelPrediction12.AutoSize = true;
        this.labelModelPrediction12.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction12.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction12.Location = new System.Drawing.Point(1320, 875);
        this.labelModelPrediction12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction12.Name = "labelModelPrediction12";
        this.labelModelPrediction12.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction12.TabIndex = 119;
        this.labelModelPrediction12.Text = "0";
        // 
        // labelModelPrediction11
        // 
        this.labelModelPrediction11.AutoSize = true;
        this.labelModelPrediction11.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction11.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction11.Location = new System.Drawing.Point(1320, 802);
        this.labelModelPrediction11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction11.Name = "labelModelPrediction11";
        this.labelModelPrediction11.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction11.TabIndex = 118;
        this.labelModelPrediction11.Text = "0";
        // 
        // labelModelPrediction10
        // 
        this.labelModelPrediction10.AutoSize = true;
        this.labelModelPrediction10.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction10.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction10.Location = new System.Drawing.Point(1320, 738);
        this.labelModelPrediction10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction10.Name = "labelModelPrediction10";
        this.labelModelPrediction10.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction10.TabIndex = 117;
        this.labelModelPrediction10.Text = "0";
        // 
        // labelModelPrediction9
        // 
        this.labelModelPrediction9.AutoSize = true;
        this.labelModelPrediction9.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction9.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction9.Location = new System.Drawing.Point(1320, 677);
        this.labelModelPrediction9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction9.Name = "labelModelPrediction9";
        this.labelModelPrediction9.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction9.TabIndex = 116;
        this.labelModelPrediction9.Text = "0";
        // 
        // labelModelPrediction8
        // 
        this.labelModelPrediction8.AutoSize = true;
        this.labelModelPrediction8.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction8.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction8.Location = new System.Drawing.Point(1320, 610);
        this.labelModelPrediction8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction8.Name = "labelModelPrediction8";
        this.labelModelPrediction8.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction8.TabIndex = 115;
        this.labelModelPrediction8.Text = "0";
        // 
        // labelModelPrediction7
        // 
        this.labelModelPrediction7.AutoSize = true;
        this.labelModelPrediction7.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction7.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction7.Location = new System.Drawing.Point(1320, 552);
        this.labelModelPrediction7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction7.Name = "labelModelPrediction7";
        this.labelModelPrediction7.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction7.TabIndex = 114;
        this.labelModelPrediction7.Text = "0";
        // 
        // labelModelPrediction6
        // 
        this.labelModelPrediction6.AutoSize = true;
        this.labelModelPrediction6.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction6.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction6.Location = new System.Drawing.Point(1320, 494);
        this.labelModelPrediction6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction6.Name = "labelModelPrediction6";
        this.labelModelPrediction6.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction6.TabIndex = 113;
        this.labelModelPrediction6.Text = "0";
        // 
        // labelModelPrediction5
        // 
        this.labelModelPrediction5.AutoSize = true;
        this.labelModelPrediction5.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction5.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction5.Location = new System.Drawing.Point(1320, 427);
        this.labelModelPrediction5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction5.Name = "labelModelPrediction5";
        this.labelModelPrediction5.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction5.TabIndex = 112;
        this.labelModelPrediction5.Text = "0";
        // 
        // labelModelPrediction4
        // 
        this.labelModelPrediction4.AutoSize = true;
        this.labelModelPrediction4.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction4.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction4.Location = new System.Drawing.Point(1320, 365);
        this.labelModelPrediction4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction4.Name = "labelModelPrediction4";
        this.labelModelPrediction4.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction4.TabIndex = 111;
        this.labelModelPrediction4.Text = "0";
        // 
        // labelModelPrediction3
        // 
        this.labelModelPrediction3.AutoSize = true;
        this.labelModelPrediction3.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction3.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction3.Location = new System.Drawing.Point(1320, 300);
        this.labelModelPrediction3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction3.Name = "labelModelPrediction3";
        this.labelModelPrediction3.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction3.TabIndex = 110;
        this.labelModelPrediction3.Text = "0";
        // 
        // labelModelPrediction2
        // 
        this.labelModelPrediction2.AutoSize = true;
        this.labelModelPrediction2.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction2.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction2.Location = new System.Drawing.Point(1320, 235);
        this.labelModelPrediction2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction2.Name = "labelModelPrediction2";
        this.labelModelPrediction2.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction2.TabIndex = 109;
        this.labelModelPrediction2.Text = "0";
        // 
        // labelInputConverted16
        // 
        this.labelInputConverted16.AutoSize = true;
        this.labelInputConverted16.BackColor = System.Drawing.Color.White;
        this.labelInputConverted16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted16.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted16.Location = new System.Drawing.Point(1082, 1129);
        this.labelInputConverted16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted16.Name = "labelInputConverted16";
        this.labelInputConverted16.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted16.TabIndex = 108;
        this.labelInputConverted16.Text = "0";
        // 
        // labelInputConverted15
        // 
        this.labelInputConverted15.AutoSize = true;
        this.labelInputConverted15.BackColor = System.Drawing.Color.White;
        this.labelInputConverted15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted15.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted15.Location = new System.Drawing.Point(1082, 1067);
        this.labelInputConverted15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted15.Name = "labelInputConverted15";
        this.labelInputConverted15.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted15.TabIndex = 107;
        this.labelInputConverted15.Text = "0";
        // 
        // labelInputConverted14
        // 
        this.labelInputConverted14.AutoSize = true;
        this.labelInputConverted14.BackColor = System.Drawing.Color.White;
        this.labelInputConverted14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted14.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted14.Location = new System.Drawing.Point(1082, 996);
        this.labelInputConverted14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted14.Name = "labelInputConverted14";
        this.labelInputConverted14.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted14.TabIndex = 106;
        this.labelInputConverted14.Text = "0";
        // 
        // labelInputConverted13
        // 
        this.labelInputConverted13.AutoSize = true;
        this.labelInputConverted13.BackColor = System.Drawing.Color.White;
        this.labelInputConverted13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted13.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted13.Location = new System.Drawing.Point(1082, 935);
        this.labelInputConverted13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted13.Name = "labelInputConverted13";
        this.labelInputConverted13.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted13.TabIndex = 105;
        this.labelInputConverted13.Text = "0";
        // 
        // labelInputConverted12
        // 
        this.labelInputConverted12.AutoSize = true;
        this.labelInputConverted12.BackColor = System.Drawing.Color.White;
        this.labelInputConverted12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted12.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted12.Location = new System.Drawing.Point(1082, 871);
        this.labelInputConverted12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted12.Name = "labelInputConverted12";
        this.labelInputConverted12.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted12.TabIndex = 104;
        this.labelInputConverted12.Text = "0";
        // 
        // labelInputConverted11
        // 
        this.labelInputConverted11.AutoSize = true;
        this.labelInputConverted11.BackColor = System.Drawing.Color.White;
        this.labelInputConverted11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted11.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted11.Location = new System.Drawing.Point(1082, 802);
        this.labelInputConverted11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted11.Name = "labelInputConverted11";
        this.labelInputConverted11.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted11.TabIndex = 103;
        this.labelInputConverted11.Text = "0";
        // 
        // labelInputConverted10
        // 
        this.labelInputConverted10.AutoSize = true;
        this.labelInputConverted10.BackColor = System.Drawing.Color.White;
        this.labelInputConverted10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted10.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted10.Location = new System.Drawing.Point(1082, 738);
        this.labelInputConverted10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted10.Name = "labelInputConverted10";
        this.labelInputConverted10.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted10.TabIndex = 102;
        this.labelInputConverted10.Text = "0";
        // 
        // labelInputConverted9
        // 
        this.labelInputConverted9.AutoSize = true;
        this.labelInputConverted9.BackColor = System.Drawing.Color.White;
        this.labelInputConverted9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted9.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted9.Location = new System.Drawing.Point(1082, 677);
        this.labelInputConverted9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted9.Name = "labelInputConverted9";
        this.labelInputConverted9.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted9.TabIndex = 101;
        this.labelInputConverted9.Text = "0";
        // 
        // labelInputConverted8
        // 
        this.labelInputConverted8.AutoSize = true;
        this.labelInputConverted8.BackColor = System.Drawing.Color.White;
        this.labelInputConverted8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted8.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted8.Location = new System.Drawing.Point(1082, 610);
        this.labelInputConverted8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted8.Name = "labelInputConverted8";
        this.labelInputConverted8.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted8.TabIndex = 100;
        this.labelInputConverted8.Text = "0";
        // 
        // labelInputConverted7
        // 
        this.labelInputConverted7.AutoSize = true;
        this.labelInputConverted7.BackColor = System.Drawing.Color.White;
        this.labelInputConverted7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted7.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted7.Location = new System.Drawing.Point(1082, 550);
        this.labelInputConverted7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted7.Name = "labelInputConverted7";
        this.labelInputConverted7.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted7.TabIndex = 99;
        this.labelInputConverted7.Text = "0";
        // 
        // labelInputConverted6
        // 
        this.labelInputConverted6.AutoSize = true;
        this.labelInputConverted6.BackColor = System.Drawing.Color.White;
        this.labelInputConverted6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted6.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted6.Location = new System.Drawing.Point(1082, 490);
        this.labelInputConverted6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted6.Name = "labelInputConverted6";
        this.labelInputConverted6.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted6.TabIndex = 98;
        this.labelInputConverted6.Text = "0";
        // 
        // labelInputConverted5
        // 
        this.labelInputConverted5.AutoSize = true;
        this.labelInputConverted5.BackColor = System.Drawing.Color.White;
        this.labelInputConverted5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted5.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted5.Location = new System.Drawing.Point(1082, 429);
        this.labelInputConverted5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted5.Name = "labelInputConverted5";
        this.labelInputConverted5.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted5.TabIndex = 97;
        this.labelInputConverted5.Text = "0";
        // 
        // labelInputConverted4
        // 
        this.labelInputConverted4.AutoSize = true;
        this.labelInputConverted4.BackColor = System.Drawing.Color.White;
        this.labelInputConverted4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted4.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted4.Location = new System.Drawing.Point(1082, 365);
        this.labelInputConverted4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted4.Name = "labelInputConverted4";
        this.labelInputConverted4.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted4.TabIndex = 96;
        this.labelInputConverted4.Text = "0";
        // 
        // labelInputConverted3
        // 
        this.labelInputConverted3.AutoSize = true;
        this.labelInputConverted3.BackColor = System.Drawing.Color.White;
        this.labelInputConverted3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted3.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted3.Location = new System.Drawing.Point(1082, 300);
        this.labelInputConverted3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted3.Name = "labelInputConverted3";
        this.labelInputConverted3.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted3.TabIndex = 95;
        this.labelInputConverted3.Text = "0";
        // 
        // labelInputConverted2
        // 
        this.labelInputConverted2.AutoSize = true;
        this.labelInputConverted2.BackColor = System.Drawing.Color.White;
        this.labelInputConverted2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted2.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted2.Location = new System.Drawing.Point(1082, 235);
        this.labelInputConverted2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted2.Name = "labelInputConverted2";
        this.labelInputConverted2.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted2.TabIndex = 94;
        this.labelInputConverted2.Text = "0";
        // 
        // textBoxUnitb16
        // 
        this.textBoxUnitb16.Location = new System.Drawing.Point(942, 1123);
        this.textBoxUnitb16.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb16.Name = "textBoxUnitb16";
        this.textBoxUnitb16.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb16.TabIndex = 93;
        this.textBoxUnitb16.Text = "0";
        this.textBoxUnitb16.TextChanged += new System.EventHandler(this.textBoxUnitb16_TextChanged);
        // 
        // textBoxUnitb15
        // 
        this.textBoxUnitb15.Location = new System.Drawing.Point(944, 1063);
        this.textBoxUnitb15.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb15.Name = "textBoxUnitb15";
        this.textBoxUnitb15.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb15.TabIndex = 92;
        this.textBoxUnitb15.Text = "0";
        this.textBoxUnitb15.TextChanged += new System.EventHandler(this.textBoxUnitb15_TextChanged);
        // 
        // textBoxUnitb14
        // 
        this.textBoxUnitb14.Location = new System.Drawing.Point(944, 988);
        this.textBoxUnitb14.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb14.Name = "textBoxUnitb14";
        this.textBoxUnitb14.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb14.TabIndex = 91;
        this.textBoxUnitb14.Text = "0";
        this.textBoxUnitb14.TextChanged += new System.EventHandler(this.textBoxUnitb14_TextChanged);
        // 
        // textBoxUnitb13
        // 
        this.textBoxUnitb13.Location = new System.Drawing.Point(942, 929);
        this.textBoxUnitb13.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb13.Name = "textBoxUnitb13";
        this.textBoxUnitb13.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb13.TabIndex = 90;
        this.textBoxUnitb13.Text = "0";
        this.textBoxUnitb13.TextChanged += new System.EventHandler(this.textBoxUnitb13_TextChanged);
        // 
        // textBoxUnitb12
        // 
        this.textBoxUnitb12.Location = new System.Drawing.Point(942, 867);
        this.textBoxUnitb12.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb12.Name = "textBoxUnitb12";
        this.textBoxUnitb12.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb12.TabIndex = 89;
        this.textBoxUnitb12.Text = "0";
        this.textBoxUnitb12.TextChanged += new System.EventHandler(this.textBoxUnitb12_TextChanged);
        // 
        // textBoxUnitb11
        // 
        this.textBoxUnitb11.Location = new System.Drawing.Point(942, 794);
        this.textBoxUnitb11.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb11.Name = "textBoxUnitb11";
        this.textBoxUnitb11.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb11.TabIndex = 88;
        this.textBoxUnitb11.Text = "0";
        this.textBoxUnitb11.TextChanged += new System.EventHandler(this.textBoxUnitb11_TextChanged);
        // 
        // textBoxUnitb10
        // 
        this.textBoxUnitb10.Location = new System.Drawing.Point(942, 735);
        this.textBoxUnitb10.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb10.Name = "textBoxUnitb10";
        this.textBoxUnitb10.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb10.TabIndex = 87;
        this.textBoxUnitb10.Text = "0";
        this.textBoxUnitb10.TextChanged += new System.EventHandler(this.textBoxUnitb10_TextChanged);
        // 
        // textBoxUnitb9
        // 
        this.textBoxUnitb9.Location = new System.Drawing.Point(942, 673);
        this.textBoxUnitb9.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb9.Name = "textBoxUnitb9";
        this.textBoxUnitb9.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb9.TabIndex = 86;
        this.textBoxUnitb9.Text = "0";
        this.textBoxUnitb9.TextChanged += new System.EventHandler(this.textBoxUnitb9_TextChanged);
        // 
        // textBoxUnitb8
        // 
        this.textBoxUnitb8.Location = new System.Drawing.Point(942, 606);
        this.textBoxUnitb8.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb8.Name = "textBoxUnitb8";
        this.textBoxUnitb8.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb8.TabIndex = 85;
        this.textBoxUnitb8.Text = "0";
        this.textBoxUnitb8.TextChanged += new System.EventHandler(this.textBoxUnitb8_TextChanged);
        // 
        // textBoxUnitb7
        // 
        this.textBoxUnitb7.Location = new System.Drawing.Point(942, 544);
        this.textBoxUnitb7.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb7.Name = "textBoxUnitb7";
        this.textBoxUnitb7.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb7.TabIndex = 84;
        this.textBoxUnitb7.Text = "0";
        this.textBoxUnitb7.TextChanged += new System.EventHandler(this.textBoxUnitb7_TextChanged);
        // 
        // textBoxUnitb6
        // 
        this.textBoxUnitb6.Location = new System.Drawing.Point(942, 483);
        this.textBoxUnitb6.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb6.Name = "textBoxUnitb6";
        this.textBoxUnitb6.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb6.TabIndex = 83;
        this.textBoxUnitb6.Text = "0";
        this.textBoxUnitb6.TextChanged += new System.EventHandler(this.textBoxUnitb6_TextChanged);
        // 
        // textBoxUnitb5
        // 
        this.textBoxUnitb5.Location = new System.Drawing.Point(942, 421);
        this.textBoxUnitb5.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb5.Name = "textBoxUnitb5";
        this.textBoxUnitb5.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb5.TabIndex = 82;
        this.textBoxUnitb5.Text = "0";
        this.textBoxUnitb5.TextChanged += new System.EventHandler(this.textBoxUnitb5_TextChanged);
        // 
        // textBoxUnitb4
        // 
        this.textBoxUnitb4.Location = new System.Drawing.Point(942, 362);
        this.textBoxUnitb4.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb4.Name = "textBoxUnitb4";
        this.textBoxUnitb4.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb4.TabIndex = 81;
        this.textBoxUnitb4.Text = "0";
        this.textBoxUnitb4.TextChanged += new System.EventHandler(this.textBoxUnitb4_TextChanged);
        // 
        // textBoxUnitb3
        // 
        this.textBoxUnitb3.Location = new System.Drawing.Point(944, 294);
        this.textBoxUnitb3.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb3.Name = "textBoxUnitb3";
        this.textBoxUnitb3.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb3.TabIndex = 80;
        this.textBoxUnitb3.Text = "0";
        this.textBoxUnitb3.TextChanged += new System.EventHandler(this.textBoxUnitb3_TextChanged);
        // 
        // textBoxUnitb2
        // 
        this.textBoxUnitb2.Location = new System.Drawing.Point(944, 229);
        this.textBoxUnitb2.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb2.Name = "textBoxUnitb2";
        this.textBoxUnitb2.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb2.TabIndex = 79;
        this.textBoxUnitb2.Text = "0";
        this.textBoxUnitb2.TextChanged += new System.EventHandler(this.textBoxUnitb2_TextChanged);
        // 
        // textBoxUnita16
        // 
        this.textBoxUnita16.Location = new System.Drawing.Point(816, 1123);
        this.textBoxUnita16.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita16.Name = "textBoxUnita16";
        this.textBoxUnita16.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita16.TabIndex = 78;
        this.textBoxUnita16.Text = "1";
        this.textBoxUnita16.TextChanged += new System.EventHandler(this.textBoxUnita16_TextChanged);
        // 
        // textBoxUnita15
        // 
        this.textBoxUnita15.Location = new System.Drawing.Point(816, 1063);
        this.textBoxUnita15.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita15.Name = "textBoxUnita15";
        this.textBoxUnita15.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita15.TabIndex = 77;
        this.textBoxUnita15.Text = "1";
        this.textBoxUnita15.TextChanged += new System.EventHandler(this.textBoxUnita15_TextChanged);
        // 
        // textBoxUnita14
        // 
        this.textBoxUnita14.Location = new System.Drawing.Point(816, 988);
        this.textBoxUnita14.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita14.Name = "textBoxUnita14";
        this.textBoxUnita14.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita14.TabIndex = 76;
        this.textBoxUnita14.Text = "1";
        this.textBoxUnita14.TextChanged += new System.EventHandler(this.textBoxUnita14_TextChanged);
        // 
        // textBoxUnita13
        // 
        this.textBoxUnita13.Location = new System.Drawing.Point(816, 927);
        this.textBoxUnita13.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita13.Name = "textBoxUnita13";
        this.textBoxUnita13.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita13.TabIndex = 75;
        this.textBoxUnita13.Text = "1";
        this.textBoxUnita13.TextChanged += new System.EventHandler(this.textBoxUnita13_TextChanged);
        // 
        // textBoxUnita12
        // 
        this.textBoxUnita12.Location = new System.Drawing.Point(816, 867);
        this.textBoxUnita12.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita12.Name = "textBoxUnita12";
        this.textBoxUnita12.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita12.TabIndex = 74;
        this.textBoxUnita12.Text = "1";
        this.textBoxUnita12.TextChanged += new System.EventHandler(this.textBoxUnita12_TextChanged);
        // 
        // textBoxUnita11
        // 
        this.textBoxUnita11.Location = new System.Drawing.Point(816, 794);
        this.textBoxUnita11.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita11.Name = "textBoxUnita11";
        this.textBoxUnita11.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita11.TabIndex = 73;
        this.textBoxUnita11.Text = "1";
        this.textBoxUnita11.TextChanged += new System.EventHandler(this.textBoxUnita11_TextChanged);
        // 
        // textBoxUnita10
        // 
        this.textBoxUnita10.Location = new System.Drawing.Point(816, 737);
        this.textBoxUnita10.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita10.Name = "textBoxUnita10";
        this.textBoxUnita10.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita10.TabIndex = 72;
        this.textBoxUnita10.Text = "1";
        this.textBoxUnita10.TextChanged += new System.EventHandler(this.textBoxUnita10_TextChanged);
        // 
        // textBoxUnita9
        // 
        this.textBoxUnita9.Location = new System.Drawing.Point(816, 671);
        this.textBoxUnita9.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita9.Name = "textBoxUnita9";
        this.textBoxUnita9.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita9.TabIndex = 71;
        this.textBoxUnita9.Text = "1";
        this.textBoxUnita9.TextChanged += new System.EventHandler(this.textBoxUnita9_TextChanged);
        // 
        // textBoxUnita8
        // 
        this.textBoxUnita8.Location = new System.Drawing.Point(816, 604);
        this.textBoxUnita8.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita8.Name = "textBoxUnita8";
        this.textBoxUnita8.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita8.TabIndex = 70;
        this.textBoxUnita8.Text = "1";
        this.textBoxUnita8.TextChanged += new System.EventHandler(this.textBoxUnita8_TextChanged);
        // 
        // textBoxUnita7
        // 
        this.textBoxUnita7.Location = new System.Drawing.Point(816, 544);
        this.textBoxUnita7.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita7.Name = "textBoxUnita7";
        this.textBoxUnita7.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita7.TabIndex = 69;
        this.textBoxUnita7.Text = "1";
        this.textBoxUnita7.TextChanged += new System.EventHandler(this.textBoxUnita7_TextChanged);
        // 
        // textBoxUnita6
        // 
        this.textBoxUnita6.Location = new System.Drawing.Point(816, 485);
        this.textBoxUnita6.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita6.Name = "textBoxUnita6";
        this.textBoxUnita6.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita6.TabIndex = 68;
        this.textBoxUnita6.Text = "1";
        this.textBoxUnita6.TextChanged += new System.EventHandler(this.textBoxUnita6_TextChanged);
        // 
        // textBoxUnita5
        // 
        this.textBoxUnita5.Location = new System.Drawing.Point(816, 421);
        this.textBoxUnita5.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita5.Name = "textBoxUnita5";
        this.textBoxUnita5.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita5.TabIndex = 67;
        this.textBoxUnita5.Text = "1";
        this.textBoxUnita5.TextChanged += new System.EventHandler(this.textBoxUnita5_TextChanged);
        // 
        // textBoxUnita4
        // 
        this.textBoxUnita4.Location = new System.Drawing.Point(816, 362);
        this.textBoxUnita4.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita4.Name = "textBoxUnita4";
        this.textBoxUnita4.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita4.TabIndex = 66;
        this.textBoxUnita4.Text = "1";
        this.textBoxUnita4.TextChanged += new System.EventHandler(this.textBoxUnita4_TextChanged);
        // 
        // textBoxUnita3
        // 
        this.textBoxUnita3.Location = new System.Drawing.Point(816, 296);
        this.textBoxUnita3.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita3.Name = "textBoxUnita3";
        this.textBoxUnita3.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita3.TabIndex = 65;
        this.textBoxUnita3.Text = "1";
        this.textBoxUnita3.TextChanged += new System.EventHandler(this.textBoxUnita3_TextChanged);
        // 
        // textBoxUnita2
        // 
        this.textBoxUnita2.Location = new System.Drawing.Point(816, 229);
        this.textBoxUnita2.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita2.Name = "textBoxUnita2";
        this.textBoxUnita2.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita2.TabIndex = 64;
        this.textBoxUnita2.Text = "1";
        this.textBoxUnita2.TextChanged += new System.EventHandler(this.textBoxUnita2_TextChanged);
        // 
        // textBoxUnit116
        // 
        this.textBoxUnit116.Location = new System.Drawing.Point(660, 1125);
        this.textBoxUnit116.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit116.Name = "textBoxUnit116";
        this.textBoxUnit116.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit116.TabIndex = 63;
        this.textBoxUnit116.TextChanged += new System.EventHandler(this.textBoxUnit116_TextChanged);
        // 
        // textBoxUnit115
        // 
        this.textBoxUnit115.Location = new System.Drawing.Point(660, 1062);
        this.textBoxUnit115.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit115.Name = "textBoxUnit115";
        this.textBoxUnit115.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit115.TabIndex = 62;
        this.textBoxUnit115.TextChanged += new System.EventHandler(this.textBoxUnit115_TextChanged);
        // 
        // textBoxUnit114
        // 
        this.textBoxUnit114.Location = new System.Drawing.Point(660, 990);
        this.textBoxUnit114.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit114.Name = "textBoxUnit114";
        this.textBoxUnit114.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit114.TabIndex = 61;
        this.textBoxUnit114.TextChanged += new System.EventHandler(this.textBoxUnit114_TextChanged);
        // 
        // textBoxUnit113
        // 
        this.textBoxUnit113.Location = new System.Drawing.Point(660, 927);
        this.textBoxUnit113.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit113.Name = "textBoxUnit113";
        this.textBoxUnit113.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit113.TabIndex = 60;
        this.textBoxUnit113.TextChanged += new System.EventHandler(this.textBoxUnit113_TextChanged);
        // 
        // textBoxUnit112
        // 
        this.textBoxUnit112.Location = new System.Drawing.Point(660, 867);
        this.textBoxUnit112.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit112.Name = "textBoxUnit112";
        this.textBoxUnit112.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit112.TabIndex = 59;
        this.textBoxUnit112.TextChanged += new System.EventHandler(this.textBoxUnit112_TextChanged);
        // 
        // textBoxUnit111
        // 
        this.textBoxUnit111.Location = new System.Drawing.Point(660, 794);
        this.textBoxUnit111.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit111.Name = "textBoxUnit111";
        this.textBoxUnit111.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit111.TabIndex = 58;
        this.textBoxUnit111.TextChanged += new System.EventHandler(this.textBoxUnit111_TextChanged);
        // 
        // textBoxUnit110
        // 
        this.textBoxUnit110.Location = new System.Drawing.Point(660, 735);
        this.textBoxUnit110.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit110.Name = "textBoxUnit110";
        this.textBoxUnit110.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit110.TabIndex = 57;
        this.textBoxUnit110.TextChanged += new System.EventHandler(this.textBoxUnit110_TextChanged);
        // 
        // textBoxUnit19
        // 
        this.textBoxUnit19.Location = new System.Drawing.Point(660, 673);
        this.textBoxUnit19.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit19.Name = "textBoxUnit19";
        this.textBoxUnit19.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit19.TabIndex = 56;
        this.textBoxUnit19.TextChanged += new System.EventHandler(this.textBoxUnit19_TextChanged);
        // 
        // textBoxUnit18
        // 
        this.textBoxUnit18.Location = new System.Drawing.Point(660, 604);
        this.textBoxUnit18.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit18.Name = "textBoxUnit18";
        this.textBoxUnit18.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit18.TabIndex = 55;
        this.textBoxUnit18.TextChanged += new System.EventHandler(this.textBoxUnit18_TextChanged);
        // 
        // textBoxUnit17
        // 
        this.textBoxUnit17.Location = new System.Drawing.Point(660, 544);
        this.textBoxUnit17.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit17.Name = "textBoxUnit17";
        this.textBoxUnit17.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit17.TabIndex = 54;
        this.textBoxUnit17.TextChanged += new System.EventHandler(this.textBoxUnit17_TextChanged);
        // 
        // textBoxUnit16
        // 
        this.textBoxUnit16.Location = new System.Drawing.Point(660, 483);
        this.textBoxUnit16.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit16.Name = "textBoxUnit16";
        this.textBoxUnit16.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit16.TabIndex = 53;
        this.textBoxUnit16.TextChanged += new System.EventHandler(this.textBoxUnit16_TextChanged);
        // 
        // textBoxUnit15
        // 
        this.textBoxUnit15.Location = new System.Drawing.Point(660, 421);
        this.textBoxUnit15.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit15.Name = "textBoxUnit15";
        this.textBoxUnit15.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit15.TabIndex = 52;
        this.textBoxUnit15.TextChanged += new System.EventHandler(this.textBoxUnit15_TextChanged);
        // 
        // textBoxUnit14
        // 
        this.textBoxUnit14.Location = new System.Drawing.Point(660, 362);
        this.textBoxUnit14.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit14.Name = "textBoxUnit14";
        this.textBoxUnit14.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit14.TabIndex = 51;
        this.textBoxUnit14.TextChanged += new System.EventHandler(this.textBoxUnit14_TextChanged);
        // 
        // textBoxUnit13
        // 
        this.textBoxUnit13.Location = new System.Drawing.Point(660, 296);
        this.textBoxUnit13.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit13.Name = "textBoxUnit13";
        this.textBoxUnit13.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit13.TabIndex = 50;
        this.textBoxUnit13.TextChanged += new System.EventHandler(this.textBoxUnit13_TextChanged);
        // 
        // textBoxUnit12
        // 
        this.textBoxUnit12.Location = new System.Drawing.Point(660, 231);
        this.textBoxUnit12.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit12.Name = "textBoxUnit12";
        this.textBoxUnit12.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit12.TabIndex = 49;
        this.textBoxUnit12.TextChanged += new System.EventHandler(this.textBoxUnit12_TextChanged);
        // 
        // textBoxInputRaw16
        // 
        this.textBoxInputRaw16.Location = new System.Drawing.Point(456, 1125);
        this.textBoxInputRaw16.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw16.Name = "textBoxInputRaw16";
        this.textBoxInputRaw16.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw16.TabIndex = 48;
        this.textBoxInputRaw16.Text = "0";
        this.textBoxInputRaw16.TextChanged += new System.EventHandler(this.textBoxInputRaw16_TextChanged);
        // 
        // textBoxInputRaw15
        // 
        this.textBoxInputRaw15.Location = new System.Drawing.Point(456, 1062);
        this.textBoxInputRaw15.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw15.Name = "textBoxInputRaw15";
        this.textBoxInputRaw15.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw15.TabIndex = 47;
        this.textBoxInputRaw15.Text = "0";
        this.textBoxInputRaw15.TextChanged += new System.EventHandler(this.textBoxInputRaw15_TextChanged);
        // 
        // textBoxInputRaw14
        // 
        this.textBoxInputRaw14.Location = new System.Drawing.Point(456, 988);
        this.textBoxInputRaw14.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw14.Name = "textBoxInputRaw14";
        this.textBoxInputRaw14.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw14.TabIndex = 46;
        this.textBoxInputRaw14.Text = "0";
        this.textBoxInputRaw14.TextChanged += new System.EventHandler(this.textBoxInputRaw14_TextChanged);
        // 
        // textBoxInputRaw13
        // 
        this.textBoxInputRaw13.Location = new System.Drawing.Point(456, 927);
        this.textBoxInputRaw13.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw13.Name = "textBoxInputRaw13";
        this.textBoxInputRaw13.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw13.TabIndex = 45;
        this.textBoxInputRaw13.Text = "0";
        this.textBoxInputRaw13.TextChanged += new System.EventHandler(this.textBoxInputRaw13_TextChanged);
        // 
        // textBoxInputRaw12
        // 
        this.textBoxInputRaw12.Location = new System.Drawing.Point(456, 865);
        this.textBoxInputRaw12.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw12.Name = "textBoxInputRaw12";
        this.textBoxInputRaw12.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw12.TabIndex = 44;
        this.textBoxInputRaw12.Text = "0";
        this.textBoxInputRaw12.TextChanged += new System.EventHandler(this.textBoxInputRaw12_TextChanged);
        // 
        // textBoxInputRaw11
        // 
        this.textBoxInputRaw11.Location = new System.Drawing.Point(456, 794);
        this.textBoxInputRaw11.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw11.Name = "textBoxInputRaw11";
        this.textBoxInputRaw11.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw11.TabIndex = 43;
        this.textBoxInputRaw11.Text = "0";
        this.textBoxInputRaw11.TextChanged += new System.EventHandler(this.textBoxInputRaw11_TextChanged);
        // 
        // textBoxInputRaw10
        // 
        this.textBoxInputRaw10.Location = new System.Drawing.Point(456, 733);
        this.textBoxInputRaw10.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw10.Name = "textBoxInputRaw10";
        this.textBoxInputRaw10.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw10.TabIndex = 42;
        this.textBoxInputRaw10.Text = "0";
        this.textBoxInputRaw10.TextChanged += new System.EventHandler(this.textBoxInputRaw10_TextChanged);
        // 
        // textBoxInputRaw9
        // 
        this.textBoxInputRaw9.Location = new System.Drawing.Point(456, 671);
        this.textBoxInputRaw9.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw9.Name = "textBoxInputRaw9";
        this.textBoxInputRaw9.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw9.TabIndex = 41;
        this.textBoxInputRaw9.Text = "0";
        this.textBoxInputRaw9.TextChanged += new System.EventHandler(this.textBoxInputRaw9_TextChanged);
        // 
        // textBoxInputRaw8
        // 
        this.textBoxInputRaw8.Location = new System.Drawing.Point(456, 606);
        this.textBoxInputRaw8.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw8.Name = "textBoxInputRaw8";
        this.textBoxInputRaw8.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw8.TabIndex = 40;
        this.textBoxInputRaw8.Text = "0";
        this.textBoxInputRaw8.TextChanged += new System.EventHandler(this.textBoxInputRaw8_TextChanged);
        // 
        // textBoxInputRaw7
        // 
        this.textBoxInputRaw7.Location = new System.Drawing.Point(456, 544);
        this.textBoxInputRaw7.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw7.Name = "textBoxInputRaw7";
        this.textBoxInputRaw7.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw7.TabIndex = 39;
        this.textBoxInputRaw7.Text = "0";
        this.textBoxInputRaw7.TextChanged += new System.EventHandler(this.textBoxInputRaw7_TextChanged);
        // 
        // textBoxInputRaw6
        // 
        this.textBoxInputRaw6.Location = new System.Drawing.Point(456, 487);
        this.textBoxInputRaw6.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw6.Name = "textBoxInputRaw6";
        this.textBoxInputRaw6.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw6.TabIndex = 38;
        this.textBoxInputRaw6.Text = "0";
        this.textBoxInputRaw6.TextChanged += new System.EventHandler(this.textBoxInputRaw6_TextChanged_1);
        // 
        // textBoxInputRaw5
        // 
        this.textBoxInputRaw5.Location = new System.Drawing.Point(456, 423);
        this.textBoxInputRaw5.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw5.Name = "textBoxInputRaw5";
        this.textBoxInputRaw5.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw5.TabIndex = 37;
        this.textBoxInputRaw5.Text = "0";
        this.textBoxInputRaw5.TextChanged += new System.EventHandler(this.textBoxInputRaw5_TextChanged_1);
        // 
        // textBoxInputRaw4
        // 
        this.textBoxInputRaw4.Location = new System.Drawing.Point(456, 360);
        this.textBoxInputRaw4.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw4.Name = "textBoxInputRaw4";
        this.textBoxInputRaw4.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw4.TabIndex = 36;
        this.textBoxInputRaw4.Text = "0";
        this.textBoxInputRaw4.TextChanged += new System.EventHandler(this.textBoxInputRaw4_TextChanged_1);
        // 
        // textBoxInputRaw3
        // 
        this.textBoxInputRaw3.Location = new System.Drawing.Point(456, 294);
        this.textBoxInputRaw3.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw3.Name = "textBoxInputRaw3";
        this.textBoxInputRaw3.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw3.TabIndex = 35;
        this.textBoxInputRaw3.Text = "0";
        this.textBoxInputRaw3.TextChanged += new System.EventHandler(this.textBoxInputRaw3_TextChanged_1);
        // 
        // textBoxInputRaw2
        // 
        this.textBoxInputRaw2.Location = new System.Drawing.Point(456, 233);
        this.textBoxInputRaw2.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw2.Name = "textBoxInputRaw2";
        this.textBoxInputRaw2.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw2.TabIndex = 34;
        this.textBoxInputRaw2.Text = "0";
        this.textBoxInputRaw2.TextChanged += new System.EventHandler(this.textBoxInputRaw2_TextChanged_1);
        // 
        // labelParameterName16
        // 
        this.labelParameterName16.AutoSize = true;
        this.labelParameterName16.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName16.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName16.Location = new System.Drawing.Point(42, 1131);
        this.labelParameterName16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName16.Name = "labelParameterName16";
        this.labelParameterName16.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName16.TabIndex = 33;
        this.labelParameterName16.Text = "Parameter name";
        // 
        // labelParameterName15
        // 
        this.labelParameterName15.AutoSize = true;
        this.labelParameterName15.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName15.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName15.Location = new System.Drawing.Point(42, 1069);
        this.labelParameterName15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName15.Name = "labelParameterName15";
        this.labelParameterName15.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName15.TabIndex = 32;
        this.labelParameterName15.Text = "Parameter name";
        // 
        // labelParameterName14
        // 
        this.labelParameterName14.AutoSize = true;
        this.labelParameterName14.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName14.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName14.Location = new System.Drawing.Point(42, 996);
        this.labelParameterName14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName14.Name = "labelParameterName14";
        this.labelParameterName14.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName14.TabIndex = 31;
        this.labelParameterName14.Text = "Parameter name";
        // 
        // labelParameterName13
        // 
        this.labelParameterName13.AutoSize = true;
        this.labelParameterName13.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName13.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName13.Location = new System.Drawing.Point(42, 935);
        this.labelParameterName13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName13.Name = "labelParameterName13";
        this.labelParameterName13.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName13.TabIndex = 30;
        this.labelParameterName13.Text = "Parameter name";
        // 
        // labelParameterName12
        // 
        this.labelParameterName12.AutoSize = true;
        this.labelParameterName12.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName12.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName12.Location = new System.Drawing.Point(42, 873);
        this.labelParameterName12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName12.Name = "labelParameterName12";
        this.labelParameterName12.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName12.TabIndex = 29;
        this.labelParameterName12.Text = "Parameter name";
        // 
        // labelParameterName11
        // 
        this.labelParameterName11.AutoSize = true;
        this.labelParameterName11.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName11.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName11.Location = new System.Drawing.Point(42, 802);
        this.labelParameterName11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName11.Name = "labelParameterName11";
        this.labelParameterName11.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName11.TabIndex = 28;
        this.labelParameterName11.Text = "Parameter name";
        // 
        // labelParameterName10
        // 
        this.labelParameterName10.AutoSize = true;
        this.labelParameterName10.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName10.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName10.Location = new System.Drawing.Point(42, 742);
        this.labelParameterName10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName10.Name = "labelParameterName10";
        this.labelParameterName10.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName10.TabIndex = 27;
        this.labelParameterName10.Text = "Parameter name";
        // 
        // labelParameterName9
        // 
        this.labelParameterName9.AutoSize = true;
        this.labelParameterName9.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName9.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName9.Location = new System.Drawing.Point(42, 679);
        this.labelParameterName9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName9.Name = "labelParameterName9";
        this.labelParameterName9.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName9.TabIndex = 26;
        this.labelParameterName9.Text = "Parameter name";
        // 
        // labelParameterName8
        // 
        this.labelParameterName8.AutoSize = true;
        this.labelParameterName8.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName8.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName8.Location = new System.Drawing.Point(42, 612);
        this.labelParameterName8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName8.Name = "labelParameterName8";
        this.labelParameterName8.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName8.TabIndex = 25;
        this.labelParameterName8.Text = "Parameter name";
        // 
        // labelParameterName7
        // 
        this.labelParameterName7.AutoSize = true;
        this.labelParameterName7.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName7.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName7.Location = new System.Drawing.Point(42, 552);
        this.labelParameterName7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName7.Name = "labelParameterName7";
        this.labelParameterName7.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName7.TabIndex = 24;
        this.labelParameterName7.Text = "Parameter name";
        // 
        // labelParameterName6
        // 
        this.labelParameterName6.AutoSize = true;
        this.labelParameterName6.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName6.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName6.Location = new System.Drawing.Point(42, 492);
        this.labelParameterName6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName6.Name = "labelParameterName6";
        this.labelParameterName6.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName6.TabIndex = 23;
        this.labelParameterName6.Text = "Parameter name";
        // 
        // labelParameterName5
        // 
        this.labelParameterName5.AutoSize = true;
        this.labelParameterName5.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName5.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName5.Location = new System.Drawing.Point(42, 429);
        this.labelParameterName5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName5.Name = "labelParameterName5";
        this.labelParameterName5.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName5.TabIndex = 22;
        this.labelParameterName5.Text = "Parameter name";
        // 
        // labelParameterName4
        // 
        this.labelParameterName4.AutoSize = true;
        this.labelParameterName4.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName4.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName4.Location = new System.Drawing.Point(42, 367);
        this.labelParameterName4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName4.Name = "labelParameterName4";
        this.labelParameterName4.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName4.TabIndex = 21;
        this.labelParameterName4.Text = "Parameter name";
        // 
        // labelParameterName3
        // 
        this.labelParameterName3.AutoSize = true;
        this.labelParameterName3.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName3.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName3.Location = new System.Drawing.Point(42, 302);
        this.labelParameterName3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName3.Name = "labelParameterName3";
        this.labelParameterName3.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName3.TabIndex = 20;
        this.labelParameterName3.Text = "Parameter name";
        // 
        // labelParameterName2
        // 
        this.labelParameterName2.AutoSize = true;
        this.labelParameterName2.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName2.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName2.Location = new System.Drawing.Point(42, 240);
        this.labelParameterName2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName2.Name = "labelParameterName2";
        this.labelParameterName2.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName2.TabIndex = 19;
        this.labelParameterName2.Text = "Parameter name";
        // 
        // labelModelPrediction1
        // 
        this.labelModelPrediction1.AutoSize = true;
        this.labelModelPrediction1.BackColor = System.Drawing.Color.White;
        this.labelModelPrediction1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelModelPrediction1.ForeColor = System.Drawing.Color.Black;
        this.labelModelPrediction1.Location = new System.Drawing.Point(1320, 167);
        this.labelModelPrediction1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModelPrediction1.Name = "labelModelPrediction1";
        this.labelModelPrediction1.Size = new System.Drawing.Size(38, 39);
        this.labelModelPrediction1.TabIndex = 17;
        this.labelModelPrediction1.Text = "0";
        // 
        // labelInputConverted1
        // 
        this.labelInputConverted1.AutoSize = true;
        this.labelInputConverted1.BackColor = System.Drawing.Color.White;
        this.labelInputConverted1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelInputConverted1.ForeColor = System.Drawing.Color.Black;
        this.labelInputConverted1.Location = new System.Drawing.Point(1082, 167);
        this.labelInputConverted1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted1.Name = "labelInputConverted1";
        this.labelInputConverted1.Size = new System.Drawing.Size(38, 39);
        this.labelInputConverted1.TabIndex = 16;
        this.labelInputConverted1.Text = "0";
        // 
        // textBoxUnitb1
        // 
        this.textBoxUnitb1.Location = new System.Drawing.Point(942, 167);
        this.textBoxUnitb1.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnitb1.Name = "textBoxUnitb1";
        this.textBoxUnitb1.Size = new System.Drawing.Size(114, 44);
        this.textBoxUnitb1.TabIndex = 15;
        this.textBoxUnitb1.Text = "0";
        this.textBoxUnitb1.TextChanged += new System.EventHandler(this.textBoxUnitb1_TextChanged);
        // 
        // textBoxUnita1
        // 
        this.textBoxUnita1.Location = new System.Drawing.Point(816, 167);
        this.textBoxUnita1.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnita1.Name = "textBoxUnita1";
        this.textBoxUnita1.Size = new System.Drawing.Size(110, 44);
        this.textBoxUnita1.TabIndex = 14;
        this.textBoxUnita1.Text = "1";
        this.textBoxUnita1.TextChanged += new System.EventHandler(this.textBoxUnita1_TextChanged);
        // 
        // textBoxUnit11
        // 
        this.textBoxUnit11.Location = new System.Drawing.Point(660, 169);
        this.textBoxUnit11.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxUnit11.Name = "textBoxUnit11";
        this.textBoxUnit11.Size = new System.Drawing.Size(122, 44);
        this.textBoxUnit11.TabIndex = 13;
        this.textBoxUnit11.TextChanged += new System.EventHandler(this.textBoxUnit11_TextChanged);
        // 
        // textBoxInputRaw1
        // 
        this.textBoxInputRaw1.Location = new System.Drawing.Point(456, 171);
        this.textBoxInputRaw1.Margin = new System.Windows.Forms.Padding(6);
        this.textBoxInputRaw1.Name = "textBoxInputRaw1";
        this.textBoxInputRaw1.Size = new System.Drawing.Size(160, 44);
        this.textBoxInputRaw1.TabIndex = 12;
        this.textBoxInputRaw1.Text = "0";
        this.textBoxInputRaw1.TextChanged += new System.EventHandler(this.textBoxInputRaw1_TextChanged_1);
        // 
        // labelParameterName1
        // 
        this.labelParameterName1.AutoSize = true;
        this.labelParameterName1.BackColor = System.Drawing.Color.Silver;
        this.labelParameterName1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelParameterName1.ForeColor = System.Drawing.Color.Black;
        this.labelParameterName1.Location = new System.Drawing.Point(42, 177);
        this.labelParameterName1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameterName1.Name = "labelParameterName1";
        this.labelParameterName1.Size = new System.Drawing.Size(271, 39);
        this.labelParameterName1.TabIndex = 11;
        this.labelParameterName1.Text = "Parameter name";
        // 
        // labelUnit2
        // 
        this.labelUnit2.AutoSize = true;
        this.labelUnit2.Location = new System.Drawing.Point(1660, 52);
        this.labelUnit2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelUnit2.Name = "labelUnit2";
        this.labelUnit2.Size = new System.Drawing.Size(78, 37);
        this.labelUnit2.TabIndex = 10;
        this.labelUnit2.Text = "Unit";
        // 
        // labelPrediction
        // 
        this.labelPrediction.AutoSize = true;
        this.labelPrediction.Location = new System.Drawing.Point(1356, 94);
        this.labelPrediction.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelPrediction.Name = "labelPrediction";
        this.labelPrediction.Size = new System.Drawing.Size(169, 37);
        this.labelPrediction.TabIndex = 9;
        this.labelPrediction.Text = "Prediction";
        // 
        // labelModel
        // 
        this.labelModel.AutoSize = true;
        this.labelModel.Location = new System.Drawing.Point(1392, 42);
        this.labelModel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelModel.Name = "labelModel";
        this.labelModel.Size = new System.Drawing.Size(108, 37);
        this.labelModel.TabIndex = 8;
        this.labelModel.Text = "Model";
        // 
        // labelConvertedData
        // 
        this.labelConvertedData.AutoSize = true;
        this.labelConvertedData.Location = new System.Drawing.Point(1074, 94);
        this.labelConvertedData.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelConvertedData.Name = "labelConvertedData";
        this.labelConvertedData.Size = new System.Drawing.Size(254, 37);
        this.labelConvertedData.TabIndex = 7;
        this.labelConvertedData.Text = "Converted Data";
        // 
        // labelInputConverted
        // 
        this.labelInputConverted.AutoSize = true;
        this.labelInputConverted.Location = new System.Drawing.Point(1156, 42);
        this.labelInputConverted.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputConverted.Name = "labelInputConverted";
        this.labelInputConverted.Size = new System.Drawing.Size(93, 37);
        this.labelInputConverted.TabIndex = 6;
        this.labelInputConverted.Text = "Input";
        // 
        // labelUnitab
        // 
        this.labelUnitab.AutoSize = true;
        this.labelUnitab.Location = new System.Drawing.Point(788, 94);
        this.labelUnitab.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelUnitab.Name = "labelUnitab";
        this.labelUnitab.Size = new System.Drawing.Size(260, 37);
        this.labelUnitab.TabIndex = 5;
        this.labelUnitab.Text = "a*(Raw Data)+b";
        // 
        // labelUnitConversion
        // 
        this.labelUnitConversion.AutoSize = true;
        this.labelUnitConversion.Location = new System.Drawing.Point(788, 46);
        this.labelUnitConversion.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelUnitConversion.Name = "labelUnitConversion";
        this.labelUnitConversion.Size = new System.Drawing.Size(259, 37);
        this.labelUnitConversion.TabIndex = 4;
        this.labelUnitConversion.Text = "Unit Conversion";
        // 
        // labelUnit1
        // 
        this.labelUnit1.AutoSize = true;
        this.labelUnit1.Location = new System.Drawing.Point(676, 56);
        this.labelUnit1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelUnit1.Name = "labelUnit1";
        this.labelUnit1.Size = new System.Drawing.Size(78, 37);
        this.labelUnit1.TabIndex = 3;
        this.labelUnit1.Text = "Unit";
        // 
        // labelRawData
        // 
        this.labelRawData.AutoSize = true;
        this.labelRawData.Location = new System.Drawing.Point(448, 94);
        this.labelRawData.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelRawData.Name = "labelRawData";
        this.labelRawData.Size = new System.Drawing.Size(165, 37);
        this.labelRawData.TabIndex = 2;
        this.labelRawData.Text = "Raw Data";
        // 
        // labelInputRawData
        // 
        this.labelInputRawData.AutoSize = true;
        this.labelInputRawData.Location = new System.Drawing.Point(486, 42);
        this.labelInputRawData.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelInputRawData.Name = "labelInputRawData";
        this.labelInputRawData.Size = new System.Drawing.Size(93, 37);
        this.labelInputRawData.TabIndex = 1;
        this.labelInputRawData.Text = "Input";
        // 
        // labelParameter
        // 
        this.labelParameter.AutoSize = true;
        this.labelParameter.Location = new System.Drawing.Point(24, 56);
        this.labelParameter.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
        this.labelParameter.Name = "labelParameter";
        this.labelParameter.Size = new System.Drawing.Size(390, 37);
        this.labelParameter.TabIndex = 0;
        this.labelParameter.Text = "Measurement Parameter";
        // 
        // openFileDialog
        // 
        this.openFileDialog.FileName = "openFileDialog1";
        // 
        // FrmDataAcquisitionScreen
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.ClientSize = new System.Drawing.Size(2728, 1442);
        this.Controls.Add(this.groupBoxInput);
        this.Controls.Add(this.groupBoxDataControl);
        this.Controls.Add(this.menuStripDataAcquisitionScreen);
        this.ForeColor = System.Drawing.Color.White;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuStripDataAcquisitionScreen;
        this.Margin = new System.Windows.Forms.Padding(6);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FrmDataAcquisitionScreen";
        this.ShowInTaskbar = false;
        this.Text = "Data Acquisition from Screen";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.FrmDataAcquisitionScreen_Load);
        this.menuStripDataAcquisitionScreen.ResumeLayout(false);
        this.menuStripDataAcquisitionScreen.PerformLayout();
        this.groupBoxDataControl.ResumeLayout(false);
        this.groupBoxInput.ResumeLayout(false);
        this.groupBoxInput.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

        }
    }
}
