using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TURBOMATCH;

namespace PYTHIA
{
    /// <summary>
    /// The program's start: the expiry check, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!SecuritySetting.CheckSecurity(Application.StartupPath, 0))
            {
                MessageBox.Show("This copy of PYTHIA has expired and cannot be used.", "PYTHIA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The engine's files, maps and fuel tables all write numbers with a decimal point.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Application.Run(new FrmMain(Application.StartupPath + System.IO.Path.DirectorySeparatorChar));
        }
    }

    /// <summary>
    /// Holds one selected component for adaptive fault analysis; most values come in sets of design
    /// point, clean and degraded values.
    /// </summary>
    public class AdaptiveGPAFaultStruc
    {
        public bool Chosen;

        public string BrickName;
        public int Order;
        public int ShaftNumber;

        public string HealthParaName1;
        public string HealthParaName2;

        public int SF_BN1;
        public int SF_BN2;
        /// <summary>
        /// Up to three scaling factor bracket numbers.
        /// </summary>
        public int SF_BN3;  //Two optional healthpara, one mandatory healthpara   

        public double Degradation1;
        public double Degradation2;
        public double Degradation3;

        /// <summary>
        /// Station numbers used in shaft speed and bleed calculations.
        /// </summary>
        public int SN_in;  //For shaft speed, upstream bleed extraction
        public int SN_out;  //For shaft speed, downstream bleed extraction
        public int SN_amb;  //For shaft speed, bleed extraction to ambient

        public int BN1;  //Bleed extraction in SVs
        public int BN2;  //Bleed return in SVs
        public int VN;

        public double VD_DP;
        public double VD_Clean;
        public double VD_Degraded;  //Design point volume flow in SVs

        public double FlowCapacity_DP;
        public double FlowCapacity_Clean;
        public double FlowCapacity_Degraded;  //Flow capacity in compressor and turbine maps

        public double PR_DP;
        public double PR_Clean;
        public double PR_Degraded;  //Inlet pressure ratio in compressor and turbin maps

        public double Efficiency_DP;
        public double Efficiency_Clean;
        public double Efficiency_Degraded;  //Design point efficiency

        public double PressureLoss_DP;
        public double PressureLoss_Clean;
        public double PressureLoss_Degraded;  //Design point pressure loss

        public int BN_ShaftSpeed;  //BNno. for specifying the shaft speed in turbine map

        public double ShaftSpeed_DP;
        public double ShaftSpeed_Clean;
        public double ShaftSpeed_Degraded;  //Design point turbine shaft speed in turbine map

        public double CorrectedShaftSpeed_DP;
        public double CorrectedShaftSpeed_Clean;
        public double CorrectedShaftSpeed_Degraded;  //Design point corrected turbine shaft speed in turbine map

        /// <summary>
        /// Map settings copied as they stand, with the names used in the model.
        /// </summary>
        public double DPZC;
        public int NMAP;
        public int KVAR;
        public double ANS;
        public double DPDH;
        public double DPCN;

        public double COMWK_DP;
        public double COMWK_Clean;
        public double COMWK_Degraded;  //Design point nondimensional compressor work in compressor map

        public double AUXWK_DP;
        public double AUXWK_Clean;
        public double AUXWK_Degraded;  //Design point nondimensional auxiliary work in power off-take map

        public double F_DP;
        public double F_Clean;
        public double F;  //Gross specific thrust SV

        public double WAR_DP;
        public double WAR_Clean;
        public double WAR;

        public double X_DP;
        public double X_Clean;
        public double x;  //Bypass ratio in intake SV

        public double Tin_DP;
        public double Tin_Clean;
        public double Tin;  //Relative inlet temperature in power off-take map

        public double Pin_DP;
        public double Pin_Clean;
        public double Pin;  //Relative inlet pressure in power off-take map

        public double Pamb_DP;
        public double Pamb_Clean;
        public double Pamb;  //Relative ambient pressure in power off-take map

        public double A_DP;
        public double A_Clean;
        public double a;  //Bleed extraction mass flow

        public double ThroatArea_DP;  //Throat area in bleed map MAP41
        public double ThroatArea_Clean;
        public double ThroatArea;  //Throat area in bleed map MAP41

