/*
 * Edits one brick of an engine model: the element at tbIndex of a 50-slot CompData array, on a
 * form whose controls depend on the brick's type code. Load numbers the brick among bricks with
 * the same name and hides every optional control, then shows again those the type uses. For an
 * existing model it rereads all bricks through EngineModel and copies this brick's numbers,
 * values, stations, station-vector entries, variables and handle state into the controls. Station
 * text boxes write into the brick as they change and rebuild the station choices, and Add, Edit,
 * Delete and Clear keep SData slots 1 to StDataCount in step with the list box. Re-numbering finds
 * the end number of the nearest earlier brick that is not MIXEES and counts on from it. Save
 * rejects empty visible boxes, copies every box into the brick and writes the whole array; when
 * the handle check box differs from its state after Load, it also writes the Handle array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PYTHIA
{
    public class FrmComponentDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Top menu with File (Reset, Save, Return), Help, View Maps and Return. Load hides View
        /// Maps, then shows it again only for COMPRE, BURNER, TURBIN, NOZCON, NOZDIV and DUCTER,
        /// the same types menuMap_Click draws maps for.
        /// </summary>
        private System.Windows.Forms.MainMenu ComponentDPmainMenu;
        private System.Windows.Forms.MenuItem mnuFile;
        private System.Windows.Forms.MenuItem mnuFileReset;
        private System.Windows.Forms.MenuItem mnuFileSave;
        private System.Windows.Forms.MenuItem mnuFileExit;
        private System.Windows.Forms.MenuItem mnuHelp;
        private System.Windows.Forms.Label labComponentDPName;
        private System.Windows.Forms.TextBox txtComponentDPName;
        private System.Windows.Forms.GroupBox groupBoxStationIndex;
        private System.Windows.Forms.Label labInlet1;
        private System.Windows.Forms.TextBox txtInlet1;
        private System.Windows.Forms.Label labInlet2;
        private System.Windows.Forms.TextBox txtInlet2;
        private System.Windows.Forms.Label labOutlet1;
        private System.Windows.Forms.TextBox txtOutlet1;
        private System.Windows.Forms.Label labOutlet2;
        private System.Windows.Forms.TextBox txtOutlet2;
        private System.Windows.Forms.GroupBox groupBoxVariable;
        private System.Windows.Forms.Label labVariable1;
        private System.Windows.Forms.Label labVariable2;
        private System.Windows.Forms.CheckBox checkBoxVariable1;
        private System.Windows.Forms.CheckBox checkBoxVariable2;
        private System.Windows.Forms.GroupBox groupBoxHandle;
        private System.Windows.Forms.Label labHandle;
        private System.Windows.Forms.CheckBox checkBoxHandle;
        private System.Windows.Forms.GroupBox groupBoxEngineVector;
        private System.Windows.Forms.TextBox textBoxEngineVector;
        private System.Windows.Forms.Label labEngineVector;
        private System.Windows.Forms.GroupBox groupBoxDPParameters;
        private System.Windows.Forms.TextBox textBoxBrickDataNo1;
        private System.Windows.Forms.TextBox textBoxBrickDataNo2;
        private System.Windows.Forms.TextBox textBoxBrickDataNo3;
        private System.Windows.Forms.TextBox textBoxBrickDataNo4;
        private System.Windows.Forms.TextBox textBoxBrickDataNo5;
        private System.Windows.Forms.TextBox textBoxBrickDataNo6;
        private System.Windows.Forms.TextBox textBoxBrickDataNo7;
        private System.Windows.Forms.TextBox textBoxBrickDataNo8;
        private System.Windows.Forms.TextBox textBoxBrickDataNo9;
        private System.Windows.Forms.TextBox textBoxBrickDataNo10;
        private System.Windows.Forms.TextBox textBoxBrickDataNo11;
        private System.Windows.Forms.TextBox textBoxBrickDataNo12;
        private System.Windows.Forms.TextBox textBoxBrickDataNo13;
        private System.Windows.Forms.TextBox textBoxBrickDataNo14;
        private System.Windows.Forms.Label labBrickData1;
        private System.Windows.Forms.Label labBrickData2;
        private System.Windows.Forms.Label labBrickData3;
        private System.Windows.Forms.Label labBrickData4;
        private System.Windows.Forms.Label labBrickData5;
        private System.Windows.Forms.Label labBrickData6;
        private System.Windows.Forms.Label labBrickData7;
        private System.Windows.Forms.Label labBrickData8;
        private System.Windows.Forms.Label labBrickData9;
        private System.Windows.Forms.Label labBrickData10;
        private System.Windows.Forms.Label labBrickData11;
        private System.Windows.Forms.Label labBrickData12;
        private System.Windows.Forms.Label labBrickData13;
        private System.Windows.Forms.Label labBrickData14;
        private System.Windows.Forms.TextBox textBoxBrickData1;
        private System.Windows.Forms.TextBox textBoxBrickData2;
        private System.Windows.Forms.TextBox textBoxBrickData3;
        private System.Windows.Forms.TextBox textBoxBrickData4;
        private System.Windows.Forms.TextBox textBoxBrickData5;
        private System.Windows.Forms.TextBox textBoxBrickData6;
        private System.Windows.Forms.TextBox textBoxBrickData7;
        private System.Windows.Forms.TextBox textBoxBrickData8;
        private System.Windows.Forms.TextBox textBoxBrickData9;
        private System.Windows.Forms.TextBox textBoxBrickData10;
        private System.Windows.Forms.TextBox textBoxBrickData11;
        private System.Windows.Forms.TextBox textBoxBrickData12;
        private System.Windows.Forms.TextBox textBoxBrickData13;
        private System.Windows.Forms.TextBox textBoxBrickData14;
        private System.Windows.Forms.GroupBox groupBoxStationVector;
        private System.Windows.Forms.ListBox listBoxStationVector;
        private System.Windows.Forms.ComboBox comboBoxSVInOut;
        private System.Windows.Forms.ComboBox comboBoxSVParameter;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonClear;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Replaced in Load by Initialization.InitializeMaxBrickData(). Save and Re-number index it
        /// with TagList[tbIndex]. The element becomes the brick's NoBData and is the count of
        /// numbered boxes that Re-number fills.
        /// </summary>
        private int[] NoBD = new int[20];
        /// <summary>
        /// Copied from the caller in the constructor. Element tbIndex selects the NoBD entry for
        /// this brick, so it must be a valid NoBD index whenever the brick is saved or re-numbered.
        /// </summary>
        private int[] TagList = new int[50];
        /// <summary>
        /// Snapshot of checkBoxHandle.Checked, taken at the end of Load after the box has been set
        /// from stored data. Save writes the Handle array only when the box now differs from it.
        /// For a new model it stays false.
        /// </summary>
        private bool HandleCheckBoxChanged = false;
        /// <summary>
        /// Station-vector slots. StDataCount of them, counting up from slot 1, are in use, and the
        /// list box has one line for each. Load gives each of the ten slots its own svector before
        /// reading entries, and Save hands slots 1 to 3 to the brick.
        /// </summary>
        private svector[] SData = new svector[10];
        /// <summary>
        /// The same field goes into each of the brick's three station-data slots that has no entry
        /// on Save.
        /// </summary>
        private svector EmptyStationData = new svector();
        /// <summary>
        /// Working array of the model's bricks. The constructor fills it from the caller. For an
        /// existing model, Load replaces it with what EngineModel.GetModelBricks reads from
        /// FortranFilePathNameStr. The station handlers and Save write into element tbIndex, and
        /// Save writes the whole array back.
        /// </summary>
        private CompData[] ModelBricks = new CompData[50];
        // Components of Component Design
        private string BrickName;
        /// <summary>
        /// Set by Add from the two combo boxes. Station is used only for the list text, while the
        /// station number stored in SData is parsed from the combo box text.
        /// </summary>
        private string Station;
        private string StItem;
        /// <summary>
        /// Assigned from Initialization.GetSI() in Load. Element ParameterType - 1 appears in
        /// parentheses in every list line, so ParameterType 1 to 8 reads elements 0 to 7, and
        /// ParameterType 0 makes the lookup throw.
        /// </summary>
        private string[] SI;
        /// <summary>
        /// Passed unchanged to EngineModel, SettingManagement and FrmDrawMaps. Load reads bricks
        /// using the path alone, while the write calls and the handle read take both the path and
        /// the name.
        /// </summary>
        private string FortranFilePathNameStr;
        private string FortranFileNameStr;
        /// <summary>
        /// One entry per handle owner, as Load and checkBoxHandle_CheckedChanged use them: index 0
        /// for COMPRE, 1 for BURNER and 2 for TURBIN.
        /// </summary>
        private ODData[] Handle = new ODData[3];

        /// <summary>
        /// Position of this brick among bricks of the same name, counted from 1 over elements 0 to
        /// tbIndex. Load compares it with the Order of a stored handle,
        /// checkBoxHandle_CheckedChanged stores it, and it is passed to FrmDrawMaps.
        /// </summary>
        private int BrickOrder = 0;
        /// <summary>
        /// Map numbers are read from the stored brick in Load only for an existing model. For a new
        /// model both stay 0, and View Maps then reports there is nothing to draw.
        /// </summary>
        private int MapNumber1 = 0;
        private int MapNumber2 = 0;
        /// <summary>
        /// Number of station-vector entries in use, and so the number of lines in the list box.
        /// </summary>
        private int StDataCount;
        /// <summary>
        /// Index of the edited brick in ModelBricks and TagList; every read and write of this brick
        /// goes through it.
        /// </summary>
        private int tbIndex;
        /// <summary>
        /// Number of bricks Load scans when it looks for the last numbered turbine.
        /// </summary>
        private int TotalComp;

        /// <summary>
        /// Results of GetLastBN: the end number of the earlier brick, and how many numbered boxes
        /// that brick's type uses.
        /// </summary>
        private int LastBrickEndBN = 0;
        private int TotalBrickNumber = 0;
        /// <summary>
        /// Walk distance in GetLastBN. It is a field but is reset to 1 on every call that walks
        /// back.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Set in Load from the last TURBIN brick whose BrickNo1 is not 0: its BrickNo1 and its
        /// index. The index decides whether a turbine's handle box may load as checked.
        /// </summary>
        private int LastTurbineShaftPowerBD = 0;
        private int LastTurbineIndex = 0;
        /// <summary>
        /// True when the caller has no saved model to read. Load then skips rereading bricks, map
        /// numbers, variables and handles, so the boxes keep their initial "0".
        /// </summary>
        private bool NewModel;

        private System.Windows.Forms.CheckBox checkBoxVariable3;
        private System.Windows.Forms.Label labVariable3;
        private System.Windows.Forms.TextBox textBoxBrickData15;
        private System.Windows.Forms.Label labBrickData15;
        private System.Windows.Forms.TextBox textBoxBrickDataNo15;
        private System.Windows.Forms.Label labStation;
        private System.Windows.Forms.TextBox txtBleed2;
        private System.Windows.Forms.TextBox txtBleed1;
        private System.Windows.Forms.Label labBleed2;
        private System.Windows.Forms.Label labBleed1;
        private System.Windows.Forms.MenuItem menuMaps;
        private System.Windows.Forms.Button buttonUpdateBN;
        private System.Windows.Forms.TextBox textBoxBrickData16;
        private System.Windows.Forms.Label labBrickData16;
        private System.Windows.Forms.TextBox textBoxBrickDataNo16;
        private System.Windows.Forms.TextBox textBoxBrickData17;
        private System.Windows.Forms.Label labBrickData17;
        private System.Windows.Forms.TextBox textBoxBrickDataNo17;
        private System.Windows.Forms.TextBox textBoxBrickData20;
        private System.Windows.Forms.TextBox textBoxBrickData19;
        private System.Windows.Forms.TextBox textBoxBrickData18;
        private System.Windows.Forms.Label labBrickData20;
        private System.Windows.Forms.Label labBrickData19;
        private System.Windows.Forms.Label labBrickData18;
        private System.Windows.Forms.TextBox textBoxBrickDataNo20;
        private System.Windows.Forms.TextBox textBoxBrickDataNo19;
        private System.Windows.Forms.TextBox textBoxBrickDataNo18;
        /// <summary>
        /// Free text at the top of the form. Load fills it from the brick's BrickMeaning and Save
        /// writes it back.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxExplanation;
        private System.Windows.Forms.MenuItem menuReturn;

        /// <summary>
        /// Stores the type code, index, brick count, file path and name, and the new-model flag.
        /// InitializeComponent runs first so the controls exist before Load lays them out.
        /// </summary>
        public FrmComponentDesign(string brickname, int tbind, int totalcomp, string pathname, string filename, bool newmodel, CompData[] ModelBricks0, int[] TagList0 )
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            BrickName = brickname;
            tbIndex = tbind;
            TotalComp = totalcomp;
            FortranFilePathNameStr = pathname;
            FortranFileNameStr = filename;
            NewModel = newmodel;
            // Both loops copy exactly 50 elements, so each caller array must hold at least 50; a
            // shorter one makes the constructor throw IndexOutOfRangeException.
            for (int i = 0; i < 50; i++) ModelBricks[i] = ModelBricks0[i];
            for (int i = 0; i < 50; i++) TagList[i] = TagList0[i];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not when called
            // from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComponentDesign));
            this.ComponentDPmainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.mnuFileReset = new System.Windows.Forms.MenuItem();
            this.mnuFileSave = new System.Windows.Forms.MenuItem();
            this.mnuFileExit = new System.Windows.Forms.MenuItem();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.menuMaps = new System.Windows.Forms.MenuItem();
            this.menuReturn = new System.Windows.Forms.MenuItem();
            this.labComponentDPName = new System.Windows.Forms.Label();
            this.txtComponentDPName = new System.Windows.Forms.TextBox();
            this.groupBoxStationIndex = new System.Windows.Forms.GroupBox();
            this.labBleed2 = new System.Windows.Forms.Label();
            this.labBleed1 = new System.Windows.Forms.Label();
            this.txtBleed2 = new System.Windows.Forms.TextBox();
            this.txtBleed1 = new System.Windows.Forms.TextBox();
            this.txtOutlet2 = new System.Windows.Forms.TextBox();
            this.labOutlet2 = new System.Windows.Forms.Label();
            this.txtOutlet1 = new System.Windows.Forms.TextBox();
            this.labOutlet1 = new System.Windows.Forms.Label();
            this.txtInlet2 = new System.Windows.Forms.TextBox();
            this.labInlet2 = new System.Windows.Forms.Label();
            this.txtInlet1 = new System.Windows.Forms.TextBox();
            this.labInlet1 = new System.Windows.Forms.Label();
            this.groupBoxVariable = new System.Windows.Forms.GroupBox();
            this.labVariable3 = new System.Windows.Forms.Label();
            this.checkBoxVariable3 = new System.Windows.Forms.CheckBox();
            this.checkBoxVariable2 = new System.Windows.Forms.CheckBox();
            this.checkBoxVariable1 = new System.Windows.Forms.CheckBox();
            this.labVariable2 = new System.Windows.Forms.Label();
            this.labVariable1 = new System.Windows.Forms.Label();
            this.groupBoxHandle = new System.Windows.Forms.GroupBox();
            this.checkBoxHandle = new System.Windows.Forms.CheckBox();
            this.labHandle = new System.Windows.Forms.Label();
            this.groupBoxEngineVector = new System.Windows.Forms.GroupBox();
            this.textBoxEngineVector = new System.Windows.Forms.TextBox();
            this.labEngineVector = new System.Windows.Forms.Label();
            this.groupBoxDPParameters = new System.Windows.Forms.GroupBox();
            this.textBoxBrickData20 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData19 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData18 = new System.Windows.Forms.TextBox();
            this.labBrickData20 = new System.Windows.Forms.Label();
            this.labBrickData19 = new System.Windows.Forms.Label();
            this.labBrickData18 = new System.Windows.Forms.Label();
            this.textBoxBrickDataNo20 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo19 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo18 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData17 = new System.Windows.Forms.TextBox();
            this.labBrickData17 = new System.Windows.Forms.Label();
            this.textBoxBrickDataNo17 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData16 = new System.Windows.Forms.TextBox();
            this.labBrickData16 = new System.Windows.Forms.Label();
            this.textBoxBrickDataNo16 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData15 = new System.Windows.Forms.TextBox();
            this.labBrickData15 = new System.Windows.Forms.Label();
            this.textBoxBrickDataNo15 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData14 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData13 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData12 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData11 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData10 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData9 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData8 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData7 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData6 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData5 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData4 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData3 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData2 = new System.Windows.Forms.TextBox();
            this.textBoxBrickData1 = new System.Windows.Forms.TextBox();
            this.labBrickData14 = new System.Windows.Forms.Label();
            this.labBrickData13 = new System.Windows.Forms.Label();
            this.labBrickData12 = new System.Windows.Forms.Label();
            this.labBrickData11 = new System.Windows.Forms.Label();
            this.labBrickData10 = new System.Windows.Forms.Label();
            this.labBrickData9 = new System.Windows.Forms.Label();
            this.labBrickData8 = new System.Windows.Forms.Label();
            this.labBrickData7 = new System.Windows.Forms.Label();
            this.labBrickData6 = new System.Windows.Forms.Label();
            this.labBrickData5 = new System.Windows.Forms.Label();
            this.labBrickData4 = new System.Windows.Forms.Label();
            this.labBrickData3 = new System.Windows.Forms.Label();
            this.labBrickData2 = new System.Windows.Forms.Label();
            this.labBrickData1 = new System.Windows.Forms.Label();
            this.textBoxBrickDataNo14 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo13 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo12 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo11 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo10 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo9 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo8 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo7 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo6 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo5 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo4 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo3 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo2 = new System.Windows.Forms.TextBox();
            this.textBoxBrickDataNo1 = new System.Windows.Forms.TextBox();
            this.groupBoxStationVector = new System.Windows.Forms.GroupBox();
            this.labStation = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.comboBoxSVParameter = new System.Windows.Forms.ComboBox();
            this.comboBoxSVInOut = new System.Windows.Forms.ComboBox();
            this.listBoxStationVector = new System.Windows.Forms.ListBox();
            this.buttonUpdateBN = new System.Windows.Forms.Button();
            this.textBoxExplanation = new System.Windows.Forms.TextBox();
            this.groupBoxStationIndex.SuspendLayout();
            this.groupBoxVariable.SuspendLayout();
            this.groupBoxHandle.SuspendLayout();
            this.groupBoxEngineVector.SuspendLayout();
            this.groupBoxDPParameters.SuspendLayout();
            this.groupBoxStationVector.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComponentDPmainMenu
            // 
            this.ComponentDPmainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile,
            this.mnuHelp,
            this.menuMaps,
            this.menuReturn});
            // 
            // mnuFile
            // 
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFileReset,
            this.mnuFileSave,
            this.mnuFileExit});
            this.mnuFile.Text = "File";
            // 
            // mnuFileReset
            // 
            this.mnuFileReset.Index = 0;
            this.mnuFileReset.Text = "Reset";
            this.mnuFileReset.Click += new System.EventHandler(this.mnuFileReset_Click);
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.Index = 1;
            this.mnuFileSave.Text = "Save";
            this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Index = 2;
            this.mnuFileExit.Text = "Return";
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = 1;
            this.mnuHelp.Text = "Help";
            // 
            // menuMaps
            // 
            this.menuMaps.Index = 2;
            this.menuMaps.Text = "View Maps";
            this.menuMaps.Click += new System.EventHandler(this.menuMap_Click);
            // 
            // menuReturn
            // 
            this.menuReturn.Index = 3;
            this.menuReturn.Text = "Return";
            this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click);
            // 
            // labComponentDPName
            // 
            this.labComponentDPName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labComponentDPName.ForeColor = System.Drawing.Color.White;
            this.labComponentDPName.Location = new System.Drawing.Point(32, 44);
            this.labComponentDPName.Name = "labComponentDPName";
            this.labComponentDPName.Size = new System.Drawing.Size(384, 59);
            this.labComponentDPName.TabIndex = 0;
            this.labComponentDPName.Text = "Component Name:";
            // 
            // txtComponentDPName
            // 
            this.txtComponentDPName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtComponentDPName.Location = new System.Drawing.Point(416, 44);
            this.txtComponentDPName.Name = "txtComponentDPName";
            this.txtComponentDPName.Size = new System.Drawing.Size(262, 51);
            this.txtComponentDPName.TabIndex = 1;
            this.txtComponentDPName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxStationIndex
            // 
            this.groupBoxStationIndex.Controls.Add(this.labBleed2);
            this.groupBoxStationIndex.Controls.Add(this.labBleed1);
            this.groupBoxStationIndex.Controls.Add(this.txtBleed2);
            this.groupBoxStationIndex.Controls.Add(this.txtBleed1);
            this.groupBoxStationIndex.Controls.Add(this.txtOutlet2);
            this.groupBoxStationIndex.Controls.Add(this.labOutlet2);
            this.groupBoxStationIndex.Controls.Add(this.txtOutlet1);
            this.groupBoxStationIndex.Controls.Add(this.labOutlet1);
            this.groupBoxStationIndex.Controls.Add(this.txtInlet2);
            this.groupBoxStationIndex.Controls.Add(this.labInlet2);
            this.groupBoxStationIndex.Controls.Add(this.txtInlet1);
            this.groupBoxStationIndex.Controls.Add(this.labInlet1);
            this.groupBoxStationIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxStationIndex.ForeColor = System.Drawing.Color.White;
            this.groupBoxStationIndex.Location = new System.Drawing.Point(24, 133);
            this.groupBoxStationIndex.Name = "groupBoxStationIndex";
            this.groupBoxStationIndex.Size = new System.Drawing.Size(622, 251);
            this.groupBoxStationIndex.TabIndex = 2;
            this.groupBoxStationIndex.TabStop = false;
            this.groupBoxStationIndex.Text = "Station Index";
            // 
            // labBleed2
            // 
            this.labBleed2.Location = new System.Drawing.Point(316, 186);
            this.labBleed2.Name = "labBleed2";
            this.labBleed2.Size = new System.Drawing.Size(172, 45);
            this.labBleed2.TabIndex = 11;
            this.labBleed2.Text = "Bleed 2:";
            // 
            // labBleed1
            // 
            this.labBleed1.Location = new System.Drawing.Point(16, 188);
            this.labBleed1.Name = "labBleed1";
            this.labBleed1.Size = new System.Drawing.Size(196, 45);
            this.labBleed1.TabIndex = 10;
            this.labBleed1.Text = "Bleed 1:";
            // 
            // txtBleed2
            // 
            this.txtBleed2.Location = new System.Drawing.Point(526, 183);
            this.txtBleed2.Name = "txtBleed2";
            this.txtBleed2.Size = new System.Drawing.Size(80, 44);
            this.txtBleed2.TabIndex = 9;
            this.txtBleed2.Text = "0";
            // 
            // txtBleed1
            // 
            this.txtBleed1.Location = new System.Drawing.Point(224, 183);
            this.txtBleed1.Name = "txtBleed1";
            this.txtBleed1.Size = new System.Drawing.Size(80, 44);
            this.txtBleed1.TabIndex = 8;
            this.txtBleed1.Text = "0";
            // 
            // txtOutlet2
            // 
            this.txtOutlet2.Location = new System.Drawing.Point(526, 124);
            this.txtOutlet2.Name = "txtOutlet2";
            this.txtOutlet2.Size = new System.Drawing.Size(80, 44);
            this.txtOutlet2.TabIndex = 7;
            this.txtOutlet2.Text = "0";
            this.txtOutlet2.TextChanged += new System.EventHandler(this.txtOutlet2_TextChanged);
            // 
            // labOutlet2
            // 
            this.labOutlet2.Location = new System.Drawing.Point(316, 124);
            this.labOutlet2.Name = "labOutlet2";
            this.labOutlet2.Size = new System.Drawing.Size(204, 44);
            this.labOutlet2.TabIndex = 6;
            this.labOutlet2.Text = "Outlet 2:";
            // 
            // txtOutlet1
            // 
            this.txtOutlet1.Location = new System.Drawing.Point(224, 124);
            this.txtOutlet1.Name = "txtOutlet1";
            this.txtOutlet1.Size = new System.Drawing.Size(80, 44);
            this.txtOutlet1.TabIndex = 5;
            this.txtOutlet1.Text = "0";
            this.txtOutlet1.TextChanged += new System.EventHandler(this.txtOutlet1_TextChanged);
            // 
            // labOutlet1
            // 
            this.labOutlet1.Location = new System.Drawing.Point(16, 124);
            this.labOutlet1.Name = "labOutlet1";
            this.labOutlet1.Size = new System.Drawing.Size(212, 44);
            this.labOutlet1.TabIndex = 4;
            this.labOutlet1.Text = "Oulet 1:";
            // 
            // txtInlet2
            // 
            this.txtInlet2.Location = new System.Drawing.Point(526, 59);
            this.txtInlet2.Name = "txtInlet2";
            this.txtInlet2.Size = new System.Drawing.Size(80, 44);
            this.txtInlet2.TabIndex = 3;
            this.txtInlet2.Text = "0";
            this.txtInlet2.TextChanged += new System.EventHandler(this.txtInlet2_TextChanged);
            // 
            // labInlet2
            // 
            this.labInlet2.Location = new System.Drawing.Point(340, 59);
            this.labInlet2.Name = "labInlet2";
            this.labInlet2.Size = new System.Drawing.Size(140, 59);
            this.labInlet2.TabIndex = 2;
            this.labInlet2.Text = "Inlet 2:";
            // 
            // txtInlet1
            // 
            this.txtInlet1.Location = new System.Drawing.Point(224, 59);
            this.txtInlet1.Name = "txtInlet1";
            this.txtInlet1.Size = new System.Drawing.Size(80, 44);
            this.txtInlet1.TabIndex = 1;
            this.txtInlet1.Text = "0";
            this.txtInlet1.TextChanged += new System.EventHandler(this.txtInlet1_TextChanged);
            // 
            // labInlet1
            // 
            this.labInlet1.Location = new System.Drawing.Point(16, 59);
            this.labInlet1.Name = "labInlet1";
            this.labInlet1.Size = new System.Drawing.Size(212, 44);
            this.labInlet1.TabIndex = 0;
            this.labInlet1.Text = "Inlet 1:";
            // 
            // groupBoxVariable
            // 
            this.groupBoxVariable.Controls.Add(this.labVariable3);
            this.groupBoxVariable.Controls.Add(this.checkBoxVariable3);
            this.groupBoxVariable.Controls.Add(this.checkBoxVariable2);
            this.groupBoxVariable.Controls.Add(this.checkBoxVariable1);
            this.groupBoxVariable.Controls.Add(this.labVariable2);
            this.groupBoxVariable.Controls.Add(this.labVariable1);
            this.groupBoxVariable.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxVariable.ForeColor = System.Drawing.Color.White;
            this.groupBoxVariable.Location = new System.Drawing.Point(24, 565);
            this.groupBoxVariable.Name = "groupBoxVariable";
            this.groupBoxVariable.Size = new System.Drawing.Size(622, 266);
            this.groupBoxVariable.TabIndex = 3;
            this.groupBoxVariable.TabStop = false;
            this.groupBoxVariable.Text = "Variables";
            // 
            // labVariable3
            // 
            this.labVariable3.Location = new System.Drawing.Point(16, 192);
            this.labVariable3.Name = "labVariable3";
            this.labVariable3.Size = new System.Drawing.Size(464, 59);
            this.labVariable3.TabIndex = 6;
            // 
            // checkBoxVariable3
            // 
            this.checkBoxVariable3.Location = new System.Drawing.Point(526, 190);
            this.checkBoxVariable3.Name = "checkBoxVariable3";
            this.checkBoxVariable3.Size = new System.Drawing.Size(32, 44);
            this.checkBoxVariable3.TabIndex = 5;
            // 
            // checkBoxVariable2
            // 
            this.checkBoxVariable2.Location = new System.Drawing.Point(526, 116);
            this.checkBoxVariable2.Name = "checkBoxVariable2";
            this.checkBoxVariable2.Size = new System.Drawing.Size(32, 45);
            this.checkBoxVariable2.TabIndex = 3;
            this.checkBoxVariable2.CheckedChanged += new System.EventHandler(this.checkBoxVariable2_CheckedChanged);
            // 
            // checkBoxVariable1
            // 
            this.checkBoxVariable1.Location = new System.Drawing.Point(526, 42);
            this.checkBoxVariable1.Name = "checkBoxVariable1";
            this.checkBoxVariable1.Size = new System.Drawing.Size(32, 45);
            this.checkBoxVariable1.TabIndex = 2;
            this.checkBoxVariable1.CheckedChanged += new System.EventHandler(this.checkBoxVariable1_CheckedChanged);
            // 
            // labVariable2
            // 
            this.labVariable2.Location = new System.Drawing.Point(16, 118);
            this.labVariable2.Name = "labVariable2";
            this.labVariable2.Size = new System.Drawing.Size(464, 59);
            this.labVariable2.TabIndex = 1;
            // 
            // labVariable1
            // 
            this.labVariable1.Location = new System.Drawing.Point(16, 44);
            this.labVariable1.Name = "labVariable1";
            this.labVariable1.Size = new System.Drawing.Size(464, 45);
            this.labVariable1.TabIndex = 0;
            // 
            // groupBoxHandle
            // 
            this.groupBoxHandle.Controls.Add(this.checkBoxHandle);
            this.groupBoxHandle.Controls.Add(this.labHandle);
            this.groupBoxHandle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxHandle.ForeColor = System.Drawing.Color.White;
            this.groupBoxHandle.Location = new System.Drawing.Point(24, 842);
            this.groupBoxHandle.Name = "groupBoxHandle";
            this.groupBoxHandle.Size = new System.Drawing.Size(622, 118);
            this.groupBoxHandle.TabIndex = 4;
            this.groupBoxHandle.TabStop = false;
            this.groupBoxHandle.Text = "Handle";
            // 
            // checkBoxHandle
            // 
            this.checkBoxHandle.Location = new System.Drawing.Point(526, 42);
            this.checkBoxHandle.Name = "checkBoxHandle";
            this.checkBoxHandle.Size = new System.Drawing.Size(32, 45);
            this.checkBoxHandle.TabIndex = 1;
            this.checkBoxHandle.CheckedChanged += new System.EventHandler(this.checkBoxHandle_CheckedChanged);
            // 
            // labHandle
            // 
            this.labHandle.Location = new System.Drawing.Point(16, 44);
            this.labHandle.Name = "labHandle";
            this.labHandle.Size = new System.Drawing.Size(464, 59);
            this.labHandle.TabIndex = 0;
            // 
            // groupBoxEngineVector
            // 
            this.groupBoxEngineVector.Controls.Add(this.textBoxEngineVector);
            this.groupBoxEngineVector.Controls.Add(this.labEngineVector);
            this.groupBoxEngineVector.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxEngineVector.ForeColor = System.Drawing.Color.White;
            this.groupBoxEngineVector.Location = new System.Drawing.Point(24, 417);
            this.groupBoxEngineVector.Name = "groupBoxEngineVector";
            this.groupBoxEngineVector.Size = new System.Drawing.Size(622, 118);
            this.groupBoxEngineVector.TabIndex = 5;
            this.groupBoxEngineVector.TabStop = false;
            this.groupBoxEngineVector.Text = "Engine Vector";
            // 
            // textBoxEngineVector
            // 
            this.textBoxEngineVector.Location = new System.Drawing.Point(462, 44);
            this.textBoxEngineVector.Name = "textBoxEngineVector";
            this.textBoxEngineVector.Size = new System.Drawing.Size(96, 44);
            this.textBoxEngineVector.TabIndex = 1;
            this.textBoxEngineVector.Text = "0";
            // 
            // labEngineVector
            // 
            this.labEngineVector.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labEngineVector.Location = new System.Drawing.Point(16, 44);
            this.labEngineVector.Name = "labEngineVector";
            this.labEngineVector.Size = new System.Drawing.Size(400, 59);
            this.labEngineVector.TabIndex = 0;
            // 
            // groupBoxDPParameters
            // 
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData20);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData19);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData18);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData20);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData19);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData18);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo20);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo19);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo18);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData17);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData17);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo17);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData16);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData16);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo16);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData15);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData15);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo15);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData14);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData13);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData12);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData11);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData10);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData9);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData8);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData7);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData6);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData5);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData4);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData3);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData2);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickData1);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData14);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData13);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData12);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData11);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData10);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData9);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData8);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData7);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData6);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData5);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData4);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData3);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData2);
            this.groupBoxDPParameters.Controls.Add(this.labBrickData1);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo14);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo13);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo12);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo11);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo10);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo9);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo8);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo7);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo6);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo5);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo4);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo3);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo2);
            this.groupBoxDPParameters.Controls.Add(this.textBoxBrickDataNo1);
            this.groupBoxDPParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxDPParameters.ForeColor = System.Drawing.Color.White;
            this.groupBoxDPParameters.Location = new System.Drawing.Point(658, 133);
            this.groupBoxDPParameters.Name = "groupBoxDPParameters";
            this.groupBoxDPParameters.Size = new System.Drawing.Size(816, 1248);
            this.groupBoxDPParameters.TabIndex = 6;
            this.groupBoxDPParameters.TabStop = false;
            this.groupBoxDPParameters.Text = "Design Parameters";
            // 
            // textBoxBrickData20
            // 
            this.textBoxBrickData20.Location = new System.Drawing.Point(628, 1179);
            this.textBoxBrickData20.Name = "textBoxBrickData20";
            this.textBoxBrickData20.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData20.TabIndex = 62;
            this.textBoxBrickData20.Text = "0";
            // 
            // textBoxBrickData19
            // 
            this.textBoxBrickData19.Location = new System.Drawing.Point(628, 1123);
            this.textBoxBrickData19.Name = "textBoxBrickData19";
            this.textBoxBrickData19.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData19.TabIndex = 61;
            this.textBoxBrickData19.Text = "0";
            // 
            // textBoxBrickData18
            // 
            this.textBoxBrickData18.Location = new System.Drawing.Point(628, 1067);
            this.textBoxBrickData18.Name = "textBoxBrickData18";
            this.textBoxBrickData18.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData18.TabIndex = 60;
            this.textBoxBrickData18.Text = "0";
            // 
            // labBrickData20
            // 
            this.labBrickData20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData20.Location = new System.Drawing.Point(180, 1182);
            this.labBrickData20.Name = "labBrickData20";
            this.labBrickData20.Size = new System.Drawing.Size(436, 45);
            this.labBrickData20.TabIndex = 59;
            // 
            // labBrickData19
            // 
            this.labBrickData19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData19.Location = new System.Drawing.Point(180, 1123);
            this.labBrickData19.Name = "labBrickData19";
            this.labBrickData19.Size = new System.Drawing.Size(436, 45);
            this.labBrickData19.TabIndex = 58;
            // 
            // labBrickData18
            // 
            this.labBrickData18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData18.Location = new System.Drawing.Point(180, 1067);
            this.labBrickData18.Name = "labBrickData18";
            this.labBrickData18.Size = new System.Drawing.Size(436, 45);
            this.labBrickData18.TabIndex = 57;
            // 
            // textBoxBrickDataNo20
            // 
            this.textBoxBrickDataNo20.Location = new System.Drawing.Point(60, 1183);
            this.textBoxBrickDataNo20.Name = "textBoxBrickDataNo20";
            this.textBoxBrickDataNo20.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo20.TabIndex = 56;
            this.textBoxBrickDataNo20.Text = "0";
            // 
            // textBoxBrickDataNo19
            // 
            this.textBoxBrickDataNo19.Location = new System.Drawing.Point(60, 1124);
            this.textBoxBrickDataNo19.Name = "textBoxBrickDataNo19";
            this.textBoxBrickDataNo19.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo19.TabIndex = 55;
            this.textBoxBrickDataNo19.Text = "0";
            // 
            // textBoxBrickDataNo18
            // 
            this.textBoxBrickDataNo18.Location = new System.Drawing.Point(60, 1064);
            this.textBoxBrickDataNo18.Name = "textBoxBrickDataNo18";
            this.textBoxBrickDataNo18.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo18.TabIndex = 54;
            this.textBoxBrickDataNo18.Text = "0";
            // 
            // textBoxBrickData17
            // 
            this.textBoxBrickData17.Location = new System.Drawing.Point(628, 1006);
            this.textBoxBrickData17.Name = "textBoxBrickData17";
            this.textBoxBrickData17.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData17.TabIndex = 53;
            this.textBoxBrickData17.Text = "0";
            // 
            // labBrickData17
            // 
            this.labBrickData17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData17.Location = new System.Drawing.Point(180, 1005);
            this.labBrickData17.Name = "labBrickData17";
            this.labBrickData17.Size = new System.Drawing.Size(436, 45);
            this.labBrickData17.TabIndex = 52;
            // 
            // textBoxBrickDataNo17
            // 
            this.textBoxBrickDataNo17.Location = new System.Drawing.Point(60, 1005);
            this.textBoxBrickDataNo17.Name = "textBoxBrickDataNo17";
            this.textBoxBrickDataNo17.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo17.TabIndex = 51;
            this.textBoxBrickDataNo17.Text = "0";
            // 
            // textBoxBrickData16
            // 
            this.textBoxBrickData16.Location = new System.Drawing.Point(628, 945);
            this.textBoxBrickData16.Name = "textBoxBrickData16";
            this.textBoxBrickData16.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData16.TabIndex = 50;
            this.textBoxBrickData16.Text = "0";
            // 
            // labBrickData16
            // 
            this.labBrickData16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData16.Location = new System.Drawing.Point(180, 945);
            this.labBrickData16.Name = "labBrickData16";
            this.labBrickData16.Size = new System.Drawing.Size(436, 45);
            this.labBrickData16.TabIndex = 49;
            // 
            // textBoxBrickDataNo16
            // 
            this.textBoxBrickDataNo16.Location = new System.Drawing.Point(60, 945);
            this.textBoxBrickDataNo16.Name = "textBoxBrickDataNo16";
            this.textBoxBrickDataNo16.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo16.TabIndex = 48;
            this.textBoxBrickDataNo16.Text = "0";
            // 
            // textBoxBrickData15
            // 
            this.textBoxBrickData15.Location = new System.Drawing.Point(628, 886);
            this.textBoxBrickData15.Name = "textBoxBrickData15";
            this.textBoxBrickData15.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData15.TabIndex = 47;
            this.textBoxBrickData15.Text = "0";
            // 
            // labBrickData15
            // 
            this.labBrickData15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData15.Location = new System.Drawing.Point(180, 886);
            this.labBrickData15.Name = "labBrickData15";
            this.labBrickData15.Size = new System.Drawing.Size(436, 44);
            this.labBrickData15.TabIndex = 46;
            // 
            // textBoxBrickDataNo15
            // 
            this.textBoxBrickDataNo15.Location = new System.Drawing.Point(60, 886);
            this.textBoxBrickDataNo15.Name = "textBoxBrickDataNo15";
            this.textBoxBrickDataNo15.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo15.TabIndex = 45;
            this.textBoxBrickDataNo15.Text = "0";
            // 
            // textBoxBrickData14
            // 
            this.textBoxBrickData14.Location = new System.Drawing.Point(628, 827);
            this.textBoxBrickData14.Name = "textBoxBrickData14";
            this.textBoxBrickData14.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData14.TabIndex = 41;
            this.textBoxBrickData14.Text = "0";
            // 
            // textBoxBrickData13
            // 
            this.textBoxBrickData13.Location = new System.Drawing.Point(628, 768);
            this.textBoxBrickData13.Name = "textBoxBrickData13";
            this.textBoxBrickData13.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData13.TabIndex = 40;
            this.textBoxBrickData13.Text = "0";
            // 
            // textBoxBrickData12
            // 
            this.textBoxBrickData12.Location = new System.Drawing.Point(628, 709);
            this.textBoxBrickData12.Name = "textBoxBrickData12";
            this.textBoxBrickData12.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData12.TabIndex = 39;
            this.textBoxBrickData12.Text = "0";
            // 
            // textBoxBrickData11
            // 
            this.textBoxBrickData11.Location = new System.Drawing.Point(628, 650);
            this.textBoxBrickData11.Name = "textBoxBrickData11";
            this.textBoxBrickData11.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData11.TabIndex = 38;
            this.textBoxBrickData11.Text = "0";
            // 
            // textBoxBrickData10
            // 
            this.textBoxBrickData10.Location = new System.Drawing.Point(628, 591);
            this.textBoxBrickData10.Name = "textBoxBrickData10";
            this.textBoxBrickData10.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData10.TabIndex = 37;
            this.textBoxBrickData10.Text = "0";
            // 
            // textBoxBrickData9
            // 
            this.textBoxBrickData9.Location = new System.Drawing.Point(628, 532);
            this.textBoxBrickData9.Name = "textBoxBrickData9";
            this.textBoxBrickData9.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData9.TabIndex = 36;
            this.textBoxBrickData9.Text = "0";
            // 
            // textBoxBrickData8
            // 
            this.textBoxBrickData8.Location = new System.Drawing.Point(628, 473);
            this.textBoxBrickData8.Name = "textBoxBrickData8";
            this.textBoxBrickData8.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData8.TabIndex = 35;
            this.textBoxBrickData8.Text = "0";
            // 
            // textBoxBrickData7
            // 
            this.textBoxBrickData7.Location = new System.Drawing.Point(628, 414);
            this.textBoxBrickData7.Name = "textBoxBrickData7";
            this.textBoxBrickData7.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData7.TabIndex = 34;
            this.textBoxBrickData7.Text = "0";
            // 
            // textBoxBrickData6
            // 
            this.textBoxBrickData6.Location = new System.Drawing.Point(628, 354);
            this.textBoxBrickData6.Name = "textBoxBrickData6";
            this.textBoxBrickData6.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData6.TabIndex = 33;
            this.textBoxBrickData6.Text = "0";
            // 
            // textBoxBrickData5
            // 
            this.textBoxBrickData5.Location = new System.Drawing.Point(628, 295);
            this.textBoxBrickData5.Name = "textBoxBrickData5";
            this.textBoxBrickData5.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData5.TabIndex = 32;
            this.textBoxBrickData5.Text = "0";
            // 
            // textBoxBrickData4
            // 
            this.textBoxBrickData4.Location = new System.Drawing.Point(628, 236);
            this.textBoxBrickData4.Name = "textBoxBrickData4";
            this.textBoxBrickData4.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData4.TabIndex = 31;
            this.textBoxBrickData4.Text = "0";
            // 
            // textBoxBrickData3
            // 
            this.textBoxBrickData3.Location = new System.Drawing.Point(628, 177);
            this.textBoxBrickData3.Name = "textBoxBrickData3";
            this.textBoxBrickData3.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData3.TabIndex = 30;
            this.textBoxBrickData3.Text = "0";
            // 
            // textBoxBrickData2
            // 
            this.textBoxBrickData2.Location = new System.Drawing.Point(628, 118);
            this.textBoxBrickData2.Name = "textBoxBrickData2";
            this.textBoxBrickData2.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData2.TabIndex = 29;
            this.textBoxBrickData2.Text = "0";
            // 
            // textBoxBrickData1
            // 
            this.textBoxBrickData1.Location = new System.Drawing.Point(628, 59);
            this.textBoxBrickData1.Name = "textBoxBrickData1";
            this.textBoxBrickData1.Size = new System.Drawing.Size(176, 44);
            this.textBoxBrickData1.TabIndex = 28;
            this.textBoxBrickData1.Text = "0";
            // 
            // labBrickData14
            // 
            this.labBrickData14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData14.Location = new System.Drawing.Point(180, 827);
            this.labBrickData14.Name = "labBrickData14";
            this.labBrickData14.Size = new System.Drawing.Size(436, 44);
            this.labBrickData14.TabIndex = 27;
            // 
            // labBrickData13
            // 
            this.labBrickData13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData13.Location = new System.Drawing.Point(180, 768);
            this.labBrickData13.Name = "labBrickData13";
            this.labBrickData13.Size = new System.Drawing.Size(436, 44);
            this.labBrickData13.TabIndex = 26;
            // 
            // labBrickData12
            // 
            this.labBrickData12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData12.Location = new System.Drawing.Point(180, 709);
            this.labBrickData12.Name = "labBrickData12";
            this.labBrickData12.Size = new System.Drawing.Size(436, 44);
            this.labBrickData12.TabIndex = 25;
            // 
            // labBrickData11
            // 
            this.labBrickData11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData11.Location = new System.Drawing.Point(180, 650);
            this.labBrickData11.Name = "labBrickData11";
            this.labBrickData11.Size = new System.Drawing.Size(436, 44);
            this.labBrickData11.TabIndex = 24;
            // 
            // labBrickData10
            // 
            this.labBrickData10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData10.Location = new System.Drawing.Point(180, 591);
            this.labBrickData10.Name = "labBrickData10";
            this.labBrickData10.Size = new System.Drawing.Size(436, 44);
            this.labBrickData10.TabIndex = 23;
            // 
            // labBrickData9
            // 
            this.labBrickData9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData9.Location = new System.Drawing.Point(180, 532);
            this.labBrickData9.Name = "labBrickData9";
            this.labBrickData9.Size = new System.Drawing.Size(436, 44);
            this.labBrickData9.TabIndex = 22;
            // 
            // labBrickData8
            // 
            this.labBrickData8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData8.Location = new System.Drawing.Point(180, 473);
            this.labBrickData8.Name = "labBrickData8";
            this.labBrickData8.Size = new System.Drawing.Size(436, 44);
            this.labBrickData8.TabIndex = 21;
            // 
            // labBrickData7
            // 
            this.labBrickData7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData7.Location = new System.Drawing.Point(180, 414);
            this.labBrickData7.Name = "labBrickData7";
            this.labBrickData7.Size = new System.Drawing.Size(436, 44);
            this.labBrickData7.TabIndex = 20;
            // 
            // labBrickData6
            // 
            this.labBrickData6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData6.Location = new System.Drawing.Point(180, 354);
            this.labBrickData6.Name = "labBrickData6";
            this.labBrickData6.Size = new System.Drawing.Size(436, 45);
            this.labBrickData6.TabIndex = 19;
            // 
            // labBrickData5
            // 
            this.labBrickData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData5.Location = new System.Drawing.Point(180, 295);
            this.labBrickData5.Name = "labBrickData5";
            this.labBrickData5.Size = new System.Drawing.Size(436, 45);
            this.labBrickData5.TabIndex = 18;
            // 
            // labBrickData4
            // 
            this.labBrickData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData4.Location = new System.Drawing.Point(180, 236);
            this.labBrickData4.Name = "labBrickData4";
            this.labBrickData4.Size = new System.Drawing.Size(436, 45);
            this.labBrickData4.TabIndex = 17;
            // 
            // labBrickData3
            // 
            this.labBrickData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData3.Location = new System.Drawing.Point(180, 177);
            this.labBrickData3.Name = "labBrickData3";
            this.labBrickData3.Size = new System.Drawing.Size(436, 45);
            this.labBrickData3.TabIndex = 16;
            // 
            // labBrickData2
            // 
            this.labBrickData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData2.Location = new System.Drawing.Point(180, 118);
            this.labBrickData2.Name = "labBrickData2";
            this.labBrickData2.Size = new System.Drawing.Size(436, 44);
            this.labBrickData2.TabIndex = 15;
            // 
            // labBrickData1
            // 
            this.labBrickData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labBrickData1.Location = new System.Drawing.Point(180, 59);
            this.labBrickData1.Name = "labBrickData1";
            this.labBrickData1.Size = new System.Drawing.Size(436, 44);
            this.labBrickData1.TabIndex = 14;
            // 
            // textBoxBrickDataNo14
            // 
            this.textBoxBrickDataNo14.Location = new System.Drawing.Point(60, 827);
            this.textBoxBrickDataNo14.Name = "textBoxBrickDataNo14";
            this.textBoxBrickDataNo14.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo14.TabIndex = 13;
            this.textBoxBrickDataNo14.Text = "0";
            // 
            // textBoxBrickDataNo13
            // 
            this.textBoxBrickDataNo13.Location = new System.Drawing.Point(60, 768);
            this.textBoxBrickDataNo13.Name = "textBoxBrickDataNo13";
            this.textBoxBrickDataNo13.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo13.TabIndex = 12;
            this.textBoxBrickDataNo13.Text = "0";
            // 
            // textBoxBrickDataNo12
            // 
            this.textBoxBrickDataNo12.Location = new System.Drawing.Point(60, 709);
            this.textBoxBrickDataNo12.Name = "textBoxBrickDataNo12";
            this.textBoxBrickDataNo12.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo12.TabIndex = 11;
            this.textBoxBrickDataNo12.Text = "0";
            // 
            // textBoxBrickDataNo11
            // 
            this.textBoxBrickDataNo11.Location = new System.Drawing.Point(60, 650);
            this.textBoxBrickDataNo11.Name = "textBoxBrickDataNo11";
            this.textBoxBrickDataNo11.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo11.TabIndex = 10;
            this.textBoxBrickDataNo11.Text = "0";
            // 
            // textBoxBrickDataNo10
            // 
            this.textBoxBrickDataNo10.Location = new System.Drawing.Point(60, 591);
            this.textBoxBrickDataNo10.Name = "textBoxBrickDataNo10";
            this.textBoxBrickDataNo10.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo10.TabIndex = 9;
            this.textBoxBrickDataNo10.Text = "0";
            // 
            // textBoxBrickDataNo9
            // 
            this.textBoxBrickDataNo9.Location = new System.Drawing.Point(60, 532);
            this.textBoxBrickDataNo9.Name = "textBoxBrickDataNo9";
            this.textBoxBrickDataNo9.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo9.TabIndex = 8;
            this.textBoxBrickDataNo9.Text = "0";
            // 
            // textBoxBrickDataNo8
            // 
            this.textBoxBrickDataNo8.Location = new System.Drawing.Point(60, 473);
            this.textBoxBrickDataNo8.Name = "textBoxBrickDataNo8";
            this.textBoxBrickDataNo8.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo8.TabIndex = 7;
            this.textBoxBrickDataNo8.Text = "0";
            // 
            // textBoxBrickDataNo7
            // 
            this.textBoxBrickDataNo7.Location = new System.Drawing.Point(60, 414);
            this.textBoxBrickDataNo7.Name = "textBoxBrickDataNo7";
            this.textBoxBrickDataNo7.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo7.TabIndex = 6;
            this.textBoxBrickDataNo7.Text = "0";
            // 
            // textBoxBrickDataNo6
            // 
            this.textBoxBrickDataNo6.Location = new System.Drawing.Point(60, 354);
            this.textBoxBrickDataNo6.Name = "textBoxBrickDataNo6";
            this.textBoxBrickDataNo6.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo6.TabIndex = 5;
            this.textBoxBrickDataNo6.Text = "0";
            // 
            // textBoxBrickDataNo5
            // 
            this.textBoxBrickDataNo5.Location = new System.Drawing.Point(60, 295);
            this.textBoxBrickDataNo5.Name = "textBoxBrickDataNo5";
            this.textBoxBrickDataNo5.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo5.TabIndex = 4;
            this.textBoxBrickDataNo5.Text = "0";
            // 
            // textBoxBrickDataNo4
            // 
            this.textBoxBrickDataNo4.Location = new System.Drawing.Point(60, 236);
            this.textBoxBrickDataNo4.Name = "textBoxBrickDataNo4";
            this.textBoxBrickDataNo4.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo4.TabIndex = 3;
            this.textBoxBrickDataNo4.Text = "0";
            // 
            // textBoxBrickDataNo3
            // 
            this.textBoxBrickDataNo3.Location = new System.Drawing.Point(60, 177);
            this.textBoxBrickDataNo3.Name = "textBoxBrickDataNo3";
            this.textBoxBrickDataNo3.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo3.TabIndex = 2;
            this.textBoxBrickDataNo3.Text = "0";
            // 
            // textBoxBrickDataNo2
            // 
            this.textBoxBrickDataNo2.Location = new System.Drawing.Point(60, 118);
            this.textBoxBrickDataNo2.Name = "textBoxBrickDataNo2";
            this.textBoxBrickDataNo2.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo2.TabIndex = 1;
            this.textBoxBrickDataNo2.Text = "0";
            // 
            // textBoxBrickDataNo1
            // 
            this.textBoxBrickDataNo1.Location = new System.Drawing.Point(60, 59);
            this.textBoxBrickDataNo1.Name = "textBoxBrickDataNo1";
            this.textBoxBrickDataNo1.Size = new System.Drawing.Size(96, 44);
            this.textBoxBrickDataNo1.TabIndex = 0;
            this.textBoxBrickDataNo1.Text = "0";
            // 
            // groupBoxStationVector
            // 
            this.groupBoxStationVector.Controls.Add(this.labStation);
            this.groupBoxStationVector.Controls.Add(this.buttonClear);
            this.groupBoxStationVector.Controls.Add(this.buttonEdit);
            this.groupBoxStationVector.Controls.Add(this.buttonDelete);
            this.groupBoxStationVector.Controls.Add(this.buttonAdd);
            this.groupBoxStationVector.Controls.Add(this.comboBoxSVParameter);
            this.groupBoxStationVector.Controls.Add(this.comboBoxSVInOut);
            this.groupBoxStationVector.Controls.Add(this.listBoxStationVector);
            this.groupBoxStationVector.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBoxStationVector.ForeColor = System.Drawing.Color.White;
            this.groupBoxStationVector.Location = new System.Drawing.Point(1486, 133);
            this.groupBoxStationVector.Name = "groupBoxStationVector";
            this.groupBoxStationVector.Size = new System.Drawing.Size(576, 482);
            this.groupBoxStationVector.TabIndex = 7;
            this.groupBoxStationVector.TabStop = false;
            this.groupBoxStationVector.Text = "Station Vector Data";
            // 
            // labStation
            // 
            this.labStation.AutoSize = true;
            this.labStation.Location = new System.Drawing.Point(24, 244);
            this.labStation.Name = "labStation";
            this.labStation.Size = new System.Drawing.Size(124, 37);
            this.labStation.TabIndex = 9;
            this.labStation.Text = "Station";
            // 
            // buttonClear
            // 
            this.buttonClear.BackColor = System.Drawing.Color.Gray;
            this.buttonClear.Location = new System.Drawing.Point(304, 395);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(256, 59);
            this.buttonClear.TabIndex = 6;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.BackColor = System.Drawing.Color.Gray;
            this.buttonEdit.Location = new System.Drawing.Point(32, 395);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(256, 59);
            this.buttonEdit.TabIndex = 5;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = false;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.Gray;
            this.buttonDelete.Location = new System.Drawing.Point(304, 325);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(256, 59);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.Gray;
            this.buttonAdd.Location = new System.Drawing.Point(32, 325);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(256, 59);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // comboBoxSVParameter
            // 
            this.comboBoxSVParameter.Location = new System.Drawing.Point(304, 236);
            this.comboBoxSVParameter.Name = "comboBoxSVParameter";
            this.comboBoxSVParameter.Size = new System.Drawing.Size(256, 45);
            this.comboBoxSVParameter.TabIndex = 2;
            // 
            // comboBoxSVInOut
            // 
            this.comboBoxSVInOut.Location = new System.Drawing.Point(170, 236);
            this.comboBoxSVInOut.Name = "comboBoxSVInOut";
            this.comboBoxSVInOut.Size = new System.Drawing.Size(118, 45);
            this.comboBoxSVInOut.TabIndex = 1;
            // 
            // listBoxStationVector
            // 
            this.listBoxStationVector.ItemHeight = 37;
            this.listBoxStationVector.Location = new System.Drawing.Point(32, 59);
            this.listBoxStationVector.Name = "listBoxStationVector";
            this.listBoxStationVector.Size = new System.Drawing.Size(528, 152);
            this.listBoxStationVector.TabIndex = 0;
            // 
            // buttonUpdateBN
            // 
            this.buttonUpdateBN.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
            this.buttonUpdateBN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonUpdateBN.Location = new System.Drawing.Point(348, 990);
            this.buttonUpdateBN.Name = "buttonUpdateBN";
            this.buttonUpdateBN.Size = new System.Drawing.Size(272, 108);
            this.buttonUpdateBN.TabIndex = 9;
            this.buttonUpdateBN.Text = "Re-number Brick Number";
            this.buttonUpdateBN.UseVisualStyleBackColor = false;
            this.buttonUpdateBN.Click += new System.EventHandler(this.buttonUpdateBN_Click);
            // 
            // textBoxExplanation
            // 
            this.textBoxExplanation.BackColor = System.Drawing.SystemColors.HotTrack;
            this.textBoxExplanation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.textBoxExplanation.ForeColor = System.Drawing.Color.White;
            this.textBoxExplanation.Location = new System.Drawing.Point(777, 44);
            this.textBoxExplanation.Name = "textBoxExplanation";
            this.textBoxExplanation.Size = new System.Drawing.Size(1285, 51);
            this.textBoxExplanation.TabIndex = 10;
            // 
            // FrmComponentDesign
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(10, 24);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.ClientSize = new System.Drawing.Size(3258, 1504);
            this.Controls.Add(this.textBoxExplanation);
            this.Controls.Add(this.buttonUpdateBN);
            this.Controls.Add(this.groupBoxStationVector);
            this.Controls.Add(this.groupBoxDPParameters);
            this.Controls.Add(this.groupBoxEngineVector);
            this.Controls.Add(this.groupBoxHandle);
            this.Controls.Add(this.groupBoxVariable);
            this.Controls.Add(this.groupBoxStationIndex);
            this.Controls.Add(this.txtComponentDPName);
            this.Controls.Add(this.labComponentDPName);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.ComponentDPmainMenu;
            this.MinimizeBox = false;
            this.Name = "FrmComponentDesign";
            this.ShowInTaskbar = false;
            this.Text = "Component Data Input";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ComponentDP_Load);
            this.groupBoxStationIndex.ResumeLayout(false);
            this.groupBoxStationIndex.PerformLayout();
            this.groupBoxVariable.ResumeLayout(false);
            this.groupBoxHandle.ResumeLayout(false);
            this.groupBoxEngineVector.ResumeLayout(false);
            this.groupBoxEngineVector.PerformLayout();
            this.groupBoxDPParameters.ResumeLayout(false);
            this.groupBoxDPParameters.PerformLayout();
            this.groupBoxStationVector.ResumeLayout(false);
            this.groupBoxStationVector.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Runs once when the form loads. It lays the form out for BrickName and then, for an
        /// existing model, reloads all bricks and fills the controls. The order matters: setting
        /// the station boxes and check boxes raises handlers that read ModelBricks and SData, so
        /// those are filled first.
        /// </summary>
        private void ComponentDP_Load(object sender, System.EventArgs e)
        {
            // SI is needed to build list lines later in this method, and NoBD is needed by Save
            // and Re-number.
            SI = Initialization.GetSI();
            NoBD = Initialization.InitializeMaxBrickData();

            int i;
            // BrickOrder starts at 0 and counts every brick with the same name from index 0 up to
            // and including tbIndex. Example: names INTAKE, COMPRE, COMPRE, BURNER with tbIndex 2
            // and BrickName COMPRE give BrickOrder 2 and the title "COMPRE 2". This counts in the
            // array passed to the constructor, before any reload.
            for (i = 0; i <= tbIndex; i++)
            {
                if (BrickName == ModelBricks[i].BrickName)
                {
                    BrickOrder = BrickOrder + 1;
                }
            }
            txtComponentDPName.Text = BrickName + " " + Convert.ToString(BrickOrder);
            // Shown for every type except MIXEES, whose block hides it again.
            buttonUpdateBN.Visible = true;

            StDataCount = 0;
            int k;
            // Every slot gets a fresh svector, so all flags start at 0 and StDataCount 0 matches
            // the empty list.
            for (k = 0; k < 10; k++)
            {
                SData[k] = new svector();
            }

            // Hides every optional control and clears the parameter labels; each type block below
            // turns back on only what that type uses. This is more than appearance: Save checks
            // for empty text only in visible boxes and parses EngineData only when its group is
            // visible, and the station handlers build their choices from visible labels.
            textBoxExplanation.Text = "";
            groupBoxStationIndex.Visible = false;
            menuMaps.Visible = false;
            labInlet1.Visible = false;
            labOutlet1.Visible = false;
            labInlet2.Visible = false;
            labOutlet2.Visible = false;
            labBleed1.Visible = false;
            labBleed2.Visible = false;
            txtInlet2.Visible = false;
            txtOutlet2.Visible = false;
            txtBleed1.Visible = false;
            txtBleed2.Visible = false;
            groupBoxEngineVector.Visible = false;
            groupBoxVariable.Visible = false;
            checkBoxVariable1.Visible = false;
            checkBoxVariable2.Visible = false;
            checkBoxVariable3.Visible = false;
            groupBoxHandle.Visible = false;
            groupBoxStationVector.Visible = false;
            listBoxStationVector.Items.Clear();

            textBoxBrickDataNo1.Visible = false;
            textBoxBrickDataNo2.Visible = false;
            textBoxBrickDataNo3.Visible = false;
            textBoxBrickDataNo4.Visible = false;
            textBoxBrickDataNo5.Visible = false;
            textBoxBrickDataNo6.Visible = false;
            textBoxBrickDataNo7.Visible = false;
            textBoxBrickDataNo8.Visible = false;
            textBoxBrickDataNo9.Visible = false;
            textBoxBrickDataNo10.Visible = false;
            textBoxBrickDataNo11.Visible = false;
            textBoxBrickDataNo12.Visible = false;
            textBoxBrickDataNo13.Visible = false;
            textBoxBrickDataNo14.Visible = false;
            textBoxBrickDataNo15.Visible = false;
            textBoxBrickDataNo16.Visible = false;
            textBoxBrickDataNo17.Visible = false;
            textBoxBrickDataNo18.Visible = false;
            textBoxBrickDataNo19.Visible = false;
            textBoxBrickDataNo20.Visible = false;

            labBrickData1.Text = "";
            labBrickData2.Text = "";
            labBrickData3.Text = "";
            labBrickData4.Text = "";
            labBrickData5.Text = "";
            labBrickData6.Text = "";
            labBrickData7.Text = "";
            labBrickData8.Text = "";
            labBrickData9.Text = "";
            labBrickData10.Text = "";
            labBrickData11.Text = "";
            labBrickData12.Text = "";
            labBrickData13.Text = "";
            labBrickData14.Text = "";
            labBrickData15.Text = "";
            labBrickData16.Text = "";
            labBrickData17.Text = "";
            labBrickData18.Text = "";
            labBrickData19.Text = "";
            labBrickData20.Text = "";
            labBrickData1.Visible = false;
            labBrickData2.Visible = false;
            labBrickData3.Visible = false;
            labBrickData4.Visible = false;
            labBrickData5.Visible = false;
            labBrickData6.Visible = false;
            labBrickData7.Visible = false;
            labBrickData8.Visible = false;
            labBrickData9.Visible = false;
            labBrickData10.Visible = false;
            labBrickData11.Visible = false;
            labBrickData12.Visible = false;
            labBrickData13.Visible = false;
            labBrickData14.Visible = false;
            labBrickData15.Visible = false;
            labBrickData16.Visible = false;
            labBrickData17.Visible = false;
            labBrickData18.Visible = false;
            labBrickData19.Visible = false;
            labBrickData20.Visible = false;

            textBoxBrickData1.Visible = false;
            textBoxBrickData2.Visible = false;
            textBoxBrickData3.Visible = false;
            textBoxBrickData4.Visible = false;
            textBoxBrickData5.Visible = false;
            textBoxBrickData6.Visible = false;
            textBoxBrickData7.Visible = false;
            textBoxBrickData8.Visible = false;
            textBoxBrickData9.Visible = false;
            textBoxBrickData10.Visible = false;
            textBoxBrickData11.Visible = false;
            textBoxBrickData12.Visible = false;
            textBoxBrickData13.Visible = false;
            textBoxBrickData14.Visible = false;
            textBoxBrickData15.Visible = false;
            textBoxBrickData16.Visible = false;
            textBoxBrickData17.Visible = false;
            textBoxBrickData18.Visible = false;
            textBoxBrickData19.Visible = false;
            textBoxBrickData20.Visible = false;

            // Items are added in this order, so SelectedIndex + 1 is the ParameterType kept in
            // SData. FAR is 1 and T Total is 6, the type the burner handle looks for.
            comboBoxSVParameter.Items.Add( "FAR");
            comboBoxSVParameter.Items.Add( "Mass Flow");
            comboBoxSVParameter.Items.Add( "P Static");
            comboBoxSVParameter.Items.Add( "P Total");
            comboBoxSVParameter.Items.Add( "T Static");
            comboBoxSVParameter.Items.Add( "T Total");
            comboBoxSVParameter.Items.Add( "Velocity");
            comboBoxSVParameter.Items.Add( "Area");
            comboBoxSVParameter.Text = "FAR";

            // Removes from the end so each RemoveAt index stays valid while the list shrinks.
            int comboBoxSVInOutItemsCount = comboBoxSVInOut.Items.Count;
            for (int k2 = comboBoxSVInOutItemsCount - 1; k2 >= 0; k2--)
            {
                comboBoxSVInOut.Items.RemoveAt(k2);
            }

            //Setting the component dialog box
            if (BrickName == "INTAKE")
            {
                //Setting the dialog box for Intake
                groupBoxStationIndex.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet:";

                groupBoxEngineVector.Visible = true;
                labEngineVector.Text = "Intake Momentum Drag:";

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData1.Text = "Altitude";
                labBrickData2.Text = "ISA Deviation";
                labBrickData3.Text = "Flight Mach Number";
                labBrickData4.Text = "Pressure Recovery";
                labBrickData5.Text = "Pressure Deviation";
                labBrickData6.Text = "Relative Humidity(%)";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;

                groupBoxStationVector.Visible = true;
                // The intake's station choices come from the brick passed in, before any reload,
                // and the outlet is preselected. A later change to a station box rebuilds the list
                // and selects the first choice instead.
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn1);
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut1);
                comboBoxSVInOut.Text = Convert.ToString(comboBoxSVInOut.Items[1]);
            }

            // Compressor: uses all 20 number and value pairs, both bleed stations, two variables,
            // the handle and the work engine vector.
            if (BrickName == "COMPRE")
            {
                groupBoxStationIndex.Visible = true;
                // View Maps is offered because Load derives a compressor map number from value 7
                // below.
                menuMaps.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet:";
                labBleed1.Visible = true;
                labBleed2.Visible = true;
                txtBleed1.Visible = true;
                txtBleed2.Visible = true;

                groupBoxEngineVector.Visible = true;
                labEngineVector.Text = "Compressor Work:";

                groupBoxVariable.Visible = true;
                labVariable1.Text = "Surge Margin [Z]:";
                labVariable2.Text = "Compressor Speed [PCN]:";
                checkBoxVariable1.Visible = true;
                checkBoxVariable2.Visible = true;

                // The handle group is shown only for COMPRE, BURNER and TURBIN, the three types
                // whose handle Load, the check box handler and Save deal with.
                groupBoxHandle.Visible = true;
                labHandle.Text = "Compressor Speed [PCN]:";

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;
                textBoxBrickDataNo7.Visible = true;
                textBoxBrickDataNo8.Visible = true;
                textBoxBrickDataNo9.Visible = true;
                textBoxBrickDataNo10.Visible = true;
                textBoxBrickDataNo11.Visible = true;
                textBoxBrickDataNo12.Visible = true;
                textBoxBrickDataNo13.Visible = true;
                textBoxBrickDataNo14.Visible = true;
                textBoxBrickDataNo15.Visible = true;
                textBoxBrickDataNo16.Visible = true;
                textBoxBrickDataNo17.Visible = true;
                textBoxBrickDataNo18.Visible = true;
                textBoxBrickDataNo19.Visible = true;
                textBoxBrickDataNo20.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData7.Visible = true;
                labBrickData8.Visible = true;
                labBrickData9.Visible = true;
                labBrickData10.Visible = true;
                labBrickData11.Visible = true;
                labBrickData12.Visible = true;
                labBrickData13.Visible = true;
                labBrickData14.Visible = true;
                labBrickData15.Visible = true;
                labBrickData16.Visible = true;
                labBrickData17.Visible = true;
                labBrickData18.Visible = true;
                labBrickData19.Visible = true;
                labBrickData20.Visible = true;

                labBrickData1.Text = "Surge Margin [Z]";
                labBrickData2.Text = "PCN or CN";
                labBrickData3.Text = "N Option";
                labBrickData4.Text = "Design Pressure Ratio";
                labBrickData5.Text = "Isentropic Efficiency";
                labBrickData6.Text = "Error Selection";
                labBrickData7.Text = "Compressor Map";
                labBrickData8.Text = "Shaft Number";
                labBrickData9.Text = "PR Degradation Factor";
                labBrickData10.Text = "WAC Degradation Factor";
                labBrickData11.Text = "ETA Degradation Factor";
                labBrickData12.Text = "Bleed 1 PR Ratio";
                labBrickData13.Text = "Bleed 1 WAC Ratio";
                labBrickData14.Text = "Bleed 2 PR Ratio";
                labBrickData15.Text = "Bleed 2 WAC Ratio";
                labBrickData16.Text = "Stator Angle";
                labBrickData17.Text = "Angle Map";
                labBrickData18.Text = "Geometry";
                labBrickData19.Text = "Bleed1 Map";
                labBrickData20.Text = "Bleed2 Map";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                textBoxBrickData7.Visible = true;
                textBoxBrickData8.Visible = true;
                textBoxBrickData9.Visible = true;
                textBoxBrickData10.Visible = true;
                textBoxBrickData11.Visible = true;
                textBoxBrickData12.Visible = true;
                textBoxBrickData13.Visible = true;
                textBoxBrickData14.Visible = true;
                textBoxBrickData15.Visible = true;
                textBoxBrickData16.Visible = true;
                textBoxBrickData17.Visible = true;
                textBoxBrickData18.Visible = true;
                textBoxBrickData19.Visible = true;
                textBoxBrickData20.Visible = true;

                groupBoxStationVector.Visible = true;
            }


            // Burner: 16 pairs, one variable, the handle, fuel flow as engine vector, and two maps
            // from values 13 and 14.
            if (BrickName == "BURNER")
            {
                groupBoxStationIndex.Visible = true;
                menuMaps.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet:";

                groupBoxEngineVector.Visible = true;
                labEngineVector.Text = "Fuel Flow:";

                groupBoxVariable.Visible = true;
                labVariable1.Text = "Outlet Total Temperature:";
                checkBoxVariable1.Visible = true;

                groupBoxHandle.Visible = true;
                labHandle.Text = "Outlet Total Temperature:";

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;
                textBoxBrickDataNo7.Visible = true;
                textBoxBrickDataNo8.Visible = true;
                textBoxBrickDataNo9.Visible = true;
                textBoxBrickDataNo10.Visible = true;
                textBoxBrickDataNo11.Visible = true;
                textBoxBrickDataNo12.Visible = true;
                textBoxBrickDataNo13.Visible = true;
                textBoxBrickDataNo14.Visible = true;
                textBoxBrickDataNo15.Visible = true;
                textBoxBrickDataNo16.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData7.Visible = true;
                labBrickData8.Visible = true;
                labBrickData9.Visible = true;
                labBrickData10.Visible = true;
                labBrickData11.Visible = true;
                labBrickData12.Visible = true;
                labBrickData13.Visible = true;
                labBrickData14.Visible = true;
                labBrickData15.Visible = true;
                labBrickData16.Visible = true;

                labBrickData1.Text = "Pressure Loss";
                labBrickData2.Text = "Combustion Efficiency";
                labBrickData3.Text = "Fuel Flow";
                labBrickData4.Text = "Injected W/S Flow";
                labBrickData5.Text = "Temperature of W/S";
                labBrickData6.Text = "Steam Quality";
                labBrickData7.Text = "ETA Degradation Factor";
                labBrickData8.Text = "1st Fuel LHV";
                labBrickData9.Text = "Fuel Combination";
                labBrickData10.Text = "2nd Fuel Type";
                labBrickData11.Text = "Fuel Mixing Rate";
                labBrickData12.Text = "2nd Fuel LHV";
                labBrickData13.Text = "Eff Map";
                labBrickData14.Text = "dP Map";
                labBrickData15.Text = "A or Mach";
                labBrickData16.Text = "ZB";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                textBoxBrickData7.Visible = true;
                textBoxBrickData8.Visible = true;
                textBoxBrickData9.Visible = true;
                textBoxBrickData10.Visible = true;
                textBoxBrickData11.Visible = true;
                textBoxBrickData12.Visible = true;
                textBoxBrickData13.Visible = true;
                textBoxBrickData14.Visible = true;
                textBoxBrickData15.Visible = true;
                textBoxBrickData16.Visible = true;

                groupBoxStationVector.Visible = true;
            }

            // Turbine: 16 pairs, three variables and the handle. Its engine vector group stays
            // hidden, so Save stores EngineData as 0.
            if (BrickName == "TURBIN")
            {
                groupBoxStationIndex.Visible = true;
                menuMaps.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet:";

                groupBoxVariable.Visible = true;
                groupBoxHandle.Visible = true;
                checkBoxVariable1.Visible = true;
                checkBoxVariable2.Visible = true;
                checkBoxVariable3.Visible = true;
                labHandle.Text = "Shaft Power (W):";
                labVariable1.Text = "AuxWk & Shaft Power:";
                labVariable2.Text = "ND Mass Flow [TF]:";
                labVariable3.Text = "Relative Rot. Speed [PCN]";
                checkBoxVariable3.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;
                textBoxBrickDataNo7.Visible = true;
                textBoxBrickDataNo8.Visible = true;
                textBoxBrickDataNo9.Visible = true;
                textBoxBrickDataNo10.Visible = true;
                textBoxBrickDataNo11.Visible = true;
                textBoxBrickDataNo12.Visible = true;
                textBoxBrickDataNo13.Visible = true;
                textBoxBrickDataNo14.Visible = true;
                textBoxBrickDataNo15.Visible = true;
                textBoxBrickDataNo16.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData7.Visible = true;
                labBrickData8.Visible = true;
                labBrickData9.Visible = true;
                labBrickData10.Visible = true;
                labBrickData11.Visible = true;
                labBrickData12.Visible = true;
                labBrickData13.Visible = true;
                labBrickData14.Visible = true;
                labBrickData15.Visible = true;
                labBrickData16.Visible = true;

                labBrickData1.Text = "AuxWk & Shaft Power";
                labBrickData2.Text = "ND Mass Flow [TF]";
                labBrickData3.Text = "Relative ND Speed";
                labBrickData4.Text = "Isentropic Efficiency";
                labBrickData5.Text = "Relative Rot. Speed";
                labBrickData6.Text = "Shaft Number";
                labBrickData7.Text = "Turbine Map Number";
                labBrickData8.Text = "Power Law Index";
                labBrickData9.Text = "TF Degradation Factor";
                labBrickData10.Text = "DH Degradation Factor";
                labBrickData11.Text = "ETA Degradation Factor";
                labBrickData12.Text = "NGV Angle";
                labBrickData13.Text = "Load Coefficient";
                labBrickData14.Text = "Shaft Mech Eff";
                labBrickData15.Text = "Angle Map";
                labBrickData16.Text = "Goemetry";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                textBoxBrickData7.Visible = true;
                textBoxBrickData8.Visible = true;
                textBoxBrickData9.Visible = true;
                textBoxBrickData10.Visible = true;
                textBoxBrickData11.Visible = true;
                textBoxBrickData12.Visible = true;
                textBoxBrickData13.Visible = true;
                textBoxBrickData14.Visible = true;
                textBoxBrickData15.Visible = true;
                textBoxBrickData16.Visible = true;

                groupBoxStationVector.Visible = true;
            }


            // Convergent nozzle: inlet and outlet, with Outlet 2 used as the ambient station, and
            // six pairs.
            if (BrickName == "NOZCON")
            {
                groupBoxStationIndex.Visible = true;
                menuMaps.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet:";
                labOutlet2.Visible = true;
                labOutlet2.Text = "Ambient";
                txtOutlet2.Visible = true;

                groupBoxEngineVector.Visible = true;
                labEngineVector.Text = "1. Gross Thrust";
                textBoxEngineVector.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;

                labBrickData1.Text = "Switch Set";
                labBrickData2.Text = "P Degradation Factor";
                labBrickData3.Text = "P R Coef";
                labBrickData4.Text = "PRC Map";
                labBrickData5.Text = "V Coef";
                labBrickData6.Text = "V Coef Map";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                groupBoxStationVector.Visible = true;
            }

            // Divergent nozzle: Inlet 2 is the throat station and Outlet 2 the ambient station,
            // with seven pairs.
            if (BrickName == "NOZDIV")
            {
                groupBoxStationIndex.Visible = true;
                menuMaps.Visible = true;
                labInlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                txtInlet1.Visible = true;
                labInlet2.Visible = true;
                labInlet2.Text = "Throat:";
                txtInlet2.Visible = true;
                labOutlet1.Visible = true;
                labOutlet1.Text = "Outlet:";
                txtOutlet1.Visible = true;
                labOutlet2.Visible = true;
                labOutlet2.Text = "Ambient";
                txtOutlet2.Visible = true;

                groupBoxEngineVector.Visible = true;
                labEngineVector.Text = "1. Gross Thrust";
                textBoxEngineVector.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;
                textBoxBrickDataNo7.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData7.Visible = true;

                labBrickData1.Text = "Switch Set";
                labBrickData2.Text = "Throat Area";
                labBrickData3.Text = "P Degradation Factor";
                labBrickData4.Text = "P R Coef";
                labBrickData5.Text = "PRC Map";
                labBrickData6.Text = "V COEF";
                labBrickData7.Text = "V COEF Map";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                textBoxBrickData7.Visible = true;
                groupBoxStationVector.Visible = true;
            }

            // Its three visible station boxes are labelled as intakes; Outlet 2 stays hidden.
            if (BrickName == "PERFOR")
            {
                groupBoxStationIndex.Visible = true;
                labInlet1.Visible = true;
                labInlet2.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Intake 1:";
                labInlet2.Text = "Intake 2:";
                labOutlet1.Text = "Intake 3:";
                txtInlet1.Visible = true;
                txtInlet2.Visible = true;
                txtOutlet1.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;
                textBoxBrickDataNo7.Visible = true;
                textBoxBrickDataNo8.Visible = true;
                textBoxBrickDataNo9.Visible = true;
                textBoxBrickDataNo10.Visible = true;
                textBoxBrickDataNo11.Visible = true;
                textBoxBrickDataNo12.Visible = true;
                textBoxBrickDataNo13.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData7.Visible = true;
                labBrickData8.Visible = true;
                labBrickData9.Visible = true;
                labBrickData10.Visible = true;
                labBrickData11.Visible = true;
                labBrickData12.Visible = true;
                labBrickData13.Visible = true;

                labBrickData1.Text = "Power Output";
                labBrickData2.Text = "Propeller Efficiency";
                labBrickData3.Text = "Scaling Index";
                labBrickData4.Text = "DP NetThrust/ShaftPower";
                labBrickData5.Text = "Gross Thrust - Nozzle 1";
                labBrickData6.Text = "Momentum Drag 1";
                labBrickData7.Text = "Fuel Flow - Burner 1";
                labBrickData8.Text = "Gross Thrust - Nozzle 2";
                labBrickData9.Text = "Momentum Drag 2";
                labBrickData10.Text = "Fuel Flow - Burner 2";
                labBrickData11.Text = "Gross Thrust - Nozzle 3";
                labBrickData12.Text = "Momentum Drag 2";
                labBrickData13.Text = "Fuel Flow - Burner 3";

                // Only the first four value boxes are shown, although 13 numbers are. Save checks
                // only those four values for empty text, but still converts the others from
                // whatever they hold.
                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
            }

            // Duct: inlet and outlet, six pairs, a map from value 6 and fuel flow as engine
            // vector.
            if (BrickName == "DUCTER")
            {
                groupBoxStationIndex.Visible = true;
                menuMaps.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet:";

                groupBoxEngineVector.Visible = true;
                labEngineVector.Text = "1. Fuel Flow";
                textBoxEngineVector.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;

                labBrickData1.Text = "Reheat/Intercooling Switch";
                labBrickData2.Text = "Pressure Loss";
                labBrickData3.Text = "Combustion Efficiency";
                labBrickData4.Text = "Limiting Value of Fuel Flow";
                labBrickData5.Text = "A or Mach No.";
                labBrickData6.Text = "DeltaP Map";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                groupBoxStationVector.Visible = true;
            }

            // Mixer shown with its three stations only; no maps, variables or handle.
            if (BrickName == "MIXEES")
            {
                groupBoxStationIndex.Visible = true;
                labInlet1.Visible = true;
                labInlet2.Visible = true;
                labOutlet1.Visible = true;
                txtInlet1.Visible = true;
                txtInlet2.Visible = true;
                txtOutlet1.Visible = true;

                labInlet1.Text = "Inlet 1:";
                labInlet2.Text = "Inlet 2:";
                labOutlet1.Text = "Outlet:";


                // Hiding the parameter group also hides its boxes from the empty-text checks in
                // Save, because a child of a hidden group reports Visible as false. GetLastBN
                // steps over MIXEES bricks when it looks for the previous end number.
                groupBoxDPParameters.Visible = false;
                groupBoxStationVector.Visible = false;
                buttonUpdateBN.Visible = false;
            }

            // Full mixer: two inlets and an outlet with three pairs.
            if (BrickName == "MIXFUL")
            {
                groupBoxStationIndex.Visible = true;
                labInlet1.Visible = true;
                labInlet2.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet 1:";
                labInlet2.Text = "Inlet 2:";
                labOutlet1.Text = "Outlet:";
                txtInlet1.Visible = true;
                txtInlet2.Visible = true;
                txtOutlet1.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;

                labBrickData1.Text = "Compre No for BP stream";
                labBrickData2.Text = "Mach No/Static P Switch";
                labBrickData3.Text = "Mach NO or Static P";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                groupBoxStationVector.Visible = true;
            }

            // Splitter: one inlet and two outlets, one variable and seven pairs.
            if (BrickName == "PREMAS")
            {
                groupBoxStationIndex.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labOutlet2.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet 1:";
                labOutlet2.Text = "Outlet 2:";
                txtInlet1.Visible = true;
                txtOutlet1.Visible = true;
                txtOutlet2.Visible = true;

                groupBoxVariable.Visible = true;
                labVariable1.Visible = true;
                labVariable1.Text = "Bypass Splitter Lamda (W)";
                checkBoxVariable1.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;
                textBoxBrickDataNo7.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData7.Visible = true;

                labBrickData1.Text = "Lamda/W";
                labBrickData2.Text = "Option";
                labBrickData3.Text = "Lamda (P)";
                labBrickData4.Text = "Delta (P)";
                labBrickData5.Text = "Bleed Var1 BN";
                labBrickData6.Text = "Bleed Var2 BN";
                labBrickData7.Text = "Bleed Map";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                textBoxBrickData7.Visible = true;

                groupBoxStationVector.Visible = true;
            }

            // ARITHY shows no station group, only seven pairs, so its station boxes are neither
            // checked nor offered as choices.
            if (BrickName == "ARITHY")
            {
                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;
                textBoxBrickDataNo5.Visible = true;
                textBoxBrickDataNo6.Visible = true;
                textBoxBrickDataNo7.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;
                labBrickData5.Visible = true;
                labBrickData6.Visible = true;
                labBrickData7.Visible = true;

                labBrickData1.Text = "Operation code";
                labBrickData2.Text = "1st SN or -1 for BD";
                labBrickData3.Text = "1st SV or BD";
                labBrickData4.Text = "2nd SN or -1 for BD";
                labBrickData5.Text = "2nd SV or BD";
                labBrickData6.Text = "3rd SN or -1 for BD";
                labBrickData7.Text = "3rd SV or BD";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                textBoxBrickData5.Visible = true;
                textBoxBrickData6.Visible = true;
                textBoxBrickData7.Visible = true;
            }

            // HETCOL: inlet and outlet with four pairs.
            if (BrickName == "HETCOL")
            {
                groupBoxStationIndex.Visible = true;
                labInlet1.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Inlet:";
                labOutlet1.Text = "Outlet:";

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;

                labBrickData1.Text = "DP/Pin";
                labBrickData2.Text = "Effectiveness";
                labBrickData3.Text = "Type switch";
                labBrickData4.Text = "DW/Win (Leakage)";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                groupBoxStationVector.Visible = true;
            }

            // HETHOT: cold inlet, hot inlet and hot outlet with four pairs.
            if (BrickName == "HETHOT")
            {
                groupBoxStationIndex.Visible = true;
                labInlet1.Visible = true;
                labInlet2.Visible = true;
                labOutlet1.Visible = true;
                labInlet1.Text = "Cold Inlet:";
                labInlet2.Text = "Hot Inlet:";
                labOutlet1.Text = "Hot Outlet:";
                txtInlet2.Visible = true;

                textBoxBrickDataNo1.Visible = true;
                textBoxBrickDataNo2.Visible = true;
                textBoxBrickDataNo3.Visible = true;
                textBoxBrickDataNo4.Visible = true;

                labBrickData1.Visible = true;
                labBrickData2.Visible = true;
                labBrickData3.Visible = true;
                labBrickData4.Visible = true;

                labBrickData1.Text = "DP/Pin";
                labBrickData2.Text = "Effectiveness";
                labBrickData3.Text = "Type switch";
                labBrickData4.Text = "DW/Win (Leakage)";

                textBoxBrickData1.Visible = true;
                textBoxBrickData2.Visible = true;
                textBoxBrickData3.Visible = true;
                textBoxBrickData4.Visible = true;
                groupBoxStationVector.Visible = true;
            }


            // Existing model: rereads the whole array from the file, replacing the one passed in.
            // It then fills the controls from element tbIndex.
            if (NewModel == false)
            {

                //Display existing Data
                ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr);

                int ii;
                // Scans the first TotalComp bricks, and each TURBIN with a non-zero BrickNo1
                // overwrites the previous find. Example: numbered turbines at 3 and 5 leave
                // LastTurbineIndex 5.
                for (ii = 0; ii < TotalComp; ii++)
                {
                    if (ModelBricks[ii].BrickName == "TURBIN" && ModelBricks[ii].BrickNo1 != 0)
                    {
                        LastTurbineIndex = ii;
                        LastTurbineShaftPowerBD = ModelBricks[ii].BrickNo1;
                    }
                }



                // All 40 boxes are filled whether shown or not, so hidden boxes carry their stored
                // values back into the brick on Save.
                textBoxExplanation.Text = ModelBricks[tbIndex].BrickMeaning;
                textBoxBrickDataNo1.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo1);
                textBoxBrickDataNo2.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo2);
                textBoxBrickDataNo3.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo3);
                textBoxBrickDataNo4.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo4);
                textBoxBrickDataNo5.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo5);
                textBoxBrickDataNo6.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo6);
                textBoxBrickDataNo7.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo7);
                textBoxBrickDataNo8.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo8);
                textBoxBrickDataNo9.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo9);
                textBoxBrickDataNo10.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo10);
                textBoxBrickDataNo11.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo11);
                textBoxBrickDataNo12.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo12);
                textBoxBrickDataNo13.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo13);
                textBoxBrickDataNo14.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo14);
                textBoxBrickDataNo15.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo15);
                textBoxBrickDataNo16.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo16);
                textBoxBrickDataNo17.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo17);
                textBoxBrickDataNo18.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo18);
                textBoxBrickDataNo19.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo19);
                textBoxBrickDataNo20.Text = Convert.ToString(ModelBricks[tbIndex].BrickNo20);

                textBoxBrickData1.Text = Convert.ToString(ModelBricks[tbIndex].BrickData1);
                textBoxBrickData2.Text = Convert.ToString(ModelBricks[tbIndex].BrickData2);
                textBoxBrickData3.Text = Convert.ToString(ModelBricks[tbIndex].BrickData3);
                textBoxBrickData4.Text = Convert.ToString(ModelBricks[tbIndex].BrickData4);
                textBoxBrickData5.Text = Convert.ToString(ModelBricks[tbIndex].BrickData5);
                textBoxBrickData6.Text = Convert.ToString(ModelBricks[tbIndex].BrickData6);
                textBoxBrickData7.Text = Convert.ToString(ModelBricks[tbIndex].BrickData7);
                textBoxBrickData8.Text = Convert.ToString(ModelBricks[tbIndex].BrickData8);
                textBoxBrickData9.Text = Convert.ToString(ModelBricks[tbIndex].BrickData9);
                textBoxBrickData10.Text = Convert.ToString(ModelBricks[tbIndex].BrickData10);
                textBoxBrickData11.Text = Convert.ToString(ModelBricks[tbIndex].BrickData11);
                textBoxBrickData12.Text = Convert.ToString(ModelBricks[tbIndex].BrickData12);
                textBoxBrickData13.Text = Convert.ToString(ModelBricks[tbIndex].BrickData13);
                textBoxBrickData14.Text = Convert.ToString(ModelBricks[tbIndex].BrickData14);
                textBoxBrickData15.Text = Convert.ToString(ModelBricks[tbIndex].BrickData15);
                textBoxBrickData16.Text = Convert.ToString(ModelBricks[tbIndex].BrickData16);
                textBoxBrickData17.Text = Convert.ToString(ModelBricks[tbIndex].BrickData17);
                textBoxBrickData18.Text = Convert.ToString(ModelBricks[tbIndex].BrickData18);
                textBoxBrickData19.Text = Convert.ToString(ModelBricks[tbIndex].BrickData19);
                textBoxBrickData20.Text = Convert.ToString(ModelBricks[tbIndex].BrickData20);

                // Each type reads its map number from the value box it uses for its map.
                // Convert.ToInt16 rounds the stored double to a whole number. A zero or negative
                // compressor map becomes map 1.
                if (BrickName == "COMPRE")

                {
                    MapNumber1 = Convert.ToInt16(ModelBricks[tbIndex].BrickData7);
                    if (MapNumber1 <= 0)
                    {
                        MapNumber1 = 1;

                    }
                }
                else if (BrickName == "TURBIN")
                {
                    // A zero or negative turbine map becomes map 5.
                    MapNumber1 = Convert.ToInt16(ModelBricks[tbIndex].BrickData7);
                    if (MapNumber1 <= 0)
                    {
                        MapNumber1 = 5;
                    }

                }
                else if (BrickName == "BURNER")
                {
                    // The burner has two maps, from values 13 and 14; zero or negative ones
                    // default to 1 and 11.
                    MapNumber1 = Convert.ToInt16(ModelBricks[tbIndex].BrickData13);
                    if (MapNumber1 <= 0)
                    {
                        MapNumber1 = 1;
                    }
                    MapNumber2 = Convert.ToInt16(ModelBricks[tbIndex].BrickData14);
                    if (MapNumber2 <= 0)
                    {
                        MapNumber2 = 11;
                    }
                }
                else if (BrickName == "DUCTER")
                {
                    // A zero or negative duct map becomes map 1.
                    MapNumber1 = Convert.ToInt16(ModelBricks[tbIndex].BrickData6);
                    if (MapNumber1 <= 0)
                    {
                        MapNumber1 = 1;
                    }
                }
                else if (BrickName == "NOZCON")
                {
                    // Nozzle first map: zero or negative means no map, held as 0.
                    MapNumber1 = Convert.ToInt16(ModelBricks[tbIndex].BrickData3);
                    if (MapNumber1 <= 0)
                    {
                        MapNumber1 = 0;
                    }
                    // Second nozzle map: a positive value means no map (0), 0 or -1 gives map 11,
                    // and -2 or lower gives its absolute value. Example: -1 gives 11, -3 gives 3,
                    // and 4 gives 0.
                    MapNumber2 = Convert.ToInt16(ModelBricks[tbIndex].BrickData4);
                    if (MapNumber2 > 0)
                    {
                        MapNumber2 = 0;
                    }
                    else if (MapNumber2 <= 0 && MapNumber2 > -2)
                    {
                        MapNumber2 = 11;
                    }
                    else if (MapNumber2 <= -2)
                    {
                        MapNumber2 = Math.Abs(MapNumber2);
                    }
                }
                else if (BrickName == "NOZDIV")
                {
                    // The divergent nozzle applies the same two rules to values 4 and 5.
                    MapNumber1 = Convert.ToInt16(ModelBricks[tbIndex].BrickData4);
                    if (MapNumber1 <= 0)
                    {
                        MapNumber1 = 0;
                    }
                    MapNumber2 = Convert.ToInt16(ModelBricks[tbIndex].BrickData5);
                    if (MapNumber2 > 0)
                    {
                        MapNumber2 = 0;
                    }
                    else if (MapNumber2 <= 0 && MapNumber2 > -2)
                    {
                        MapNumber2 = 11;
                    }
                    else if (MapNumber2 <= -2)
                    {
                        MapNumber2 = Math.Abs(MapNumber2);
                    }
                }


                // Each assignment that changes the text raises the matching TextChanged handler.
                // The handler stores the parsed number in the brick and rebuilds the station
                // choices, so after these four lines the choices reflect the loaded stations.
                txtInlet1.Text = Convert.ToString(ModelBricks[tbIndex].StationIn1);
                txtInlet2.Text = Convert.ToString(ModelBricks[tbIndex].StationIn2);
                txtOutlet1.Text = Convert.ToString(ModelBricks[tbIndex].StationOut1);
                txtOutlet2.Text = Convert.ToString(ModelBricks[tbIndex].StationOut2);

                // Bleed stations are read only for compressors, the only type that shows them.
                if (ModelBricks[tbIndex].BrickName == "COMPRE")
                {
                    txtBleed1.Text = Convert.ToString(ModelBricks[tbIndex].StationBleed1);
                    txtBleed2.Text = Convert.ToString(ModelBricks[tbIndex].StationBleed2);
                }

                // Flagged station-vector slots 1 to 3 are taken from the brick, slot 0 is never
                // used, and the others keep the empty svector made above. List item k always
                // corresponds to SData[k + 1].
                if (ModelBricks[tbIndex].StationData1.StFlag == 1) SData[1] = ModelBricks[tbIndex].StationData1;
                if (ModelBricks[tbIndex].StationData2.StFlag == 1) SData[2] = ModelBricks[tbIndex].StationData2;
                if (ModelBricks[tbIndex].StationData3.StFlag == 1) SData[3] = ModelBricks[tbIndex].StationData3;

                // Clears the list so its lines match the flagged slots counted below, with
                // StDataCount rising from 0.
                listBoxStationVector.Items.Clear();

                int j;
                // Only slots 1 to 3 are examined, matching the three station-data entries a brick
                // stores.
                for (j = 1; j <= 3; j++)
                {
                    if (SData[j].StFlag == 1)
                    {
                        StDataCount = StDataCount + 1;
                        // Example: a slot with StNum 4, StItem "T Total", ParameterType 6 and
                        // StVal 1500 gives "St 4 T Total (" + SI[5] + ") = 1500".
                        listBoxStationVector.Items.Add("St " + SData[j].StNum + " " + SData[j].StItem + " (" + SI[SData[j].ParameterType - 1] + ") = " + SData[j].StVal);
                    }

                }

                // A non-empty variable string marks the variable as chosen. Setting the first two
                // boxes raises their empty CheckedChanged handlers.
                if (ModelBricks[tbIndex].Variable1 != "")
                {
                    checkBoxVariable1.Checked = true;
                }
                else
                {
                    checkBoxVariable1.Checked = false;
                }
                if (ModelBricks[tbIndex].Variable2 != "")
                {
                    checkBoxVariable2.Checked = true;
                }
                else
                {
                    checkBoxVariable2.Checked = false;
                }
                if (ModelBricks[tbIndex].Variable3 != "")
                {
                    checkBoxVariable3.Checked = true;
                }
                else
                {
                    checkBoxVariable3.Checked = false;
                }


                int i2;
                // Fresh entries for types that do not read the handle file, so the type checks
                // below never meet a null element.
                for (i2 = 0; i2 < 3; i2++)
                {
                    Handle[i2] = new ODData();
                }

                // Only these three types read the stored handles; GetHandle's result replaces the
                // whole array.
                if (BrickName == "COMPRE" || BrickName == "BURNER" || BrickName == "TURBIN")
                {
                    Handle = SettingManagement.GetHandle(FortranFilePathNameStr, FortranFileNameStr);
                }

                int i3;
                // Fills any null element of the array returned by GetHandle, so BrickName and
                // Order can be read from every entry below.
                for (i3 = 0; i3 < 3; i3++)
                {
                    if (Handle[i3] == null)
                    {
                        Handle[i3] = new ODData();
                    }
                }

                // The handle box is checked only when the stored handle names this type and the
                // same BrickOrder. Setting it to true raises checkBoxHandle_CheckedChanged, which
                // rebuilds Handle from ModelBricks and SData; this is why both are filled before
                // this point.
                if (BrickName == "COMPRE")

                {
                    if (BrickName == Handle[0].BrickName && BrickOrder == Handle[0].Order)
                    {
                        checkBoxHandle.Checked = true;
                    }
                    else
                    {
                        checkBoxHandle.Checked = false;
                    }
                }
                else if (BrickName == "BURNER")
                {
                    if (BrickName == Handle[1].BrickName && BrickOrder == Handle[1].Order)
                    {
                        checkBoxHandle.Checked = true;
                    }
                    else
                    {
                        checkBoxHandle.Checked = false;
                    }
                }
                else if (BrickName == "TURBIN")
                {
                    // A turbine must also be the last numbered turbine found above before its box
                    // loads as checked.
                    if (BrickName == Handle[2].BrickName && BrickOrder == Handle[2].Order && tbIndex == LastTurbineIndex)
                    {
                        checkBoxHandle.Checked = true;
                    }
                    else
                    {
                        checkBoxHandle.Checked = false;
                    }
                }
                // A zero EngineData leaves the initial "0" in the box.
                if (ModelBricks[tbIndex].EngineData != 0)
                {
                    textBoxEngineVector.Text = Convert.ToString(ModelBricks[tbIndex].EngineData);
                }
            }
            // Taken after the box has been set from stored data, so only a user toggle makes Save
            // write the handles.
            HandleCheckBoxChanged = checkBoxHandle.Checked;
        }

        /// <summary>
        /// Finds the end number of the brick before this one. It walks back past MIXEES bricks,
        /// maps the found brick's type to the number of numbered boxes that type uses, and reads
        /// that numbered field into LastBrickEndBN. An unknown type name leaves TotalBrickNumber 0,
        /// and so LastBrickEndBN 0.
        /// </summary>
        private void GetLastBN()
        {
            string BrickTypeString = "";
            int countnumber = 0;
            TotalBrickNumber = 0;
            LastBrickEndBN = 0;
            // The first brick has nothing before it, so Re-number starts it at 1.
            if (tbIndex == 0)
            {
                TotalBrickNumber = 0;
            }
            else if (tbIndex > 0)
            {
                // The walk needs a brick that is not MIXEES at or above index 0. countnumber ends
                // as the distance to that brick. Example: tbIndex 3 after INTAKE, COMPRE, MIXEES;
                // the first pass reads index 2 (MIXEES), the second reads index 1 (COMPRE) and
                // stops with countnumber 2.
                count = 1;
                countnumber = count;
                BrickTypeString = ModelBricks[tbIndex - count].BrickName;
                do
                {
                    BrickTypeString = ModelBricks[tbIndex - count].BrickName;
                    countnumber = count;
                    count = count + 1;
                } while (BrickTypeString == "MIXEES");
                // Each count matches the number of pairs that type's block in Load shows; PERFOR
                // is the exception noted below.
                if (BrickTypeString == "INTAKE")
                {
                    TotalBrickNumber = 6;
                }
                else if (BrickTypeString == "COMPRE")
                {
                    TotalBrickNumber = 20;
                }
                else if (BrickTypeString == "BURNER")
                {
                    TotalBrickNumber = 16;
                }
                else if (BrickTypeString == "TURBIN")
                {
                    TotalBrickNumber = 16;
                }
                else if (BrickTypeString == "NOZCON")
                {
                    TotalBrickNumber = 6;
                }
                else if (BrickTypeString == "PERFOR")
                {
                    // PERFOR shows 13 boxes, but its end number is the fourth: the last it writes.
                    TotalBrickNumber = 4;
                }
                else if (BrickTypeString == "PREMAS")
                {
                    TotalBrickNumber = 7;
                }
                else if (BrickTypeString == "ARITHY")
                {
                    TotalBrickNumber = 7;
                }
                else if (BrickTypeString == "MIXFUL")
                {
                    TotalBrickNumber = 3;
                }
                else if (BrickTypeString == "DUCTER")
                {
                    TotalBrickNumber = 6;
                }
                else if (BrickTypeString == "NOZDIV")
                {
                    TotalBrickNumber = 7;
                }
                else if (BrickTypeString == "HETCOL")
                {
                    TotalBrickNumber = 4;
                }
                else if (BrickTypeString == "HETHOT")
                {
                    TotalBrickNumber = 4;
                }

            }

            // Reads field BrickNo(n) of the found brick. Continuing the example, COMPRE gives 20,
            // so LastBrickEndBN is ModelBricks[1].BrickNo20; if that is 30, Re-number starts this
            // brick at 31.
            switch (TotalBrickNumber)
            {
                case 0:
                    LastBrickEndBN = 0;
                    break;
                case 1:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo1;
                    break;
                case 2:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo2;
                    break;
                case 3:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo3;
                    break;
                case 4:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo4;
                    break;
                case 5:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo5;
                    break;
                case 6:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo6;
                    break;
                case 7:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo7;
                    break;
                case 8:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo8;
                    break;
                case 9:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo9;
                    break;
                case 10:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo10;
                    break;
                case 11:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo11;
                    break;
                case 12:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo12;
                    break;
                case 13:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo13;
                    break;
                case 14:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo14;
                    break;
                case 15:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo15;
                    break;
                case 16:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo16;
                    break;
                case 17:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo17;
                    break;
                case 18:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo18;
                    break;
                case 19:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo19;
                    break;
                case 20:
                    LastBrickEndBN = ModelBricks[tbIndex - countnumber].BrickNo20;
                    break;
                default:
                    LastBrickEndBN = 0;
                    break;
            }



        }
        /// <summary>
        /// Asks for a value, then appends a station-vector entry for the station and parameter
        /// chosen in the two combo boxes, both to SData and to the list.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            string paraDesc;
            double value;
            paraDesc = "Value of SV Parameter";
            FrmReadData readparameter = new FrmReadData(paraDesc);
            value = 0;
            // Any dialog result other than OK shows "Input error!" and adds nothing.
            if (readparameter.ShowDialog() == DialogResult.OK)
            {
                value = Convert.ToDouble(readparameter.input);

            }
            else
            {
                MessageBox.Show("Input error!");
                return;
            }
            try
            {
                // The count is raised before the slot is written, so the new entry lands in slot
                // StDataCount. Example: with two entries, the new one goes in slot 3.
                StDataCount = StDataCount + 1;
                Station = Convert.ToString(comboBoxSVInOut.SelectedItem);
                StItem = Convert.ToString(comboBoxSVParameter.SelectedItem);
                SData[StDataCount].StFlag = 1;
                // StNum is parsed from the combo box text, so a typed station number is accepted.
                // Empty or non-numeric text throws here, and the catch rolls the entry back.
                SData[StDataCount].StNum = Convert.ToInt32(comboBoxSVInOut.Text);
                SData[StDataCount].StItem = StItem;
                SData[StDataCount].StVal = value;
                // With no parameter selected this is 0, and the SI lookup on the next line throws,
                // which also rolls back.
                SData[StDataCount].ParameterType = comboBoxSVParameter.SelectedIndex + 1;
                listBoxStationVector.Items.Add("St " + Station + " " + StItem + " (" + SI[comboBoxSVParameter.SelectedIndex] + ") = " + value);
            }
            catch
            {
                MessageBox.Show("Input incomplete!");
                // The guard covers a count that has passed the last slot. With nine entries, the
                // next Add raises the count to 10 and SData[10] throws; the flag reset is skipped
                // and the count returns to 9.
                if (StDataCount < SData.Length) SData[StDataCount].StFlag = 0;
                StDataCount = StDataCount - 1;
            }
        }

        /// <summary>
        /// Stores the edited brick. It first stops at the first visible box with empty text. It
        /// then converts every box into ModelBricks[tbIndex], sets stations, station data,
        /// variables and EngineData, and writes all bricks and, if the handle box was toggled, the
        /// handles.
        /// </summary>
        private void mnuFileSave_Click(object sender, System.EventArgs e)



        {
            // Checks run box by box and return at the first empty visible one, so each Save
            // reports at most one problem.
            if (textBoxBrickDataNo1.Visible == true && textBoxBrickDataNo1.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData1.Visible == true && textBoxBrickData1.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo2.Visible == true && textBoxBrickDataNo2.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData2.Visible == true && textBoxBrickData2.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo3.Visible == true && textBoxBrickDataNo3.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData3.Visible == true && textBoxBrickData3.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo4.Visible == true && textBoxBrickDataNo4.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData4.Visible == true && textBoxBrickData4.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo5.Visible == true && textBoxBrickDataNo5.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData5.Visible == true && textBoxBrickData5.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo6.Visible == true && textBoxBrickDataNo6.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData6.Visible == true && textBoxBrickData6.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo7.Visible == true && textBoxBrickDataNo7.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData7.Visible == true && textBoxBrickData7.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo8.Visible == true && textBoxBrickDataNo8.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData8.Visible == true && textBoxBrickData8.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo9.Visible == true && textBoxBrickDataNo9.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData9.Visible == true && textBoxBrickData9.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo10.Visible == true && textBoxBrickDataNo10.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData10.Visible == true && textBoxBrickData10.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo11.Visible == true && textBoxBrickDataNo11.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData11.Visible == true && textBoxBrickData11.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo12.Visible == true && textBoxBrickDataNo12.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData12.Visible == true && textBoxBrickData12.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo13.Visible == true && textBoxBrickDataNo13.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData13.Visible == true && textBoxBrickData13.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo14.Visible == true && textBoxBrickDataNo14.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData14.Visible == true && textBoxBrickData14.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo15.Visible == true && textBoxBrickDataNo15.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData15.Visible == true && textBoxBrickData15.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo16.Visible == true && textBoxBrickDataNo16.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            // Numbers 16 to 20 are checked before values 16 to 20.
            if (textBoxBrickDataNo17.Visible == true && textBoxBrickDataNo17.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo18.Visible == true && textBoxBrickDataNo18.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo19.Visible == true && textBoxBrickDataNo19.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickDataNo20.Visible == true && textBoxBrickDataNo20.Text == "")
            {
                MessageBox.Show("Brick Data Number Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData16.Visible == true && textBoxBrickData16.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData17.Visible == true && textBoxBrickData17.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData18.Visible == true && textBoxBrickData18.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData19.Visible == true && textBoxBrickData19.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            if (textBoxBrickData20.Visible == true && textBoxBrickData20.Text == "")
            {
                MessageBox.Show("Brick Data Missing or Non Numeric");
                return;
            }
            // Station boxes are checked the same way; each starts as "0".
            if (txtInlet1.Visible == true && txtInlet1.Text == "")
            {
                MessageBox.Show("Station Number Missing or Non Numeric");
                return;
            }
            if (txtOutlet1.Visible == true && txtOutlet1.Text == "")
            {
                MessageBox.Show("Station Number Missing or Non Numeric");
                return;
            }
            if (txtInlet2.Visible == true && txtInlet2.Text == "")
            {
                MessageBox.Show("Station Number Missing or Non Numeric");
                return;
            }
            if (txtOutlet2.Visible == true && txtOutlet2.Text == "")
            {
                MessageBox.Show("Station Number Missing or Non Numeric");
                return;
            }
            // The engine vector box is checked even though its group decides below whether it is
            // parsed; a hidden group makes the box report not visible too.
            if (textBoxEngineVector.Visible == true && textBoxEngineVector.Text == "")
            {
                MessageBox.Show("Engine Vector Result Missing or Non Numeric");
                return;
            }
            //creat the brick
            int total;
            // The NoBD entry for this brick's tag is stored as NoBData.
            total = NoBD[TagList[tbIndex]];

            // Element 0 also receives the explanation text; when tbIndex is 0, both lines write
            // the same brick.
            ModelBricks[0].BrickMeaning = textBoxExplanation.Text;
            ModelBricks[tbIndex].BrickMeaning = textBoxExplanation.Text;
            ModelBricks[tbIndex].BrickName = BrickName;
            ModelBricks[tbIndex].NoBData = total;
            ModelBricks[tbIndex].BrickNo1 = Convert.ToInt32(textBoxBrickDataNo1.Text);
            ModelBricks[tbIndex].BrickData1 = Convert.ToDouble(textBoxBrickData1.Text);
            ModelBricks[tbIndex].BrickNo2 = Convert.ToInt32(textBoxBrickDataNo2.Text);
            ModelBricks[tbIndex].BrickData2 = Convert.ToDouble(textBoxBrickData2.Text);
            ModelBricks[tbIndex].BrickNo3 = Convert.ToInt32(textBoxBrickDataNo3.Text);
            ModelBricks[tbIndex].BrickData3 = Convert.ToDouble(textBoxBrickData3.Text);
            ModelBricks[tbIndex].BrickNo4 = Convert.ToInt32(textBoxBrickDataNo4.Text);
            ModelBricks[tbIndex].BrickData4 = Convert.ToDouble(textBoxBrickData4.Text);
            ModelBricks[tbIndex].BrickNo5 = Convert.ToInt32(textBoxBrickDataNo5.Text);
            ModelBricks[tbIndex].BrickData5 = Convert.ToDouble(textBoxBrickData5.Text);
            ModelBricks[tbIndex].BrickNo6 = Convert.ToInt32(textBoxBrickDataNo6.Text);
            ModelBricks[tbIndex].BrickData6 = Convert.ToDouble(textBoxBrickData6.Text);
            ModelBricks[tbIndex].BrickNo7 = Convert.ToInt32(textBoxBrickDataNo7.Text);
            ModelBricks[tbIndex].BrickData7 = Convert.ToDouble(textBoxBrickData7.Text);
            ModelBricks[tbIndex].BrickNo8 = Convert.ToInt32(textBoxBrickDataNo8.Text);
            ModelBricks[tbIndex].BrickData8 = Convert.ToDouble(textBoxBrickData8.Text);
            ModelBricks[tbIndex].BrickNo9 = Convert.ToInt32(textBoxBrickDataNo9.Text);
            ModelBricks[tbIndex].BrickData9 = Convert.ToDouble(textBoxBrickData9.Text);
            ModelBricks[tbIndex].BrickNo10 = Convert.ToInt32(textBoxBrickDataNo10.Text);
            ModelBricks[tbIndex].BrickData10 = Convert.ToDouble(textBoxBrickData10.Text);
            ModelBricks[tbIndex].BrickNo11 = Convert.ToInt32(textBoxBrickDataNo11.Text);
            ModelBricks[tbIndex].BrickData11 = Convert.ToDouble(textBoxBrickData11.Text);
            ModelBricks[tbIndex].BrickNo12 = Convert.ToInt32(textBoxBrickDataNo12.Text);
            ModelBricks[tbIndex].BrickData12 = Convert.ToDouble(textBoxBrickData12.Text);
            ModelBricks[tbIndex].BrickNo13 = Convert.ToInt32(textBoxBrickDataNo13.Text);
            ModelBricks[tbIndex].BrickData13 = Convert.ToDouble(textBoxBrickData13.Text);
            ModelBricks[tbIndex].BrickNo14 = Convert.ToInt32(textBoxBrickDataNo14.Text);
            ModelBricks[tbIndex].BrickData14 = Convert.ToDouble(textBoxBrickData14.Text);
            ModelBricks[tbIndex].BrickNo15 = Convert.ToInt32(textBoxBrickDataNo15.Text);
            ModelBricks[tbIndex].BrickData15 = Convert.ToDouble(textBoxBrickData15.Text);
            ModelBricks[tbIndex].BrickNo16 = Convert.ToInt32(textBoxBrickDataNo16.Text);
            ModelBricks[tbIndex].BrickData16 = Convert.ToDouble(textBoxBrickData16.Text);
            ModelBricks[tbIndex].BrickNo17 = Convert.ToInt32(textBoxBrickDataNo17.Text);
            ModelBricks[tbIndex].BrickData17 = Convert.ToDouble(textBoxBrickData17.Text);
            ModelBricks[tbIndex].BrickNo18 = Convert.ToInt32(textBoxBrickDataNo18.Text);
            ModelBricks[tbIndex].BrickData18 = Convert.ToDouble(textBoxBrickData18.Text);
            ModelBricks[tbIndex].BrickNo19 = Convert.ToInt32(textBoxBrickDataNo19.Text);
            ModelBricks[tbIndex].BrickData19 = Convert.ToDouble(textBoxBrickData19.Text);
            ModelBricks[tbIndex].BrickNo20 = Convert.ToInt32(textBoxBrickDataNo20.Text);
            ModelBricks[tbIndex].BrickData20 = Convert.ToDouble(textBoxBrickData20.Text);

            // All four stations are stored, even for types that hide some of them.
            ModelBricks[tbIndex].StationIn1 = Convert.ToInt32(txtInlet1.Text);
            ModelBricks[tbIndex].StationIn2 = Convert.ToInt32(txtInlet2.Text);
            ModelBricks[tbIndex].StationOut1 = Convert.ToInt32(txtOutlet1.Text);
            ModelBricks[tbIndex].StationOut2 = Convert.ToInt32(txtOutlet2.Text);

            // Bleed stations are stored only for compressors.
            if (ModelBricks[tbIndex].BrickName == "COMPRE")
            {
                ModelBricks[tbIndex].StationBleed1 = Convert.ToInt32(txtBleed1.Text);
                ModelBricks[tbIndex].StationBleed2 = Convert.ToInt32(txtBleed2.Text);
            }

            // A slot without the flag is stored as EmptyStationData, so an empty entry is never written
            // as a half-cleared svector.
            if (SData[1].StFlag == 1)
            {
                ModelBricks[tbIndex].StationData1 = SData[1];
            }
            else
            {
                ModelBricks[tbIndex].StationData1 = EmptyStationData;
            }
            if (SData[2].StFlag == 1)
            {
                ModelBricks[tbIndex].StationData2 = SData[2];
            }
            else
            {
                ModelBricks[tbIndex].StationData2 = EmptyStationData;
            }
            if (SData[3].StFlag == 1)
            {
                ModelBricks[tbIndex].StationData3 = SData[3];
            }
            else
            {
                ModelBricks[tbIndex].StationData3 = EmptyStationData;
            }

            // Variable strings are built from the number boxes: a checked box turns BrickNo1 text
            // "12" into "V12". An unchecked box stores "", which Load reads back as unchecked.
            if (BrickName == "COMPRE")
            {
                if (checkBoxVariable1.Checked == true)
                {
                    ModelBricks[tbIndex].Variable1 = "V" + textBoxBrickDataNo1.Text;

                }
                else
                {
                    ModelBricks[tbIndex].Variable1 = "";
                }
                if (checkBoxVariable2.Checked == true)
                {
                    ModelBricks[tbIndex].Variable2 = "V" + textBoxBrickDataNo2.Text;

                }
                else
                {
                    ModelBricks[tbIndex].Variable2 = "";
                }
                ModelBricks[tbIndex].Variable3 = "";
            }
            // The burner variable names its outlet station instead: outlet 4 gives "W4,6". The 6
            // matches the Vector the burner handle uses.
            if (BrickName == "BURNER")
            {
                if (checkBoxVariable1.Checked == true)
                {
                    ModelBricks[tbIndex].Variable1 = "W" + txtOutlet1.Text + ",6";
                }
                else
                {
                    ModelBricks[tbIndex].Variable1 = "";
                }
                ModelBricks[tbIndex].Variable2 = "";
                ModelBricks[tbIndex].Variable3 = "";
            }

            // The turbine uses number boxes 1 to 3 for its three variables.
            if (BrickName == "TURBIN")
            {
                if (checkBoxVariable1.Checked == true)
                {
                    ModelBricks[tbIndex].Variable1 = "V" + textBoxBrickDataNo1.Text;

                }
                else
                {
                    ModelBricks[tbIndex].Variable1 = "";
                }
                if (checkBoxVariable2.Checked == true)
                {
                    ModelBricks[tbIndex].Variable2 = "V" + textBoxBrickDataNo2.Text;

                }
                else
                {
                    ModelBricks[tbIndex].Variable2 = "";
                }
                if (checkBoxVariable3.Checked == true)
                {
                    ModelBricks[tbIndex].Variable3 = "V" + textBoxBrickDataNo3.Text;

                }
                else
                {
                    ModelBricks[tbIndex].Variable3 = "";
                }

            }
            // PREMAS sets only Variable1, so Variable2 and Variable3 keep what the brick held.
            // Types not handled here leave all three unchanged.
            if (BrickName == "PREMAS")
            {
                if (checkBoxVariable1.Checked == true)
                {
                    ModelBricks[tbIndex].Variable1 = "V" + textBoxBrickDataNo1.Text;

                }
                else
                {
                    ModelBricks[tbIndex].Variable1 = "";
                }
            }

            // A visible engine vector group means its text must parse. Otherwise 0 is stored,
            // which Load then leaves as the initial "0".
            if (groupBoxEngineVector.Visible == true)
            {
                ModelBricks[tbIndex].EngineData = Convert.ToDouble(textBoxEngineVector.Text);
            }
            else
            {
                ModelBricks[tbIndex].EngineData = 0;
            }
            // Writes every brick in the array, not only this one.
            EngineModel.PutModelBrick(FortranFilePathNameStr, FortranFileNameStr, ModelBricks);
            // Handles are written only when the box differs from its state after Load, and only
            // for the three types that have one.
            if (HandleCheckBoxChanged != checkBoxHandle.Checked)
            {
                if (BrickName == "COMPRE" || BrickName == "BURNER" || BrickName == "TURBIN")
                {
                    SettingManagement.PutHandle(FortranFilePathNameStr, FortranFileNameStr, Handle);
                }
            }
        }

        /// <summary>
        /// Removes the selected entry and closes the gap, so slots 1 to StDataCount stay filled in
        /// list order.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            int k = listBoxStationVector.SelectedIndex;
            if (k == -1)
            {
                MessageBox.Show("Please Choose a Data Item");
                return;
            }
            // Removing the last entry, or the only one, needs no shift: its slot is simply
            // cleared.
            if ((StDataCount == 1) || (k + 1 == StDataCount))
            {
                SData[k + 1].StFlag = 0;
                SData[k + 1].StItem = "";
                SData[k + 1].StNum = 0;
                SData[k + 1].StVal = 0;
                SData[k + 1].ParameterType = 0;
            }
            else
            {
                int i;

                // Otherwise each later slot moves down one, field by field, and the old last slot
                // is cleared. Example: with three entries and the first selected (k = 0), slot 2
                // moves to 1 and slot 3 to 2, slot 3 is cleared, and two entries remain.
                for (i = k + 1; i < StDataCount; i++)
                {
                    SData[i].StFlag = SData[i + 1].StFlag;
                    SData[i].StItem = SData[i + 1].StItem;
                    SData[i].StNum = SData[i + 1].StNum;
                    SData[i].StVal = SData[i + 1].StVal;
                    SData[i].ParameterType = SData[i + 1].ParameterType;
                }
                SData[StDataCount].StFlag = 0;
                SData[StDataCount].StItem = "";
                SData[StDataCount].StNum = 0;
                SData[StDataCount].StVal = 0;
                SData[StDataCount].ParameterType = 0;
            }
            StDataCount = StDataCount - 1;
            // The selection still points at the removed entry, so the matching line is removed.
            listBoxStationVector.Items.RemoveAt(listBoxStationVector.SelectedIndex);
        }

        /// <summary>
        /// Changes the value of the selected entry and redraws its line in place.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            int k = listBoxStationVector.SelectedIndex;
            if (k == -1)
            {
                MessageBox.Show("Please Choose a Data Item");
                return;
            }
            try
            {

                // The prompt names the station and parameter, for example "Value of SV[ 4,T
                // Total]".
                string paraDesc = "Value of SV[ " + Convert.ToString(SData[k + 1].StNum) + "," + Convert.ToString(SData[k + 1].StItem) + "]";
                FrmReadData readparameter = new FrmReadData(paraDesc);

                double value = SData[k + 1].StVal;
                // If the dialog does not return OK, the current value is kept and shown.
                if (readparameter.ShowDialog() == DialogResult.OK)
                {
                    value = Convert.ToDouble(readparameter.input);
                }


                // The stored value is updated, then the line at the same index is replaced, so
                // list order does not change.
                SData[k + 1].StVal = value;
                listBoxStationVector.Items.RemoveAt(listBoxStationVector.SelectedIndex);
                listBoxStationVector.Items.Insert(k, "St " + SData[k + 1].StNum + " " + SData[k + 1].StItem + " (" + SI[SData[k + 1].ParameterType - 1] + ") = " + value);

            }
            catch
            {
                // Non-numeric input throws before StVal changes, so the entry keeps its old value.
                MessageBox.Show("Input Data wrong!");
            }
        }

        /// <summary>
        /// Empties the list and clears the flag and value of slots 1 to StDataCount. The other
        /// fields stay until Add overwrites all five.
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            listBoxStationVector.Items.Clear();
            int i;
            for (i = 1; i <= StDataCount; i++)
            {
                SData[i].StFlag = 0;
                SData[i].StVal = 0;
            }
            StDataCount = 0;
        }

        /// <summary>
        /// Blanks the list, number and value boxes 1 to 14 and the four station boxes, and gives
        /// every SData slot a new svector. Blanking the station boxes raises their handlers, which
        /// store 0 for each station in the brick. Boxes 15 to 20, variables, handle and explanation
        /// are left as they are, and Save then requires every visible blank box to be filled.
        /// </summary>
        private void mnuFileReset_Click(object sender, System.EventArgs e)
        {
            listBoxStationVector.Items.Clear();
            textBoxBrickDataNo1.Text = "";
            textBoxBrickData1.Text = "";
            textBoxBrickDataNo2.Text = "";
            textBoxBrickData2.Text = "";
            textBoxBrickDataNo3.Text = "";
            textBoxBrickData3.Text = "";
            textBoxBrickDataNo4.Text = "";
            textBoxBrickData4.Text = "";
            textBoxBrickDataNo5.Text = "";
            textBoxBrickData5.Text = "";
            textBoxBrickDataNo6.Text = "";
            textBoxBrickData6.Text = "";
            textBoxBrickDataNo7.Text = "";
            textBoxBrickData7.Text = "";
            textBoxBrickDataNo8.Text = "";
            textBoxBrickData8.Text = "";
            textBoxBrickDataNo9.Text = "";
            textBoxBrickData9.Text = "";
            textBoxBrickDataNo10.Text = "";
            textBoxBrickData10.Text = "";
            textBoxBrickDataNo11.Text = "";
            textBoxBrickData11.Text = "";
            textBoxBrickDataNo12.Text = "";
            textBoxBrickData12.Text = "";
            textBoxBrickDataNo13.Text = "";
            textBoxBrickData13.Text = "";
            textBoxBrickDataNo14.Text = "";
            textBoxBrickData14.Text = "";
            txtInlet1.Text = "";
            txtInlet2.Text = "";
            txtOutlet1.Text = "";
            txtOutlet2.Text = "";

            int i;
            // Slots are replaced rather than cleared, so no field of an old entry survives.
            for (i = 0; i <= 9; i++)
            {
                // Every slot, including slot 0, gets its own empty svector.
                SData[i] = new svector();
            }
            StDataCount = 0;


        }

        /// <summary>
        /// Closes without saving; only Save writes to the files.
        /// </summary>
        private void mnuFileExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any edit is pushed into ModelBricks[tbIndex] straight away, before any save. Empty text
        /// counts as 0, and text outside the Int16 range or not numeric also counts as 0.
        /// </summary>
        private void txtInlet1_TextChanged(object sender, System.EventArgs e)
        {
            int i;
            if (txtInlet1.Text == "")
            {
                i = 0;
            }
            else
            {
                short parsed;
                i = Int16.TryParse(txtInlet1.Text, out parsed) ? parsed : 0;
            }
            // The station choices below are read from the brick, so the new number must be stored
            // before they are rebuilt.
            ModelBricks[tbIndex].StationIn1 = i;
            // Rebuilds the choices from scratch: one entry for each visible station label, in the
            // order inlet 1, inlet 2, outlet 1, outlet 2, each taken from the brick. Example: the
            // divergent nozzle shows all four labels, so four choices appear.
            int ComboBoxSVInOutItemsCount = comboBoxSVInOut.Items.Count;
            for (int k = ComboBoxSVInOutItemsCount - 1; k >= 0; k--)
            {
                comboBoxSVInOut.Items.RemoveAt(k);
            }
            if (labInlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn1);
            }
            if (labInlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn2);
            }
            if (labOutlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut1);
            }
            if (labOutlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut2);
            }
            // The first choice is selected after each rebuild, so editing any station resets the
            // chosen station to the first one.
            if (comboBoxSVInOut.Items.Count > 0)
            {
                comboBoxSVInOut.Text = Convert.ToString(comboBoxSVInOut.Items[0]);
            }

        }

        /// <summary>
        /// Same steps as txtInlet1_TextChanged, storing the second inlet station.
        /// </summary>
        private void txtInlet2_TextChanged(object sender, System.EventArgs e)
        {
            int i;
            if (txtInlet2.Text == "")
            {
                i = 0;
            }
            else
            {
                short parsed;
                i = Int16.TryParse(txtInlet2.Text, out parsed) ? parsed : 0;
            }
            ModelBricks[tbIndex].StationIn2 = i;
            int ComboBoxSVInOutItemsCount = comboBoxSVInOut.Items.Count;
            for (int k = ComboBoxSVInOutItemsCount - 1; k >= 0; k--)
            {
                comboBoxSVInOut.Items.RemoveAt(k);
            }
            if (labInlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn1);
            }
            if (labInlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn2);
            }
            if (labOutlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut1);
            }
            if (labOutlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut2);
            }
            if (comboBoxSVInOut.Items.Count > 0)
            {
                comboBoxSVInOut.Text = Convert.ToString(comboBoxSVInOut.Items[0]);
            }

        }


        /// <summary>
        /// Same steps, storing the first outlet station; the burner handle uses this station as its
        /// number.
        /// </summary>
        private void txtOutlet1_TextChanged(object sender, System.EventArgs e)
        {
            int i;
            if (txtOutlet1.Text == "")
            {
                i = 0;
            }
            else
            {
                short parsed;
                i = Int16.TryParse(txtOutlet1.Text, out parsed) ? parsed : 0;
            }
            ModelBricks[tbIndex].StationOut1 = i;
            int ComboBoxSVInOutItemsCount = comboBoxSVInOut.Items.Count;
            for (int k = ComboBoxSVInOutItemsCount - 1; k >= 0; k--)
            {
                comboBoxSVInOut.Items.RemoveAt(k);
            }
            if (labInlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn1);
            }
            if (labInlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn2);
            }
            if (labOutlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut1);
            }
            if (labOutlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut2);
            }
            if (comboBoxSVInOut.Items.Count > 0)
            {
                comboBoxSVInOut.Text = Convert.ToString(comboBoxSVInOut.Items[0]);
            }

        }


        /// <summary>
        /// Same steps, storing the second outlet station, which the nozzles use as ambient.
        /// </summary>
        private void txtOutlet2_TextChanged(object sender, System.EventArgs e)
        {
            int i;
            if (txtOutlet2.Text == "")
            {
                i = 0;
            }
            else
            {
                short parsed;
                i = Int16.TryParse(txtOutlet2.Text, out parsed) ? parsed : 0;
            }
            ModelBricks[tbIndex].StationOut2 = i;
            int ComboBoxSVInOutItemsCount = comboBoxSVInOut.Items.Count;
            for (int k = ComboBoxSVInOutItemsCount - 1; k >= 0; k--)
            {
                comboBoxSVInOut.Items.RemoveAt(k);
            }
            if (labInlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn1);
            }
            if (labInlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationIn2);
            }
            if (labOutlet1.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut1);
            }
            if (labOutlet2.Visible == true)
            {
                comboBoxSVInOut.Items.Add(ModelBricks[tbIndex].StationOut2);
            }
            if (comboBoxSVInOut.Items.Count > 0)
            {
                comboBoxSVInOut.Text = Convert.ToString(comboBoxSVInOut.Items[0]);
            }

        }

        private void checkBoxBrickData2_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void checkBoxBrickData6_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void checkBoxBrickData8_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Same as File &gt; Return: closes without saving.
        /// </summary>
        private void menuReturn_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens a modeless map window for this brick. The map numbers are those read in Load, so
        /// edits to map boxes only take effect after saving and reopening the form.
        /// </summary>
        private void menuMap_Click(object sender, System.EventArgs e)
        {
            int ColorMode = 0;
            // Both zero means nothing to draw; this is always the case for a new model.
            if (MapNumber1 == 0 && MapNumber2 == 0)
            {
                MessageBox.Show("No maps to show!");
                return;
            }
            if (BrickName == "COMPRE")
            {
                // The color mode comes from value box 18 for compressors and box 16 for turbines:
                // 2 gives mode 1, and any other whole number gives 0. Convert.ToInt16 needs
                // whole-number text here.
                ColorMode = Convert.ToInt16(textBoxBrickData18.Text);
                if (ColorMode == 2)
                {
                    ColorMode = 1;
                }
                else
                {
                    ColorMode = 0;
                }
                FrmDrawMaps drawmaps = new FrmDrawMaps(BrickName, BrickOrder, MapNumber1, MapNumber2, ColorMode, FortranFilePathNameStr, FortranFileNameStr);
                drawmaps.Show();
            }
            // The burner, duct and nozzles pass color mode 0.
            if (BrickName == "BURNER")
            {
                FrmDrawMaps drawmaps = new FrmDrawMaps(BrickName, BrickOrder, MapNumber1, MapNumber2, ColorMode, FortranFilePathNameStr, FortranFileNameStr);
                drawmaps.Show();
            }
            if (BrickName == "TURBIN")
            {
                ColorMode = Convert.ToInt16(textBoxBrickData16.Text);
                if (ColorMode == 2)
                {
                    ColorMode = 1;
                }
                else
                {
                    ColorMode = 0;
                }
                FrmDrawMaps drawmaps = new FrmDrawMaps(BrickName, BrickOrder, MapNumber1, MapNumber2, ColorMode, FortranFilePathNameStr, FortranFileNameStr);
                drawmaps.Show();
            }
            if (BrickName == "DUCTER")
            {
                FrmDrawMaps drawmaps = new FrmDrawMaps(BrickName, BrickOrder, MapNumber1, MapNumber2, ColorMode, FortranFilePathNameStr, FortranFileNameStr);
                drawmaps.Show();
            }
            if (BrickName == "NOZCON")
            {
                FrmDrawMaps drawmaps = new FrmDrawMaps(BrickName, BrickOrder, MapNumber1, MapNumber2, ColorMode, FortranFilePathNameStr, FortranFileNameStr);
                drawmaps.Show();
            }
            if (BrickName == "NOZDIV")
            {
                FrmDrawMaps drawmaps = new FrmDrawMaps(BrickName, BrickOrder, MapNumber1, MapNumber2, ColorMode, FortranFilePathNameStr, FortranFileNameStr);
                drawmaps.Show();
            }
        }


        /// <summary>
        /// Rebuilds the Handle array on every toggle. It starts from three fresh entries and, when
        /// the box is checked, fills only the entry for this brick type; unchecking leaves all
        /// three fresh.
        /// </summary>
        private void checkBoxHandle_CheckedChanged(object sender, System.EventArgs e)
        {
            int i;
            for (i = 0; i < 3; i++)
            {
                Handle[i] = new ODData();
            }
            // Compressor handle: number 2 and value 2, taken from the brick as loaded or last
            // saved rather than from the text boxes.
            if (BrickName == "COMPRE" && checkBoxHandle.Checked == true)
            {
                Handle[0].BrickName = "COMPRE";
                Handle[0].Order = BrickOrder;
                Handle[0].BDSVNumber = ModelBricks[tbIndex].BrickNo2;
                Handle[0].Vector = 0;
                Handle[0].Unit = "";
                Handle[0].Value = ModelBricks[tbIndex].BrickData2;
                // A stored value of -1 is passed on as 1.
                if (Handle[0].Value == -1)
                {
                    Handle[0].Value = 1;
                }
            }
            else if (BrickName == "BURNER" && checkBoxHandle.Checked == true)
            {
                // Burner handle: outlet 1 as its number, vector 6 and unit "K". Its value comes
                // from the last flagged slot 1 to 3 whose ParameterType is 6 (T Total); with no
                // such slot it keeps the fresh entry's value.
                Handle[1].BrickName = "BURNER";
                Handle[1].Order = BrickOrder;
                Handle[1].BDSVNumber = ModelBricks[tbIndex].StationOut1;
                Handle[1].Vector = 6;
                Handle[1].Unit = "K";
                int j;
                for (j = 1; j <= 3; j++)
                {
                    if (SData[j].StFlag == 1 && SData[j].ParameterType == 6)
                    {
                        Handle[1].Value = SData[j].StVal;
                    }
                }
            }
            else if (BrickName == "TURBIN" && checkBoxHandle.Checked == true)
            {
                // Turbine handle: number 1 and value 1 of the brick, with unit "W".
                Handle[2].BrickName = "TURBIN";
                Handle[2].Order = BrickOrder;
                Handle[2].BDSVNumber = ModelBricks[tbIndex].BrickNo1;
                Handle[2].Vector = 0;
                Handle[2].Unit = "W";
                Handle[2].Value = ModelBricks[tbIndex].BrickData1;
            }
        }

        /// <summary>
        /// Numbers this brick's boxes on from the previous brick: box 1 gets one more than the end
        /// number from GetLastBN, and each following box one more than the box before. Only the
        /// text boxes change; nothing is stored until Save.
        /// </summary>
        private void buttonUpdateBN_Click(object sender, System.EventArgs e)
        {
            int total;
            int c1;
            c1 = 1;
            // total is how many boxes to fill. Example: total 6 and LastBrickEndBN 30 give 31 to
            // 36.
            total = NoBD[TagList[tbIndex]];
            // Must run before box 1 is written, since it sets LastBrickEndBN.
            GetLastBN();

            textBoxBrickDataNo1.Text = Convert.ToString(LastBrickEndBN + 1);
            // PERFOR always gets four numbers, whatever its NoBD count.
            if (ModelBricks[tbIndex].BrickName == "PERFOR")
            {
                c1 = Convert.ToInt16(textBoxBrickDataNo1.Text);
                textBoxBrickDataNo2.Text = Convert.ToString(c1 + 1);
                c1 = Convert.ToInt16(textBoxBrickDataNo2.Text);
                textBoxBrickDataNo3.Text = Convert.ToString(c1 + 1);
                c1 = Convert.ToInt16(textBoxBrickDataNo3.Text);
                textBoxBrickDataNo4.Text = Convert.ToString(c1 + 1);
            }
            else
            {
                // Each step reads back the box just written as an Int16, so a number above 32767
                // throws. Boxes past total keep their text.
                if (total > 1)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo1.Text);
                    textBoxBrickDataNo2.Text = Convert.ToString(c1 + 1);
                }
                if (total > 2)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo2.Text);
                    textBoxBrickDataNo3.Text = Convert.ToString(c1 + 1);
                }
                if (total > 3)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo3.Text);
                    textBoxBrickDataNo4.Text = Convert.ToString(c1 + 1);
                }
                if (total > 4)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo4.Text);
                    textBoxBrickDataNo5.Text = Convert.ToString(c1 + 1);
                }
                if (total > 5)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo5.Text);
                    textBoxBrickDataNo6.Text = Convert.ToString(c1 + 1);
                }
                if (total > 6)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo6.Text);
                    textBoxBrickDataNo7.Text = Convert.ToString(c1 + 1);
                }
                if (total > 7)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo7.Text);
                    textBoxBrickDataNo8.Text = Convert.ToString(c1 + 1);
                }
                if (total > 8)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo8.Text);
                    textBoxBrickDataNo9.Text = Convert.ToString(c1 + 1);
                }
                if (total > 9)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo9.Text);
                    textBoxBrickDataNo10.Text = Convert.ToString(c1 + 1);
                }
                if (total > 10)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo10.Text);
                    textBoxBrickDataNo11.Text = Convert.ToString(c1 + 1);
                }
                if (total > 11)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo11.Text);
                    textBoxBrickDataNo12.Text = Convert.ToString(c1 + 1);
                }
                if (total > 12)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo12.Text);
                    textBoxBrickDataNo13.Text = Convert.ToString(c1 + 1);
                }
                if (total > 13)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo13.Text);
                    textBoxBrickDataNo14.Text = Convert.ToString(c1 + 1);
                }
                if (total > 14)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo14.Text);
                    textBoxBrickDataNo15.Text = Convert.ToString(c1 + 1);
                }
                if (total > 15)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo15.Text);
                    textBoxBrickDataNo16.Text = Convert.ToString(c1 + 1);
                }
                if (total > 16)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo16.Text);
                    textBoxBrickDataNo17.Text = Convert.ToString(c1 + 1);
                }
                if (total > 17)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo17.Text);
                    textBoxBrickDataNo18.Text = Convert.ToString(c1 + 1);
                }
                if (total > 18)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo18.Text);
                    textBoxBrickDataNo19.Text = Convert.ToString(c1 + 1);
                }
                if (total > 19)
                {
                    c1 = Convert.ToInt16(textBoxBrickDataNo19.Text);
                    textBoxBrickDataNo20.Text = Convert.ToString(c1 + 1);
                }
            }





        }

        /// <summary>
        /// Empty; the variable check states are read only when saving.
        /// </summary>
        private void checkBoxVariable1_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void checkBoxVariable2_CheckedChanged(object sender, System.EventArgs e)
        {

        }

    }
}
