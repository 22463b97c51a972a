/*
 * Shows a component's performance maps on a chart and can overlay the engine's working line on
 * them. Load reads the scaling factors and working-line data through MapOperations, loads either
 * one variable-geometry map, indexed by angle, or two fixed maps, and sets which controls are
 * visible and enabled for the component name. The event handlers change shared fields (MapType,
 * MapGroup, MAPIndex, ANGIndex), rebuild the plotted map objects and then call DrawMap, which
 * clears the chart and fills it again from whichever map object those fields select. The plotted
 * maps are rebuilt through PassVariableMapData and PassFixedMapData from the maps read at load, so
 * scaling starts again from those each time. DrawWorkingLine only appends points to the last
 * series that DrawMap creates, which DrawMap leaves empty, so it must always run after DrawMap.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using PYTHIA;

namespace PYTHIA
{
    public partial class FrmDrawMaps : Form
    {
        /// <summary>
        /// Only stores the arguments. No file is read until FrmDrawMaps_Load runs, so every map and
        /// factor field keeps its placeholder value until the form loads.
        /// </summary>
        public FrmDrawMaps(string ComponentName1, int BrickOrder1, int MapNumber01, int MapNumber02, int EngGeometry1, string ModelPathNameStr1, string ModelNameStr1)
        {
            // Must run first so that the controls exist. The designer code sets
            // radioButton11.Checked before it attaches that button's CheckedChanged handler, so no
            // handler fires during this call.
            InitializeComponent();
            
            this.ComponentName = ComponentName1;
            this.BrickOrder = BrickOrder1;

            this.MapNumber1 = MapNumber01;
            this.MapNumber2 = MapNumber02;

            this.EngGeometry = EngGeometry1;
            this.ModelPathNameStr = ModelPathNameStr1;
            this.ModelNameStr = ModelNameStr1;
        }

        /// <summary>
        /// One-based number of the map to read when Source Maps is chosen. It starts at 1, so
        /// radioButton2_CheckedChanged selects combo index 0 the first time.
        /// </summary>
        private int MAPIndex = 1;
        /// <summary>
        /// Index into the third dimension of the variable map's BX, CX and DX arrays, which selects
        /// the slice for one angle. It starts at 1 and is set again from
        /// comboBoxIGVAngles.SelectedIndex.
        /// </summary>
        private int ANGIndex = 1;
        /// <summary>
        /// 1 plots BX as Y (the first button), 2 plots DX as Y (the second button). DrawWorkingLine
        /// also uses it to choose WorkingLineY1 or WorkingLineY2.
        /// </summary>
        private int MapType = 1;
        /// <summary>
        /// 1 means the first map group (MapNumber1, FixedGeometryMap1) is plotted, 2 means the
        /// second (MapNumber2, FixedGeometryMap2). BURNER, DUCTER and the nozzle components use it
        /// to choose the axes and the data.
        /// </summary>
        private int MapGroup = 1;
        private int NumberOfMaps;
        private int NumberOfAngles;
        /// <summary>
        /// Replaced by the variable map's ANG array in Load when EngGeometry is 1. Otherwise it
        /// stays a six-element array of zeros, and NumberOfAngles still reads its length.
        /// </summary>
        private double[] IGVAngles = new double[6];
        private int BrickOrder;
        private string ModelPathNameStr = "";
        private string ModelNameStr = "";
        private string ComponentName = "";

        /// <summary>
        /// Design-point scaling factor tables. Load fills every cell with 1.0 before reading the
        /// file, so the scaling calls receive neutral factors wherever the file supplies none. The
        /// ducter table has ten rows and the others have five.
        /// </summary>
        private double[,] SFcompre = new double[5, 3];
        private double[,] SFburner = new double[5, 3];
        private double[,] SFturbin = new double[5, 3];
        private double[,] SFducter = new double[10, 3];

        /// <summary>
        /// Curve count and points per curve for the map being drawn, taken from the map's nCN and
        /// nPOINTS. DrawWorkingLine uses NumOfSets to find the working-line series name.
        /// </summary>
        private int NumOfSets;
        private int NumOfPoints;
        /// <summary>
        /// Allocated again in every DrawMap call as [curve, point], so their size always matches
        /// the map that was last drawn.
        /// </summary>
        private double[,] XValues;
        private double[,] YValues;

        /// <summary>
        /// One-cell placeholders. GetWoringLine replaces them by reference with the loaded data.
        /// </summary>
        private double[,,] COMPRE_workingline = new double[1, 1, 1];
        private double[,,] BURNER_workingline = new double[1, 1, 1];
        private double[,,] TURBIN_workingline = new double[1, 1, 1];

        private int NumWorkingLinePoints;
        /// <summary>
        /// Filled by GetComponentWorkingLine. WorkingLineY1 pairs with MapType 1 and WorkingLineY2
        /// with MapType 2, and both share WorkingLineX.
        /// </summary>
        private double[] WorkingLineX;
        private double[] WorkingLineY1;
        private double[] WorkingLineY2;
        /// <summary>
        /// 1 selects the variable-geometry path (angle-indexed arrays) and 0 the fixed-geometry
        /// path. Load forces 0 for BURNER, DUCTER, NOZCON and NOZDIV.
        /// </summary>
        private int EngGeometry;
        /// <summary>
        /// Working-line point count returned by GetWoringLine. DrawWorkingLine uses it as its loop
        /// bound, so each working-line array must hold at least this many values.
        /// </summary>
        private int NumberofData;

        /// <summary>
        /// Error text from the MapOperations calls. Load treats an empty string as success, and
        /// each call overwrites the previous value.
        /// </summary>
        private string NCodeError = "";

        /// <summary>
        /// VariableGeometryMap is the map that DrawMap plots. VariableGeometryMap0 keeps the map
        /// read for MapNumber1 at load, and the Used Map paths rebuild the plotted map from it
        /// before they scale again.
        /// </summary>
        private classVariableMap VariableGeometryMap = new classVariableMap(1, 1, 1);
        private classVariableMap VariableGeometryMap0 = new classVariableMap(1, 1, 1);

        /// <summary>
        /// FixedGeometryMap1 and FixedGeometryMap2 are plotted for groups 1 and 2.
        /// FixedGeometryMap01 and FixedGeometryMap02 keep the maps read at load and are the sources
        /// for rebuilding.
        /// </summary>
        private classFixedMap FixedGeometryMap1 = new classFixedMap(1, 1);
        private classFixedMap FixedGeometryMap2 = new classFixedMap(1, 1);

        private classFixedMap FixedGeometryMap01 = new classFixedMap(1, 1);
        private classFixedMap FixedGeometryMap02 = new classFixedMap(1, 1);

        private string ChartTopic;
        /// <summary>
        /// Series names, one per curve plus a last entry, "Working Line". The chart looks series up
        /// by these names, so the names within one draw must be unique.
        /// </summary>
        private string[] SetTopic;
        private string XaxisName, YaxisName;

        /// <summary>
        /// A value of 0 means that group has no map. Load then hides that group's box and its
        /// selector radio button.
        /// </summary>
        private int MapNumber1, MapNumber2;

        /// <summary>
        /// DPSFfileexist gates every scaling step and the working-line checkbox handler.
        /// WorkingLineExist decides whether the selection controls stay enabled.
        /// </summary>
        private bool DPSFfileexist = false;
        private bool WorkingLineExist = false;

        private void FrmDrawMaps_Load(object sender, EventArgs e)
        {
            // Sets the factors to 1.0 before any file read, so a missing or partial DPSF file
            // leaves neutral factors behind and not zeros.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    SFcompre[i, j] = 1.0; SFburner[i, j] = 1.0; SFturbin[i, j] = 1.0;
                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    SFducter[i, j] = 1.0;
                }
            }

            // Plain concatenation, so ModelPathNameStr must end with a path separator. For example
            // "models/" and "eng" give "models/eng_DPSF.dat".
            string DParch = ModelPathNameStr + ModelNameStr + "_DPSF.dat";
            if (File.Exists(DParch)) DPSFfileexist = true;
            else DPSFfileexist = false;

            if (DPSFfileexist)
            {
                // GetDPSF fills the four tables by reference and can also clear DPSFfileexist,
                // which changes every later scaling decision.
                NCodeError = MapOperations.GetDPSF(ModelPathNameStr, ModelNameStr, ref SFcompre, ref SFburner, ref SFturbin, ref SFducter, ref DPSFfileexist);

                // A read error only disables the selection controls. Load still goes on to read
                // maps and draw.
                if (NCodeError != "")
                {
                    this.groupBoxMapSelection1.Enabled = false;
                    this.groupBoxMapSelection2.Enabled = false;
                    this.groupBoxMapOperation.Enabled = false;
                    this.radioButtonGroup1.Enabled = false;
                    this.radioButtonGroup2.Enabled = false;
                }
            }

            NumberofData = 0;
            // NumberofData is reset first and then filled by reference, together with the three
            // component working-line arrays.
            WorkingLineExist = MapOperations.GetWoringLine(ModelPathNameStr, ModelNameStr, ref NumberofData, ref COMPRE_workingline, ref BURNER_workingline, ref TURBIN_workingline);

            if (WorkingLineExist)
            {
                // Pulls out of the three tables the working line for this component and its
                // BrickOrder, as X plus two Y arrays.
                NCodeError = MapOperations.GetComponentWorkingLine(ComponentName, BrickOrder, NumberofData, COMPRE_workingline, BURNER_workingline, TURBIN_workingline, ref WorkingLineX, ref WorkingLineY1, ref WorkingLineY2);
            }
            else
            {
                // Without a working line every map control is disabled, so the user can only view
                // the initial plot.
                this.groupBoxMapSelection1.Enabled = false;
                this.groupBoxMapSelection2.Enabled = false;
                this.groupBoxMapOperation.Enabled = false;
                this.radioButtonGroup1.Enabled = false;
                this.radioButtonGroup2.Enabled = false;
            }

            // The three branches do not overlap, so at most one message appears: one for each
            // missing input, or a combined one when both are missing.
            if (DPSFfileexist == false && WorkingLineExist == true)
            {
                System.Windows.Forms.MessageBox.Show("DP Scaling Factors unavailable!");
            }
            if (DPSFfileexist == true && WorkingLineExist == false)
            {
                System.Windows.Forms.MessageBox.Show("Working line unavailable!");
            }
            if (DPSFfileexist == false && WorkingLineExist == false)
            {
                System.Windows.Forms.MessageBox.Show("DP Scaling Factors & Working line unavailable!");
            }

            // Starts in Used Map mode. Both values match the designer defaults, so no
            // CheckedChanged handler fires here.
            this.radioButton11.Checked = true; this.radioButton12.Checked = false;
            // The map-number combos stay disabled in Used Map mode because the map number comes
            // from the constructor. radioButton2_CheckedChanged enables the first combo.
            this.comboBoxMapNumbers1.Enabled = false; this.comboBoxMapNumbers2.Enabled = false;

            this.textBoxUsedMapNo1.Text = Convert.ToString(MapNumber1);
            this.textBoxUsedMapNo2.Text = Convert.ToString(MapNumber2);

            this.button1.Visible = true;
            this.button2.Visible = true;
            // Green marks the active plot type. MapType defaults to 1, which matches the first
            // button.
            this.button1.BackColor = System.Drawing.Color.Green;
            this.button2.BackColor = System.Drawing.Color.Silver;
            // These components have only fixed maps and no choice of plot type, so both buttons
            // are hidden and EngGeometry is forced to 0, whatever the constructor received.
            if (ComponentName == "BURNER" || ComponentName == "DUCTER" || ComponentName == "NOZCON" || ComponentName == "NOZDIV")
            {
                EngGeometry = 0;
                this.button1.Visible = false;
                this.button2.Visible = false;
            }
            if (EngGeometry == 1)
            {
                labelIGVAngles.Visible = true;
                comboBoxIGVAngles.Visible = true;

                // Only MapNumber1 is read on the variable path. The map's ANG array becomes the
                // list of angles for the angle combo.
                VariableGeometryMap0 = MapOperations.GetVariableMap(ModelPathNameStr, ComponentName, MapNumber1, ref NCodeError);
                IGVAngles = VariableGeometryMap0.ANG;

                // The plotted map is derived from VariableGeometryMap0, so scaling can be applied
                // to it without touching the map that was read at load.
                VariableGeometryMap = MapOperations.PassVariableMapData(VariableGeometryMap0, ref NCodeError);

                // Scaling applies only when the box is ticked and the DPSF file was found. The
                // compressor and turbine tables are the only factors this call takes.
                if (checkBoxMapScaling.Checked == true && DPSFfileexist == true)
                {
                    NCodeError = MapOperations.VariableMapScaling(ComponentName, BrickOrder, SFcompre, SFturbin, ref VariableGeometryMap);
                }
            }
            else if (EngGeometry == 0)
            {
                labelIGVAngles.Visible = false;
                comboBoxIGVAngles.Visible = false;

                // Both fixed maps are read even when one map number is 0. The visibility code
                // below then hides the group that has no map.
                FixedGeometryMap01 = MapOperations.GetFixedMap(ModelPathNameStr, ComponentName, MapNumber1, ref NCodeError);
                FixedGeometryMap02 = MapOperations.GetFixedMap(ModelPathNameStr, ComponentName, MapNumber2, ref NCodeError);

                FixedGeometryMap1 = MapOperations.PassFixedMapData(FixedGeometryMap01, ref NCodeError);
                FixedGeometryMap2 = MapOperations.PassFixedMapData(FixedGeometryMap02, ref NCodeError);

                if (checkBoxMapScaling.Checked == true && DPSFfileexist == true)
                {
                    NCodeError = MapOperations.FixedMapScaling(ComponentName, BrickOrder, SFcompre, SFburner, SFturbin, SFducter, ref FixedGeometryMap1, ref FixedGeometryMap2);
                }
            }

            // Visibility rules. Worked example: MapNumber1 = 3 and MapNumber2 = 0 show box 1 and
            // check radioButtonGroup1, hide box 2, and then the block at 607 enables box 1 and
            // hides both selector radios because there is nothing to switch between.
            if (MapNumber1 > 0)
            {
                this.groupBoxMapSelection1.Visible = true;
                this.groupBoxMapSelection2.Enabled = false;
                // Checking radioButtonGroup1 here raises radioButtonGroup1_CheckedChanged in the
                // middle of Load, which sets MapGroup to 1 and already calls DrawMap with the maps
                // loaded so far.
                this.radioButtonGroup1.Visible = true; this.radioButtonGroup1.Checked = true;
            }
            else
            {
                this.groupBoxMapSelection1.Visible = false;
                this.radioButtonGroup1.Visible = false; this.radioButtonGroup1.Checked = false;
            }

            if (MapNumber2 > 0)
            {
                this.groupBoxMapSelection2.Visible = true;

                this.radioButtonGroup2.Visible = true;
            }
            else
            {
                this.groupBoxMapSelection2.Visible = false;
                this.radioButtonGroup2.Visible = false;
            }

            // With only the second map present, its box is enabled directly and the selector
            // radios are hidden.
            if (MapNumber1 == 0 && MapNumber2 > 0)
            {
                this.groupBoxMapSelection2.Enabled = true;

                this.radioButtonGroup1.Visible = false;
                this.radioButtonGroup2.Visible = false;
            }
            if (MapNumber1 > 0 && MapNumber2 == 0)
            {
                this.groupBoxMapSelection1.Enabled = true;

                this.radioButtonGroup1.Visible = false;
                this.radioButtonGroup2.Visible = false;
            }

            // If both map numbers are 0, MapGroup keeps its initial value of 1.
            if (MapNumber1 > 0)
            {
                MapGroup = 1;
            }
            else if (MapNumber1 == 0 && MapNumber2 > 0)
            {
                MapGroup = 2;
            }

            //Initialize the datas according to component
            if (ComponentName == "COMPRE")
            {
                // NumberOfMaps is the number of entries offered in the Source Maps combo.
                // NumberOfAngles is 6 when IGVAngles was not replaced by a variable map.
                NumberOfMaps = 10; NumberOfAngles = IGVAngles.GetLength(0);
                button1.Text = "PR vs WAC"; button2.Text = "ETA vs WAC";
            }
            if (ComponentName == "BURNER")
            {
                NumberOfMaps = 1; NumberOfAngles = 1;
            }
            if (ComponentName == "TURBIN")
            {
                NumberOfMaps = 12; NumberOfAngles = IGVAngles.GetLength(0);
                button1.Text = "DH vs TF"; button2.Text = "ETA vs TF";
            }
            if (ComponentName == "DUCTER")
            {
                this.button1.Visible = false;
                this.button2.Visible = false;
                NumberOfMaps = 1; NumberOfAngles = 1;
            }
            if (ComponentName == "NOZCON")
            {
                NumberOfMaps = 1; NumberOfAngles = 1;
                this.button1.Visible = false;
                this.button2.Visible = false;
            }
            if (ComponentName == "NOZDIV")
            {
                NumberOfMaps = 1; NumberOfAngles = 1;
                this.button1.Visible = false;
                this.button2.Visible = false;
            }

            //set up components infomation according to the selected map group
            {
                // Compressor and turbine list every source map as "Map No.n", with n from 1 to
                // NumberOfMaps. The other components list only their own map numbers.
                if (ComponentName == "COMPRE" || ComponentName == "TURBIN")
                {
                    for (int i = 0; i < NumberOfMaps; i++)
                    {
                        comboBoxMapNumbers1.Items.Add("Map No." + Convert.ToString(i + 1));
                    }

                    // Shows the map in use as text. It does not change MAPIndex, so the source-map
                    // index still starts at 1.
                    comboBoxMapNumbers1.Text = "Map No." + Convert.ToString(MapNumber1);

                    if (EngGeometry == 1)
                    {
                        for (int i = 0; i < NumberOfAngles; i++)
                        {
                            comboBoxIGVAngles.Items.Add(Convert.ToString(IGVAngles[i]));
                        }

                        // ANGIndex is still 1 at this point, so the text shows the second angle,
                        // and IGVAngles needs at least two entries.
                        comboBoxIGVAngles.Text = Convert.ToString(IGVAngles[ANGIndex]);

                        if (comboBoxIGVAngles.SelectedIndex == -1)
                        {
                            // Setting SelectedIndex raises comboBoxIGVAngles_SelectedIndexChanged.
                            // It sets ANGIndex to 0 and rebuilds map MapNumber1, scaled if the
                            // box is ticked, before the final DrawMap.
                            comboBoxIGVAngles.SelectedIndex = 0;
                        }
                    }
                }
                else if (ComponentName == "BURNER")
                {
                    // Each burner combo holds exactly one entry, the map passed to the
                    // constructor, so index 0 is the only valid selection.
                    comboBoxMapNumbers1.Items.Add("Efficiency Map " + Convert.ToString(MapNumber1));
                    comboBoxMapNumbers2.Items.Add("Pressure Loss Map " + Convert.ToString(MapNumber2));

                    comboBoxMapNumbers1.Text = "Efficiency Map " + Convert.ToString(MapNumber1);
                    comboBoxMapNumbers2.Text = "Pressure Loss Map " + Convert.ToString(MapNumber2);

                    // Selecting index 0 raises comboBoxMapNumbers_SelectedIndexChanged. In Used
                    // Map mode that handler reads FixedGeometryMap1 from the file again and draws
                    // it. comboBoxMapNumbers2 has no handler attached, so selecting in it changes
                    // only the display.
                    if (comboBoxMapNumbers1.SelectedIndex == -1)
                    {
                        comboBoxMapNumbers1.SelectedIndex = 0;
                    }
                    if (comboBoxMapNumbers2.SelectedIndex == -1)
                    {
                        comboBoxMapNumbers2.SelectedIndex = 0;
                    }
                }
                else if (ComponentName == "DUCTER")
                {
                    comboBoxMapNumbers1.Items.Add("Efficiency Map " + Convert.ToString(MapNumber1));

                    comboBoxMapNumbers1.Text = "Efficiency Map " + Convert.ToString(MapNumber1);

                    if (comboBoxMapNumbers1.SelectedIndex == -1)
                    {
                        comboBoxMapNumbers1.SelectedIndex = 0;
                    }
                }
                else if (ComponentName == "NOZCON" || ComponentName == "NOZDIV")
                {
                    comboBoxMapNumbers1.Items.Add("PRC Map " + Convert.ToString(MapNumber1));
                    comboBoxMapNumbers2.Items.Add("VCoef Map " + Convert.ToString(MapNumber2));

                    comboBoxMapNumbers1.Text = "PRC Map " + Convert.ToString(MapNumber1);
                    comboBoxMapNumbers2.Text = "VCoef Map " + Convert.ToString(MapNumber2);

                    // The nozzle combos are selected only when that map exists, so a missing map
                    // does not trigger a reload through the handler.
                    if (MapNumber1 > 0 && comboBoxMapNumbers1.SelectedIndex == -1)
                    { comboBoxMapNumbers1.SelectedIndex = 0; }
                    if (MapNumber2 > 0 && comboBoxMapNumbers2.SelectedIndex == -1)
                    { comboBoxMapNumbers2.SelectedIndex = 0; }

                }
            }

            // The final draw for the load. The working line is never overlaid here, because the
            // working-line checkbox starts unticked.
            this.DrawMap();
        }

        private void menuReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches to the first plot type and redraws. The working line follows only in Used Map
        /// mode with its box ticked, because DrawMap has just removed it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.MapType = 1;
            this.button1.BackColor = System.Drawing.Color.Green;
            this.button2.BackColor = System.Drawing.Color.Silver;
            this.DrawMap();

            // The working line is overlaid only for components whose data this form holds:
            // compressor, burner or turbine.
            if (checkBoxShowWorkingLine.Checked == true && radioButton11.Checked == true)
            {
                if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
                {
                    this.DrawWorkingLine();
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Same steps as button1_Click but with MapType 2, so DrawMap plots DX and
            // DrawWorkingLine uses WorkingLineY2.
            this.MapType = 2;
            this.button1.BackColor = System.Drawing.Color.Silver;
            this.button2.BackColor = System.Drawing.Color.Green;
            this.DrawMap();

            if (checkBoxShowWorkingLine.Checked == true && radioButton11.Checked == true)
            {
                if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
                {
                    this.DrawWorkingLine();
                }
            }
        }

        #region Functions
        //函数：添加一份曲线图
        private void DrawMap()
        {
            // First picks the chart title and axis names from the component and the current
            // MapType or MapGroup, then rebuilds every series. The title always uses MAPIndex,
            // even in Used Map mode.
            if (ComponentName == "COMPRE")
            {
                ChartTopic = "COMPRESSOR MAP " + Convert.ToString(MAPIndex);
                if (MapType == 1)
                { XaxisName = "WAC"; YaxisName = "PR"; }
                else if (MapType == 2)
                { XaxisName = "WAC"; YaxisName = "ETA"; }
            }
            else if (ComponentName == "BURNER")
            {
                ChartTopic = "BURNER MAP " + Convert.ToString(MAPIndex);
                // The burner has no plot-type buttons, so the axes follow MapGroup: group 1 is the
                // efficiency map and group 2 the pressure-loss map.
                if (this.MapGroup == 1)
                { XaxisName = "DT"; YaxisName = "ETA"; }
                else
                { XaxisName = "Mach No."; YaxisName = "dP/P"; }
            }
            else if (ComponentName == "TURBIN")
            {
                ChartTopic = "TURBINE MAP " + Convert.ToString(MAPIndex);
                if (MapType == 1)
                { XaxisName = "DH"; YaxisName = "TF"; }
                else if (MapType == 2)
                { XaxisName = "DH"; YaxisName = "ETA"; }
            }
            else if (ComponentName == "DUCTER")
            {
                ChartTopic = "DUCTER MAP " + Convert.ToString(MAPIndex);
                if (MapGroup == 1)
                { YaxisName = "dP/P"; XaxisName = "Mach No."; }
                else if (MapGroup == 2)
                { YaxisName = "dP/P"; XaxisName = "Mach No."; }
            }
            else if (ComponentName == "NOZCON")
            {
                ChartTopic = "NOZCON MAP " + Convert.ToString(MAPIndex);
                if (MapGroup == 1)
                { YaxisName = "PRC"; XaxisName = "PR"; }
                else if (MapGroup == 2)
                { YaxisName = "VCoef"; XaxisName = "PR"; }
            }
            else if (ComponentName == "NOZDIV")
            {
                ChartTopic = "NOZDIV MAP " + Convert.ToString(MAPIndex);
                if (MapGroup == 1)
                { YaxisName = "PRC"; XaxisName = "PR"; }
                else if (MapGroup == 2)
                { YaxisName = "VCoef"; XaxisName = "PR"; }
            }

            //初始化图表属性
            this.chartCurves.ChartAreas[0].AxisX.IsStartedFromZero = false;
            // IsStartedFromZero is off on both axes so that they fit the data range and do not
            // stretch down to zero.
            this.chartCurves.ChartAreas[0].AxisY.IsStartedFromZero = false;
            this.chartCurves.ChartAreas[0].AxisX.Title = XaxisName;
            this.chartCurves.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Bold);
            this.chartCurves.ChartAreas[0].AxisY.Title = YaxisName;
            this.chartCurves.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Bold);

            // Variable-geometry path: every value is read at the current ANGIndex slice, so
            // changing the angle changes the curves without changing how many there are.
            if (EngGeometry == 1)
            {
                NumOfSets = VariableGeometryMap.nCN;
                NumOfPoints = VariableGeometryMap.nPOINTS;

                // One more name slot than there are curves. With nCN = 5, indices 0 to 4 name the
                // curves and index 5 is "Working Line".
                SetTopic = new string[NumOfSets + 1];
                XValues = new double[NumOfSets, NumOfPoints];
                YValues = new double[NumOfSets, NumOfPoints];

                if (MapType == 1)
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        for (int j = 0; j < NumOfPoints; j++)
                        {
                            // MapType 1 takes Y from BX and MapType 2 from DX. Any other value
                            // would leave YValues at zero.
                            YValues[i, j] = VariableGeometryMap.BX[i, j, ANGIndex];
                        }
                    }
                }
                else if (MapType == 2)
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        for (int j = 0; j < NumOfPoints; j++)
                        {
                            YValues[i, j] = VariableGeometryMap.DX[i, j, ANGIndex];
                        }
                    }
                }
                for (int i = 0; i < NumOfSets; i++)
                {
                    for (int j = 0; j < NumOfPoints; j++)
                    {
                        XValues[i, j] = VariableGeometryMap.CX[i, j, ANGIndex];
                    }
                }
                for (int i = 0; i < NumOfSets; i++)
                {
                    // Each curve is named after its AX value. Because series are looked up by
                    // name, two AX values that print the same would clash.
                    SetTopic[i] = "CN " + Convert.ToString(VariableGeometryMap.AX[i]);
                }
                SetTopic[NumOfSets] = "Working Line";

                // Clearing removes the working-line points as well, so any caller that wants the
                // overlay has to call DrawWorkingLine after this method.
                chartCurves.Series.Clear();
                for (int i = 0; i < NumOfSets + 1; i++)
                {
                    chartCurves.Series.Add(SetTopic[i]);
                    this.chartCurves.Series[SetTopic[i]].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    chartCurves.Series[SetTopic[i]].BorderWidth = 3;
                }

                for (int i = 0; i < NumOfSets; i++)
                {
                    for (int j = 0; j < NumOfPoints; j++)
                    {
                        this.chartCurves.Series[SetTopic[i]].Points.AddXY(XValues[i, j], YValues[i, j]);
                    }
                }
            }
            else if (EngGeometry == 0)
            {
                // Compressor and turbine always plot FixedGeometryMap1. The other components pick
                // map 1 or map 2 from MapGroup.
                if (ComponentName == "COMPRE" || ComponentName == "TURBIN")
                {
                    NumOfSets = FixedGeometryMap1.nCN; NumOfPoints = FixedGeometryMap1.nPOINTS;
                }
                else if (ComponentName == "BURNER" || ComponentName == "DUCTER" || ComponentName == "NOZCON" || ComponentName == "NOZDIV")
                {
                    if (MapGroup == 1)
                    { NumOfSets = FixedGeometryMap1.nCN; NumOfPoints = FixedGeometryMap1.nPOINTS; }
                    else if (MapGroup == 2)
                    { NumOfSets = FixedGeometryMap2.nCN; NumOfPoints = FixedGeometryMap2.nPOINTS; }
                }

                // Sized from the map chosen above. For example, with nCN = 4 and nPOINTS = 20 this
                // gives five names and two 4 by 20 arrays.
                SetTopic = new string[NumOfSets + 1];
                XValues = new double[NumOfSets, NumOfPoints];
                YValues = new double[NumOfSets, NumOfPoints];

                // Burner, ducter and the first nozzle group number their curves from 1. Compressor
                // and turbine use AX, and the second nozzle group uses an "AR" prefix.
                if (ComponentName == "BURNER")
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = Convert.ToString(i + 1);
                    }
                }
                else if (ComponentName == "COMPRE")
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = "CN " + Convert.ToString(FixedGeometryMap1.AX[i]);
                    }
                }
                else if (ComponentName == "TURBIN")
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = "CN " + Convert.ToString(FixedGeometryMap1.AX[i]);
                    }
                }
                else if (ComponentName == "DUCTER")
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = Convert.ToString(i + 1);
                    }
                }
                else if (ComponentName == "NOZCON" && this.MapGroup == 1)
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = Convert.ToString(i + 1);
                    }
                }
                else if (ComponentName == "NOZCON" && this.MapGroup == 2)
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = "AR " + Convert.ToString(i + 1);
                    }
                }
                else if (ComponentName == "NOZDIV" && this.MapGroup == 1)
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = Convert.ToString(i + 1);
                    }
                }
                else if (ComponentName == "NOZDIV" && this.MapGroup == 2)
                {
                    for (int i = 0; i < NumOfSets; i++)
                    {
                        SetTopic[i] = "AR " + Convert.ToString(i + 1);
                    }
                }

                // Added last, and left empty here, as the target for DrawWorkingLine.
                SetTopic[NumOfSets] = "Working Line";
                chartCurves.Series.Clear();

                for (int i = 0; i < NumOfSets + 1; i++)
                {
                    chartCurves.Series.Add(SetTopic[i]);
                    chartCurves.Series[SetTopic[i]].ChartType = SeriesChartType.Line;
                    chartCurves.Series[SetTopic[i]].BorderWidth = 3;
                }

                // Compressor and turbine take X from CX and Y from BX or DX, depending on MapType.
                if (ComponentName == "COMPRE" || ComponentName == "TURBIN")
                {
                    if (MapType == 1)
                    {
                        for (int i = 0; i < NumOfSets; i++)
                        {
                            for (int j = 0; j < NumOfPoints; j++)
                            {
                                YValues[i, j] = FixedGeometryMap1.BX[i, j];
                            }
                        }
                    }
                    else if (MapType == 2)
                    {
                        for (int i = 0; i < NumOfSets; i++)
                        {
                            for (int j = 0; j < NumOfPoints; j++)
                            {
                                YValues[i, j] = FixedGeometryMap1.DX[i, j];
                            }
                        }
                    }

                    for (int i = 0; i < NumOfSets; i++)
                    {
                        for (int j = 0; j < NumOfPoints; j++)
                        {
                            XValues[i, j] = FixedGeometryMap1.CX[i, j];
                        }
                    }
                }
                else if (ComponentName == "BURNER" || ComponentName == "DUCTER" || ComponentName == "NOZCON" || ComponentName == "NOZDIV")
                {
                    // For the other components the roles are reversed: BX gives X and CX gives Y,
                    // and DX is not used.
                    if (MapGroup == 1)
                    {
                        for (int i = 0; i < NumOfSets; i++)
                        {
                            for (int j = 0; j < NumOfPoints; j++)
                            {
                                XValues[i, j] = FixedGeometryMap1.BX[i, j];
                            }
                        }
                        for (int i = 0; i < NumOfSets; i++)
                        {
                            for (int j = 0; j < NumOfPoints; j++)
                            {
                                YValues[i, j] = FixedGeometryMap1.CX[i, j];
                            }
                        }
                    }
                    else if (MapGroup == 2)
                    {
                        for (int i = 0; i < NumOfSets; i++)
                        {
                            for (int j = 0; j < NumOfPoints; j++)
                            {
                                XValues[i, j] = FixedGeometryMap2.BX[i, j];
                            }
                        }
                        for (int i = 0; i < NumOfSets; i++)
                        {
                            for (int j = 0; j < NumOfPoints; j++)
                            {
                                YValues[i, j] = FixedGeometryMap2.CX[i, j];
                            }
                        }
                    }
                }

                // Points go into series by name, in map order, so each curve is drawn as a line in
                // the order of its points.
                for (int i = 0; i < NumOfSets; i++)
                {
                    for (int j = 0; j < NumOfPoints; j++)
                    {
                        this.chartCurves.Series[SetTopic[i]].Points.AddXY(XValues[i, j], YValues[i, j]);
                    }
                }
            }
        }
        //函数：添加一份工作线
        private void DrawWorkingLine()
        {
            // Appends the working line to the empty last series that DrawMap made. MapType 1 uses
            // WorkingLineY1, and every other value uses WorkingLineY2.
            if (this.MapType == 1)
            {
                for (int i = 0; i < NumberofData; i++)
                {
                    this.chartCurves.Series[SetTopic[NumOfSets]].Points.AddXY(WorkingLineX[i], WorkingLineY1[i]);
                }
            }
            else
            {
                for (int i = 0; i < NumberofData; i++)
                {
                    this.chartCurves.Series[SetTopic[NumOfSets]].Points.AddXY(WorkingLineX[i], WorkingLineY2[i]);
                }
            }
        }
        #endregion

        /// <summary>
        /// Attached only to comboBoxMapNumbers1. In Used Map mode it reads MapNumber1 from the file
        /// again, without scaling. In Source Maps mode it reads the map picked in the combo.
        /// </summary>
        private void comboBoxMapNumbers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButton11.Checked == true)
            {
                if (EngGeometry == 1)
                {
                    this.VariableGeometryMap = MapOperations.GetVariableMap(this.ModelPathNameStr, ComponentName, MapNumber1, ref NCodeError);
                }
                else if (EngGeometry == 0)
                {
                    this.FixedGeometryMap1 = MapOperations.GetFixedMap(this.ModelPathNameStr, ComponentName, MapNumber1, ref NCodeError);
                }
            }

            if (radioButton12.Checked == true)
            {
                // A one-based map number from a zero-based index. For example, index 2 gives map
                // 3, and -1 (no selection) gives 0, which is reset to 1.
                MAPIndex = comboBoxMapNumbers1.SelectedIndex + 1;
                if (MAPIndex == 0) MAPIndex = 1;

                if (EngGeometry == 1)
                {
                    this.VariableGeometryMap = MapOperations.GetVariableMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                }
                else if (EngGeometry == 0)
                {
                    this.FixedGeometryMap1 = MapOperations.GetFixedMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                }
            }

            this.DrawMap();
        }

        /// <summary>
        /// Angle changes apply only to the variable map, but the fixed-geometry branches still read
        /// the map again before drawing.
        /// </summary>
        private void comboBoxIGVAngles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButton11.Checked == true)
            {
                // -1 means nothing is selected, and it is reset to 0 so the array lookups in
                // DrawMap stay in range.
                ANGIndex = comboBoxIGVAngles.SelectedIndex;

                if (ANGIndex == -1) ANGIndex = 0;

                if (EngGeometry == 1)
                {
                    // Rebuilds from VariableGeometryMap0 so that the scaling is applied to the map
                    // as read at load and not on top of an earlier scaling.
                    this.VariableGeometryMap = MapOperations.PassVariableMapData(VariableGeometryMap0, ref NCodeError);

                    if (checkBoxMapScaling.Checked == true && DPSFfileexist == true)
                    {
                        NCodeError = MapOperations.VariableMapScaling(ComponentName, BrickOrder, SFcompre, SFturbin, ref VariableGeometryMap);
                    }
                }
                else if (EngGeometry == 0)
                {
                    this.FixedGeometryMap1 = MapOperations.GetFixedMap(this.ModelPathNameStr, ComponentName, MapNumber1, ref NCodeError);
                }
            }

            if (radioButton12.Checked == true)
            {
                ANGIndex = comboBoxIGVAngles.SelectedIndex;

                if (ANGIndex == -1) ANGIndex = 0;

                if (EngGeometry == 1)
                {
                    // Source maps are read from the file as they are, and no scaling is applied.
                    this.VariableGeometryMap = MapOperations.GetVariableMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                }
                else if (EngGeometry == 0)
                {
                    this.FixedGeometryMap1 = MapOperations.GetFixedMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                }
            }

            this.DrawMap();

            // DrawMap has just cleared the series, so the working line is added again here when
            // Used Map is active and its box is ticked.
            if (this.checkBoxShowWorkingLine.Checked == true && radioButton11.Checked == true)
            {
                if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
                {
                    this.DrawWorkingLine();
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so this also runs when the user
        /// switches to Source Maps. It rebuilds the used maps, scaled if the box is ticked, and
        /// redraws.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxMapNumbers1.Enabled = false;

            if (EngGeometry == 1)
            {
                VariableGeometryMap = MapOperations.PassVariableMapData(VariableGeometryMap0, ref NCodeError);

                if (checkBoxMapScaling.Checked == true && DPSFfileexist == true)
                {
                    NCodeError = MapOperations.VariableMapScaling(ComponentName, BrickOrder, SFcompre, SFturbin, ref VariableGeometryMap);
                }
            }
            else if (EngGeometry == 0)
            {
                FixedGeometryMap1 = MapOperations.PassFixedMapData(FixedGeometryMap01, ref NCodeError);
                FixedGeometryMap2 = MapOperations.PassFixedMapData(FixedGeometryMap02, ref NCodeError);

                if (checkBoxMapScaling.Checked == true && DPSFfileexist == true)
                {
                    NCodeError = MapOperations.FixedMapScaling(ComponentName, BrickOrder, SFcompre, SFburner, SFturbin, SFducter, ref FixedGeometryMap1, ref FixedGeometryMap2);
                }
            }

            this.DrawMap();

            // The working-line checkbox is shown only for compressor, burner or turbine, and only
            // while Map Scaling is ticked.
            if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
            {
                if (this.checkBoxMapScaling.Checked == true)
                {
                    this.checkBoxShowWorkingLine.Visible = true;
                }
                else
                {
                    this.checkBoxShowWorkingLine.Visible = false;
                }
            }
            else
            {
                this.checkBoxShowWorkingLine.Visible = false;
            }

            // Adds the overlay again after the redraw when the box is still ticked, because
            // DrawMap removed it.
            if (this.checkBoxShowWorkingLine.Checked == true)
            {
                if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
                {
                    this.DrawWorkingLine();
                }
            }
        }

        /// <summary>
        /// Also fires when the button is unchecked. It enables the source-map combo and plots the
        /// source map at MAPIndex without scaling.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxMapNumbers1.Enabled = true;

            // Selects entry MAPIndex - 1, for example index 0 for map 1. If the index changes,
            // this raises comboBoxMapNumbers_SelectedIndexChanged, which reads and draws the map
            // once before this method does so again.
            this.comboBoxMapNumbers1.SelectedIndex = MAPIndex - 1;
            if (EngGeometry == 1)
            {
                this.VariableGeometryMap = MapOperations.GetVariableMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
            }
            else if (EngGeometry == 0)
            {
                this.FixedGeometryMap1 = MapOperations.GetFixedMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
            }

            this.DrawMap();

            // Source maps get no working line. Clearing a ticked box raises
            // checkBoxShowWorkingLine_CheckedChanged, which redraws the map.
            this.checkBoxShowWorkingLine.Visible = false;
            this.checkBoxShowWorkingLine.Checked = false;
        }

        /// <summary>
        /// Makes group 1 the active group, switches the box enables and redraws. This also fires
        /// during Load when radioButtonGroup1 is checked.
        /// </summary>
        private void radioButtonGroup1_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxMapSelection1.Enabled = true;
            this.groupBoxMapSelection2.Enabled = false;

            this.MapGroup = 1;

            this.DrawMap();

            if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
            {
                this.checkBoxShowWorkingLine.Visible = true;
            }
            else
            {
                this.checkBoxShowWorkingLine.Visible = false;
            }

            if (this.checkBoxShowWorkingLine.Checked == true)
            {
                if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
                {
                    this.DrawWorkingLine();
                }
            }

            // The final state of the working-line box follows Map Scaling. Setting Checked to true
            // raises checkBoxShowWorkingLine_CheckedChanged, which redraws with the overlay when
            // Used Map is active.
            if (this.checkBoxMapScaling.Checked == false)
            {
                this.checkBoxShowWorkingLine.Visible = false;
                this.checkBoxShowWorkingLine.Checked = false;
            }
            else
            {
                this.checkBoxShowWorkingLine.Visible = true;
                this.checkBoxShowWorkingLine.Checked = true;
            }
        }

        /// <summary>
        /// Makes group 2 the active group and redraws. Components other than compressor, burner and
        /// turbine also lose the working-line box.
        /// </summary>
        private void radioButtonGroup2_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxMapSelection1.Enabled = false;
            this.groupBoxMapSelection2.Enabled = true;

            this.MapGroup = 2;

            this.DrawMap();

            if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
            {
            }
            else
            {
                this.checkBoxShowWorkingLine.Visible = false;
                this.checkBoxShowWorkingLine.Checked = false;
            }
        }

        /// <summary>
        /// Rebuilds the plotted maps from the load-time copies and applies the factors only while
        /// the box is ticked, so unticking restores the unscaled used map.
        /// </summary>
        private void checkBoxMapScaling_CheckedChanged(object sender, EventArgs e)
        {
            if (DPSFfileexist == true)
            {
                if (EngGeometry == 1)
                {
                    VariableGeometryMap = MapOperations.PassVariableMapData(VariableGeometryMap0, ref NCodeError);
                    // In Source Maps mode the selected source map is read again and never scaled,
                    // whatever state the box is in.
                    if (radioButton12.Checked == true)
                    {
                        VariableGeometryMap = MapOperations.GetVariableMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                    }
                    else if (this.checkBoxMapScaling.Checked == true)
                    {
                        NCodeError = MapOperations.VariableMapScaling(ComponentName, BrickOrder, SFcompre, SFturbin, ref VariableGeometryMap);
                    }
                }
                else if (EngGeometry == 0)
                {
                    FixedGeometryMap1 = MapOperations.PassFixedMapData(FixedGeometryMap01, ref NCodeError);
                    FixedGeometryMap2 = MapOperations.PassFixedMapData(FixedGeometryMap02, ref NCodeError);
                    if (radioButton12.Checked == true)
                    {
                        FixedGeometryMap1 = MapOperations.GetFixedMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                    }
                    else if (this.checkBoxMapScaling.Checked == true)
                    {
                        NCodeError = MapOperations.FixedMapScaling(ComponentName, BrickOrder, SFcompre, SFburner, SFturbin, SFducter, ref FixedGeometryMap1, ref FixedGeometryMap2);
                    }
                }

                this.DrawMap();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("DP Scaling factors do not exist!");
                // Clearing the box here raises this handler again, which takes this same branch
                // with the box already clear, so it does not recurse any further.
                this.checkBoxMapScaling.Checked = false;
                this.checkBoxShowWorkingLine.Visible = false;
            }

            // The working-line checkbox is shown and enabled only while scaling is on. Unticking
            // scaling also clears it.
            if (this.checkBoxMapScaling.Checked == true)
            {
                this.checkBoxShowWorkingLine.Visible = true;
                this.checkBoxShowWorkingLine.Enabled = true;
            }
            else
            {
                this.checkBoxShowWorkingLine.Visible = false;
                this.checkBoxShowWorkingLine.Enabled = false;
                this.checkBoxShowWorkingLine.Checked = false;
            }
        }

        /// <summary>
        /// Rebuilds the maps the same way the Map Scaling handler does. It then draws the map alone
        /// or the map with the working line, so unticking removes the overlay.
        /// </summary>
        private void checkBoxShowWorkingLine_CheckedChanged(object sender, EventArgs e)
        {
            if (DPSFfileexist == true)
            {
                if (EngGeometry == 1)
                {
                    VariableGeometryMap = MapOperations.PassVariableMapData(VariableGeometryMap0, ref NCodeError);
                    if (radioButton12.Checked == true)
                    {
                        VariableGeometryMap = MapOperations.GetVariableMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                    }
                    else if (this.checkBoxMapScaling.Checked == true)
                    {
                        NCodeError = MapOperations.VariableMapScaling(ComponentName, BrickOrder, SFcompre, SFturbin, ref VariableGeometryMap);
                    }
                }
                else if (EngGeometry == 0)
                {
                    FixedGeometryMap1 = MapOperations.PassFixedMapData(FixedGeometryMap01, ref NCodeError);
                    FixedGeometryMap2 = MapOperations.PassFixedMapData(FixedGeometryMap02, ref NCodeError);
                    if (radioButton12.Checked == true)
                    {
                        FixedGeometryMap1 = MapOperations.GetFixedMap(this.ModelPathNameStr, ComponentName, MAPIndex, ref NCodeError);
                    }
                    else if (this.checkBoxMapScaling.Checked == true)
                    {
                        NCodeError = MapOperations.FixedMapScaling(ComponentName, BrickOrder, SFcompre, SFburner, SFturbin, SFducter, ref FixedGeometryMap1, ref FixedGeometryMap2);
                    }
                }
            }
            else
            {
                // Without factors it returns before any redraw, so the chart keeps its current
                // contents.
                System.Windows.Forms.MessageBox.Show("DP Scaling factors do not exist!");
                return;
            }

            // The overlay needs the box ticked, scaling on, Used Map mode and a compressor, burner
            // or turbine. Otherwise the map is drawn alone, which drops any earlier overlay.
            if (this.checkBoxShowWorkingLine.Checked == true && this.checkBoxMapScaling.Checked == true && radioButton11.Checked == true)
            {
                if (ComponentName == "COMPRE" || ComponentName == "BURNER" || ComponentName == "TURBIN")
                {
                    this.DrawMap();

                    this.DrawWorkingLine();
                }
            }
            else
            {
                this.DrawMap();
            }
        }

        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