        /// <summary>
        /// All fields start as zero, false or empty, so a record reads as not selected until
        /// filled.
        /// </summary>
        public AdaptiveGPAFaultStruc()
        {
            Chosen = false;

            BrickName = "";
            Order = 0;
            ShaftNumber = 0;

            HealthParaName1 = "";
            HealthParaName2 = "";

            SF_BN1 = 0;
            SF_BN2 = 0;
            SF_BN3 = 0;

            Degradation1 = 0.0;
            Degradation2 = 0.0;
            Degradation3 = 0.0;

            SN_in = 0;
            SN_out = 0;
            SN_amb = 0;

            BN1 = 0;
            BN2 = 0;
            VN = 0;

            VD_DP = 0.0;
            VD_Clean = 0.0;
            VD_Degraded = 0.0;

            FlowCapacity_DP = 0.0;
            FlowCapacity_Clean = 0.0;
            FlowCapacity_Degraded = 0.0;

            PR_DP = 0.0;
            PR_Clean = 0.0;
            PR_Degraded = 0.0;

            Efficiency_DP = 0.0;
            Efficiency_Clean = 0.0;
            Efficiency_Degraded = 0.0;

            PressureLoss_DP = 0.0;
            PressureLoss_Clean = 0.0;
            PressureLoss_Degraded = 0.0;

            BN_ShaftSpeed = 0;

            ShaftSpeed_DP = 0.0;
            ShaftSpeed_Clean = 0.0;
            ShaftSpeed_Degraded = 0.0;//radian/s in NT

            CorrectedShaftSpeed_DP = 0.0;
            CorrectedShaftSpeed_Clean = 0.0;
            CorrectedShaftSpeed_Degraded = 0.0;//radian/s

            DPZC = 0.0;
            NMAP = 0;
            KVAR = 0;
            ANS = 0.0;
            DPDH = 0.0;
            DPCN = 0.0;

            COMWK_DP = 0.0;
            COMWK_Clean = 0.0;
            COMWK_Degraded = 0.0;

            AUXWK_DP = 0.0;
            AUXWK_Clean = 0.0;
            AUXWK_Degraded = 0.0;

            F_DP = 0.0;
            F_Clean = 0.0;
            F = 0.0;

            WAR_DP = 0.0;
            WAR_Clean = 0.0;
            WAR = 0.0;

            X_DP = 0.0;
            X_Clean = 0.0;
            x = 0.0;

            Tin_DP = 0.0;
            Tin_Clean = 0.0;
            Tin = 0.0;

            Pin_DP = 0.0;
            Pin_Clean = 0.0;
            Pin = 0.0;

            Pamb_DP = 0.0;
            Pamb_Clean = 0.0;
            Pamb = 0.0;

            A_DP = 0.0;
            A_Clean = 0.0;
            a = 0.0;

            ThroatArea_DP = 0.0;
            ThroatArea_Clean = 0.0;
            ThroatArea = 0.0;
        }
    }

    /// <summary>
    /// This class has been added to be used in Bayesian Inference code and it is used to couple a
    /// BD, SV or buy-down/selection Variable with their corresponding ListIndex in the BDList. The later will be used to
    /// retrieve the value and apply the likelihoods of the buy down in the Bayesian Inferenced Module.
    /// </summary>
    [Serializable()]
    public class AdaptValueSearch
    {
        public int BrickIndex;
        public string DataType;
        public int BDListIndex;


        /// <summary>
        /// Default record points at list position 0, so BDListIndex must be set before it is used
        /// for a lookup.
        /// </summary>
        public AdaptValueSearch()
        {
            BrickIndex = 0;
            DataType = "";
            BDListIndex = 0;
        }

        public AdaptValueSearch(int BrickIndex0, string DataType0, int BDListIndex0)
        {
            BrickIndex = BrickIndex0;
            DataType = DataType0;
            BDListIndex = BDListIndex0;
        }

    }

    public class DateStruc
    {
        public int year;
        public int month;
        public int day;

        public DateStruc()
        {
            year = 0;
            month = 0;
            day = 0;
        }

        public DateStruc(int year1, int month1, int day1)
        {
            year = year1;
            month = month1;
            day = day1;
        }
    }

    public class TimeStruc
    {
        public int hour;
        public int minute;
        public int second;

        public TimeStruc()
        {
            hour = 0;
            minute = 0;
            second = 0;
        }

        public TimeStruc(int hour1, int minute1, int second1)
        {
            hour = hour1;
            minute = minute1;
            second = second1;
        }
    }

    /// <summary>
    /// Holds bracket numbers for compressor pressure ratio, flow and efficiency degradation; 0
    /// means not set.
    /// </summary>
    public class CompreDGFBN
    {
        public int PR_DGBN;
        public int WAC_DGBN;
        public int ETA_DGBN;

        public CompreDGFBN()
        {
            PR_DGBN = 0;
            WAC_DGBN = 0;
            ETA_DGBN = 0;
        }

        public CompreDGFBN(int PR_DGBN0, int WAC_DGBN0, int ETA_DGBN0)
        {
            PR_DGBN = PR_DGBN0;
            WAC_DGBN = WAC_DGBN0;
            ETA_DGBN = ETA_DGBN0;
        }
    }

    /// <summary>
    /// Holds bracket numbers for turbine flow, enthalpy drop and efficiency degradation; 0 means
    /// not set.
    /// </summary>
    public class TurbinDGFBN
    {
        public int TF_DGBN;
        public int DH_DGBN;
        public int ETA_DGBN;

        public TurbinDGFBN()
        {
            TF_DGBN = 0;
            DH_DGBN = 0;
            ETA_DGBN = 0;
        }

        public TurbinDGFBN(int TF_DGBN0, int DH_DGBN0, int ETA_DGBN0)
        {
            TF_DGBN = TF_DGBN0;
            DH_DGBN = DH_DGBN0;
            ETA_DGBN = ETA_DGBN0;
        }
    }

    /// <summary>
    /// This class will record the degradation input data;
    /// This class has been changed because there were many things in common on different degradation schemes 
    /// (e.g. Brick name, Brick order etc), instead of multiple lists of this class, a single list is enough
    /// </summary>
    [Serializable()]
    public class DegradationData
    {
        public int NumDegraded;
        public int Active;

        public string BrickName;
        public int BrickOrder;

        public int PressureRecovery_BN;
        public double PressureRecovery;

        public int MassSplit_BN;
        public double MassSplit;

        public int Eff_BN;
        public double Eff;
        /// <summary>
        /// Min, max and step fields describe a range to search over; they are all zero by default,
        /// so a search needs them set first.
        /// </summary>
        public double EffMin;
        public double EffMax;
        public double EffStep;

        public int FC_BN; 
        public double FC;
        public double FCMin;
        public double FCMax;
        public double FCStep;

        public int PR_DH_BN;

        public int NozzleA_BN;
        public double NozzleA;

        public DegradationData()
        {
            NumDegraded = 0;
            Active = 0;
            BrickName = "";
            BrickOrder = 0;
            PressureRecovery_BN = 0;
            PressureRecovery = 0.0;

            MassSplit_BN = 0;
            MassSplit = 0.0;

            Eff_BN = 0;
            Eff = 0.0;
            EffMin = 0.0;
            EffMax = 0.0;
            EffStep = 0.0;

            FC_BN = 0;
            FC = 0.0;
            FCMin = 0.0;
            FCMax = 0.0;
            FCStep = 0.0;

            PR_DH_BN = 0;

            NozzleA_BN = 0;
            
            NozzleA = 0.0;
        }

        public DegradationData(int NumDegradedValue, int ActiveValue, string BrickNameValue, int BrickOrderValue, int PressureRecovery_BNValue, double PressureRecoveryValue, int MassSplit_BNValue, double MassSplitValue, int Eff_BNValue, double EffValue, double EffMinValue, double EffMaxValue, double EffStepValue, int FC_BNValue, double FCValue, double FCMinValue, double FCMaxValue, double FCStepValue, int PR_DH_BNValue, int NozzleA_BNValue, double NozzleAValue)
        {
            NumDegraded = NumDegradedValue;
            Active = ActiveValue;
            BrickName = BrickNameValue;
            BrickOrder = BrickOrderValue;
            PressureRecovery_BN = PressureRecovery_BNValue;
            PressureRecovery = PressureRecoveryValue;
            MassSplit_BN = MassSplit_BNValue;
            MassSplit = MassSplitValue;
            Eff_BN = Eff_BNValue;
            Eff = EffValue;
            EffMin = EffMinValue;
            EffMax = EffMaxValue;
            EffStep = EffStepValue;
            FC_BN = FC_BNValue;
            FC = FCValue;
            FCMin = FCMinValue;
            FCMax = FCMaxValue;
            FCStep = FCStepValue;
            PR_DH_BN = PR_DH_BNValue;
            NozzleA_BN = NozzleA_BNValue;
            NozzleA = NozzleAValue;
        }
    }

    /// <summary>
    /// This class will record the detected fault data.
    /// </summary>
    [Serializable()]
    public class DetectedFault
    {
        public int NumofBrick;
        public string BrickName;
        public int Order;
        public double FC;
        public double FCLower;
        public double FCUpper;
        public double Eff;
        public double EffLower;
        public double EffUpper;
        public int NumOfIterations;
        public double GPAIndex;
        public double RMS;

        public DetectedFault()
        {
            NumofBrick = 0;
            BrickName = "";
            Order = 0;
            Eff = 0.0;
            FC = 0.0;
            FCLower = 0.0;
            FCUpper = 0.0;
            EffLower = 0.0;
            EffUpper = 0.0;
            NumOfIterations = 0;
            GPAIndex = 0.0;
            RMS = 0.0;
        }
    }

    /// <summary>
    /// Holds one brick data input and one station input, each with its own range and step.
    /// </summary>
    public class InputData
    {
        public int BN;
        public double BD;
        public double BDMAX;
        public double BDMIN;
        public double BDSTEP;
        public int SN;
        public int VN;
        public double VD;
        public double VDMAX;
        public double VDMIN;
        public double VDSTEP;

        public InputData()
        {
            BN = 0;
            BD = 0.0;
            BDMAX = 0.0;
            BDMIN = 0.0;
            BDSTEP = 0.0;
            SN = 0;
            VN = 0;
            VD = 0.0;
            VDMAX = 0.0;
            VDMIN = 0.0;
            VDSTEP = 0.0;
        }
    }

    /// <summary>
    /// Holds a sensor pair type with GPA index and RMS values for two result sets.
    /// </summary>
    public class SFCStruc
    {
        public int Type;
        public int Sensor1Number;
        public int Sensor2Number;
        public double GPAIndex_LN;
        public double RMS_LN;
        public double GPAIndex_NL;
        public double RMS_NL;

        public SFCStruc()
        {
            Type = 0;
            Sensor1Number = 0;
            Sensor2Number = 0;
            GPAIndex_LN = 0.0;
            RMS_LN = 0.0;
            GPAIndex_NL = 0.0;
            RMS_NL = 0.0;
        }

        public SFCStruc(int Type1, int Sensor1Number1, int Sensor2Number1, double GPAIndex_LN1, double RMS_LN1, double GPAIndex_NL1, double RMS_NL1)
        {
            Type = Type1;
            Sensor1Number = Sensor1Number1;
            Sensor2Number = Sensor2Number1;
            GPAIndex_LN = GPAIndex_LN1;
            RMS_LN = RMS_LN1;
            GPAIndex_NL = GPAIndex_NL1;
            RMS_NL = RMS_NL1;
        }
    }

    /// <summary>
    /// Flags and order of a shaft, with a compressor speed value.
    /// </summary>
    public class ShaftSpeedStruc
    {
        public int SpeedFlag;
        public int PTurbineSpeedFlag;
        public int Order;
        public double CompSpeed;

        public ShaftSpeedStruc()
        {
            SpeedFlag = 0;
            PTurbineSpeedFlag = 0;
            Order = 0;
            CompSpeed = 0.0;
        }

        public ShaftSpeedStruc(int SpeedFlag0, int PTurbineSpeedFlag0, int Order0, double CompSpeed0)
        {
            SpeedFlag = SpeedFlag0;
            PTurbineSpeedFlag = PTurbineSpeedFlag0;
            Order = Order0;
            CompSpeed = CompSpeed0;
        }
    }

    /// <summary>
    /// Holds one set of station values read as they are stored in the model.
    /// </summary>
    public class SVStruc
    {
        public double F;
        public double w;
        public double PS;
        public double P;
        public double TS;
        public double T;
        public double V;
        public double a;
        public double WAR;
        public double x;

        public SVStruc()
        {
            F = 0.0;
            w = 0.0;
            PS = 0.0;
            P = 0.0;
            TS = 0.0;
            T = 0.0;
            V = 0.0;
            a = 0.0;
            WAR = 0.0;
            x = 0.0;
        }

        public SVStruc(double F0, double w0, double PS0, double P0, double TS0, double T0, double V0, double a0, double WAR0, double x0)
        {
            F = F0;
            w = w0;
            PS = PS0;
            P = P0;
            TS = TS0;
            T = T0;
            V = V0;
            a = a0;
            WAR = WAR0;
            x = x0;
        }
    }

    /// <summary>
    /// One model input named by meaning: a brick data item (DataType "BD", BDSVNumber = BD
    /// number) or a station-vector item (DataType "SV", BDSVNumber = station, Vector = 1-based item).
    /// </summary>
    [Serializable()]
    public class ODData
    {
        public string BrickName;
        public int Order;
        public string DataType;
        public int BDSVNumber;
        public string Meaning;
        public string MeaningCustomer;
        public int Vector;
        public double Value;
        public double ValueMin;
        public double ValueMax;
        public string Unit;
    }

    /// <summary>
    /// One selected measurement: a station item (SN, VN) or one of the flagged outputs, with its
    /// target value, weight and unit.
    /// </summary>
    [Serializable()]
    public class MeasureData
    {
        public string BrickName;
        public int SN;
        public int VN;
        public int[] SpeedFlag;
        public int ThrustFlag;
        public int MDragFlag;
        public int NThrustFlag;
        public int FuelFlag;
        public int SpThrustFlag;
        public int SFCFlag;
        public int ShaftPowerFlag;
        public int ThermalEffFlag;
        public double TargetValue;
        public double Weight;
        public string Unit;
        public int PTurbinSpeedFlag;
        public int RelHumFlag;
        public int InjWFlag;

        /// <summary>
        /// SpeedFlag has one slot per compressor 1 to 5.
        /// </summary>
        public MeasureData()
        {
            SpeedFlag = new int[5];
        }
    }

    /// <summary>
    /// One station-vector input of a brick: station StNum, item ParameterType (1-based, as
    /// Initialization.GetParameterName), value StVal; StFlag 1 marks the entry as used.
    /// </summary>
    [Serializable()]
    public class svector
    {
        public int StFlag;
        public int StNum;
        public string StItem;
        public double StVal;
        public int ParameterType;
    }

    /// <summary>
    /// One brick of the engine model as the model builder keeps it in the .mod file. Element 0 of
    /// a model also holds the brick count in TotalBricks; CmpID is the brick type tag.
    /// </summary>
    [Serializable()]
    public class CompData
    {
        public string BrickMeaning;
        public string BrickName;
        public int TotalBricks;
        public int CmpID;
        public int CmpIndx;
        public int CmpTypeIndx;
        public int ResLink;
        public int Handle;
        public int BrickNo1, BrickNo2, BrickNo3, BrickNo4, BrickNo5, BrickNo6, BrickNo7, BrickNo8, BrickNo9, BrickNo10;
        public int BrickNo11, BrickNo12, BrickNo13, BrickNo14, BrickNo15, BrickNo16, BrickNo17, BrickNo18, BrickNo19, BrickNo20;
        public double BrickData1, BrickData2, BrickData3, BrickData4, BrickData5, BrickData6, BrickData7, BrickData8, BrickData9, BrickData10;
        public double BrickData11, BrickData12, BrickData13, BrickData14, BrickData15, BrickData16, BrickData17, BrickData18, BrickData19, BrickData20;
        public int NoBData;
        public int StationIn1, StationIn2, StationIn3;
        public int StationOut1, StationOut2, StationOut3;
        public int StationBleed1, StationBleed2, StationBleed3;
        public svector StationData1, StationData2, StationData3, StationData4, StationData5, StationData6;
        public svector StationData7, StationData8, StationData9, StationData10, StationData11, StationData12;
        public string Variable1, Variable2, Variable3, Variable4;
        public double EngineData;
    }

    /// <summary>
    /// Per-model screen options. MeasurementName 2 shows customer names; BiasCorrectionDP 0 is on.
    /// </summary>
    [Serializable()]
    public class ScreenSettingType
    {
        public int MeasurementName;
        public int Algorithm;
        public int DataOption;
        public int SampleAverage;
        public int ShowResult;
        public int DataTransfer;
        public int BiasCorrectionDP;
        public int UseExistingVARS;
    }

    /// <summary>
    /// One brick data (BN) or station item (SN, SV) swept from a start value to an end value in
    /// steps; NoofPoints is kept in the case header.
    /// </summary>
    [Serializable()]
    public class PerfDataType
    {
        public int NoofPoints;
        public int BN;
        public double BD;
        public double BDEndValue;
        public double BDStep;
        public int SN;
        public int SV;
        public double SD;
        public double SDEndValue;
        public double SDStep;
    }

    /// <summary>
    /// Degradation of one component in a simulation case: the BD numbers of its capacity,
    /// efficiency, pressure ratio and enthalpy drop factors and the factors themselves.
    /// </summary>
    [Serializable()]
    public class DegDataType
    {
        public int NoofPoints;
        public int Checked;
        public string BrickName;
        public int BrickOrder;
        public int BN_Cap;
        public double BD_Cap;
        public int BN_Eff;
        public double BD_Eff;
        public int BN_PR;
        public double BD_PR;
        public int BN_DH;
        public double BD_DH;
    }

    /// <summary>
    /// Calibration of one data-acquisition parameter: converted = a * raw + b, from Unit1 to Unit2.
    /// </summary>
    public class SampleDataStructure1
    {
        public string ParameterName;
        public string ParameterNameCustomer;
        public string Unit1;
        public double a;
        public double b;
        public string Unit2;
    }

    /// <summary>
    /// One value of one parameter in one data set; the set's name is kept in row 0.
    /// </summary>
    public class SampleDataStructure2
    {
        public string DataSetName;
        public double RawData;
        public double ConvertedData;
        public double ModelPredicted;
    }

}
