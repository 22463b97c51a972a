/*
 * Calculates engine-model quantities from tabulated gas properties and measurement arrays. TRM
 * interpolates a property (Cp, enthalpy, entropy or density) across four grids: fuel ratio, water
 * ratio, pressure and temperature. AIRTAB inverts TRM for temperature, and GetEngineInletPT uses
 * both to find the total state of the inlet from static pressure, static temperature and Mach
 * number. The other methods copy case records, subtract measurement biases in place, filter bias
 * arrays, pick the value tied to a compressor, burner or turbine handle, or read a four-value
 * compressor inlet file. String-returning methods return "" on success and an error tag otherwise.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace PYTHIA
{
  public static class PerformanceSimulation
  {
    /// <summary>
    /// Builds a new PerfDataType and assigns it the point count plus the BN/BD and SN/SV/SD fields
    /// of the source, with their end values and steps.
    /// </summary>
    public static PerfDataType PassODCasetoNewODCase(PerfDataType ODCase)
    {
      PerfDataType NewODCase = new PerfDataType();
      NewODCase.NoofPoints = ODCase.NoofPoints;
      NewODCase.BN = ODCase.BN;
      NewODCase.BD = ODCase.BD;
      NewODCase.BDEndValue = ODCase.BDEndValue;
      NewODCase.BDStep = ODCase.BDStep;
      NewODCase.SN = ODCase.SN;
      NewODCase.SV = ODCase.SV;
      NewODCase.SD = ODCase.SD;
      NewODCase.SDEndValue = ODCase.SDEndValue;
      NewODCase.SDStep = ODCase.SDStep;
      return NewODCase;
    }

    /// <summary>
    /// Builds a new DegDataType carrying over the point count, Checked flag, brick name and order,
    /// and the BN_/BD_ capacity, efficiency, PR and DH fields.
    /// </summary>
    public static DegDataType PassDEGCasetoNewDEGCase(DegDataType DEGCase)
    {
      DegDataType NewDEGCase = new DegDataType();
      NewDEGCase.NoofPoints = DEGCase.NoofPoints;
      NewDEGCase.Checked = DEGCase.Checked;
      NewDEGCase.BrickName = DEGCase.BrickName;
      NewDEGCase.BrickOrder = DEGCase.BrickOrder;
      NewDEGCase.BN_Cap = DEGCase.BN_Cap;
      NewDEGCase.BD_Cap = DEGCase.BD_Cap;
      NewDEGCase.BN_Eff = DEGCase.BN_Eff;
      NewDEGCase.BD_Eff = DEGCase.BD_Eff;
      NewDEGCase.BN_PR = DEGCase.BN_PR;
      NewDEGCase.BD_PR = DEGCase.BD_PR;
      NewDEGCase.BN_DH = DEGCase.BN_DH;
      NewDEGCase.BD_DH = DEGCase.BD_DH;
      return NewDEGCase;
    }

    /// <summary>
    /// Works on DegradedMeasured in place. Measurement is returned as it came in, and NCodeError is
    /// always cleared.
    /// </summary>
    public static classMeasurement[] ApplyMeasurementDPBias(int NumOffDesgn, 
      int NumTotalData, double[] MeasurementDPBias, classMeasurement[] Measurement, 
      ref double[,] DegradedMeasured, int NumOfSamples,ref String NCodeError)
    {

      int i;
      // Rows 0..NumOffDesgn-1 are off-design rows and are left alone. MeasurementDPBias[i] belongs
      // to row NumOffDesgn+i, so the bias array is indexed from 0, not offset.
      int NumParameterData = NumTotalData - NumOffDesgn;
      NCodeError = "";

      for (i = 0; i < NumParameterData; i++)
      {
        for (int k = 0; k < NumOfSamples; k++)
        {
          // The bias is subtracted once for each positive flag, including each of the five
          // SpeedFlag entries. With bias 0.5, SN>0 and FuelFlag>0, a value of 10 becomes 9.
          if (Measurement[NumOffDesgn+i].SN > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
        
          for(int j=0; j<5; j++) 
          {
            if (Measurement[NumOffDesgn+i].SpeedFlag[j] > 0)
            {
              DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
                MeasurementDPBias[i];
            }
          }

          if (Measurement[NumOffDesgn+i].FuelFlag > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
          if (Measurement[NumOffDesgn+i].NThrustFlag > 0) 
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
          if (Measurement[NumOffDesgn+i].SFCFlag > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
          if (Measurement[NumOffDesgn+i].ShaftPowerFlag > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
          if (Measurement[NumOffDesgn+i].ThermalEffFlag > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
          if (Measurement[NumOffDesgn+i].PTurbinSpeedFlag > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
          if (Measurement[NumOffDesgn+i].RelHumFlag > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];   
          }
          if (Measurement[NumOffDesgn+i].InjWFlag > 0)
          {
            DegradedMeasured[NumOffDesgn + i, k] = DegradedMeasured[NumOffDesgn + i, k] - 
              MeasurementDPBias[i];
          }
        }
      }

      return Measurement;
    }

    /// <summary>
    /// Makes two passes over the arrays. The first counts the true entries and sizes the result,
    /// and the second copies the matching biases in their original order. Selected {T,F,T} with
    /// biases {1,2,3} gives {1,3}. If nothing is selected, the result is empty. Selected must be at
    /// least as long as MeasurementDPBias.
    /// </summary>
    public static double[] GetSelectedDPBias(bool[] Selected, double[] MeasurementDPBias,ref String NCodeError)
    {
      int i = 0;
      int j;
      int QSizeSelected;
      int Qsize;
      NCodeError = "";
      Qsize = MeasurementDPBias.GetLength(0);
      for (j = 0; j < Qsize; j++)
      {
        if (Selected[j])
        {
          i += 1;
        }
      }
      QSizeSelected = i;
      double[] DPBiasSelected = new double[QSizeSelected];

      i = 0;
      for (j = 0; j < Qsize; j++)
      {
        if (Selected[j])
        {
          DPBiasSelected[i] = MeasurementDPBias[j];
          i += 1;
        }
      }

      return DPBiasSelected;
    }

    /// <summary>
    /// Returns DegradedMeasured[j, iSample] for the off-design row whose brick matches a handle. If
    /// several rows match, the last one scanned wins. With no match it returns 0.0 and leaves
    /// HandleCompoment unchanged.
    /// </summary>
    public static double GetModelHandleValue_file(int NumOffDesgn, ODData[] ODSet, int iSample, 
      double[,] DegradedMeasured, ODData[] Handle, ref String HandleCompoment)
    {
      double ModelHandleValue = 0.0;

      for (int j = 0; j < NumOffDesgn; j++)
      {
        // Handle must hold at least three entries. Slot 0 is matched only against COMPRE rows,
        // slot 1 only against BURNER rows and slot 2 only against TURBIN rows.
        if (Handle[0].BrickName == ODSet[j].BrickName && ODSet[j].BrickName == "COMPRE")
        {
          ModelHandleValue = DegradedMeasured[j, iSample];
          HandleCompoment = ODSet[j].BrickName;
        }
        if (Handle[1].BrickName == ODSet[j].BrickName && ODSet[j].BrickName == "BURNER")
        {
          ModelHandleValue = DegradedMeasured[j, iSample];
          HandleCompoment = ODSet[j].BrickName;
        }
        if (Handle[2].BrickName == ODSet[j].BrickName && ODSet[j].BrickName == "TURBIN")
        {
          ModelHandleValue = DegradedMeasured[j, iSample];
          HandleCompoment = ODSet[j].BrickName;
        }
      }
      return ModelHandleValue;
    }

    /// <summary>
    /// Same matching as GetModelHandleValue_file, but the value comes from Prediction[j] instead of
    /// a measured sample column.
    /// </summary>
    public static double GetModelHandleValue_screen(int NumOffDesgn, ODData[] ODSet, double[] Prediction,
      ODData[] Handle, ref String HandleCompoment)
    {
      double ModelHandleValue = 0.0;
      for (int j = 0; j < NumOffDesgn; j++)
      {
        if (Handle[0].BrickName == ODSet[j].BrickName && ODSet[j].BrickName == "COMPRE")
        {
          ModelHandleValue = Prediction[j];
          HandleCompoment = ODSet[j].BrickName;
        }
        if (Handle[1].BrickName == ODSet[j].BrickName && ODSet[j].BrickName == "BURNER")
        {
          ModelHandleValue = Prediction[j];
          HandleCompoment = ODSet[j].BrickName;
        }
        if (Handle[2].BrickName == ODSet[j].BrickName && ODSet[j].BrickName == "TURBIN")
        {
          ModelHandleValue = Prediction[j];
          HandleCompoment = ODSet[j].BrickName;
        }
      }
      return ModelHandleValue;
    }
    /// <summary>
    /// Finds the total temperature T and total pressure P that share the static state's entropy
    /// while having an enthalpy equal to the static enthalpy plus half the velocity squared. Fuel
    /// and water ratios are zero throughout. Errors from TRM or AIRTAB come back prefixed with
    /// "INTAKE_OD/".
    /// </summary>
    public static String GetEngineInletPT(double Ps, double Ts, double AM, classFuelProperty FuelProperty, 
      ref double T, ref double P)
    {
      int ICounter = 0;
      double FAR=0;
      double cp=1004.5;
      double R=287.058;
      double Htotal,D;
      String CodeFile = "";
      T=Ts;      
      // Flow velocity is Mach number times the speed of sound, using gamma = cp/(cp-R) from the
      // fixed cp and R above.
      D=AM*Math.Sqrt((cp)/(cp-R)*R*Ts);

      /*Initial Guess*/
      T=Ts*1.02D;
      // Starting pressure for the iteration. With Ts=288, T is 293.76 and P is about 1.09·Ps.
      P=Ps*Math.Pow((T/Ts),4.33);

      // TRM with N=2 reads the enthalpy table and N=3 reads the entropy table, both at the static
      // state.
      Htotal=TRM(FAR,Ts,2,0,1,Ps,FuelProperty,ref CodeFile)+0.5*D*D;
      if(CodeFile!="")
      {
        CodeFile = "INTAKE_OD/"+CodeFile;
	      return CodeFile;
      }
      double Target_Value;
      Target_Value=TRM(FAR,Ts,3,0,1,Ps,FuelProperty,ref CodeFile);
      if(CodeFile!="")
      {
        CodeFile = "INTAKE_OD/"+CodeFile;
        return CodeFile;
      }
      double RowError,TempValue;
      // Each pass uses AIRTAB to solve the temperature that gives Htotal at the current P, then
      // compares the entropy there with the static entropy.
      for(int i=1;i<100;i++)
      {
	      CodeFile = AIRTAB(2,FAR,ref T,Htotal,0,1,P,FuelProperty);
        if (CodeFile!="")
        {
          CodeFile = "INTAKE_OD/"+CodeFile;
          return CodeFile;
        }
	      TempValue=TRM(FAR,T,3,0,1,P,FuelProperty,ref CodeFile);
        if (CodeFile!="")
        {
          CodeFile = "INTAKE_OD/"+CodeFile;
          return CodeFile;
        }
        RowError = TempValue - Target_Value;

        if(Math.Abs(RowError)<0.001D)
        {
          break;//exit loop
        }
        ICounter++;
	      // Scales P by the entropy mismatch. A RowError of +2 raises P by 0.2%, and a negative
	      // error lowers it.
	      P=P*(1+0.001*RowError);
      }
      // ICounter reaches 99 only if none of the 99 passes converged, which gives the "AIRTAB" tag
      // without a prefix.
      if(ICounter>=99)
      {
        CodeFile = "AIRTAB";
	      return CodeFile;
      }
      return CodeFile;
    }
    /// <summary>
    /// Reads four lines in order: PCNorCN, NOption, Pin, Tin. A missing file, an I/O error or a
    /// non-numeric line gives "GetCOMPREInlet". Values parsed before a failure stay assigned to the
    /// ref arguments.
    /// </summary>
    public static String GetReferredCOMPREInlet(String FortranFilePathNameStr, 
      String FortranFileNameStr, 
      ref Double PCNorCN, ref Double NOption, ref Double Pin, ref Double Tin)
    {
      String CodeFile = "";
      String Inputstr;
      String Filestr = FortranFilePathNameStr + FortranFileNameStr +"_COMPREinlet.dat";
      FileStream fs = null;
           
      if (File.Exists(Filestr))
      {
        try
        {
          fs = new FileStream(Filestr, FileMode.Open, FileAccess.Read);
          StreamReader sf2 = new StreamReader(fs);

          Inputstr = sf2.ReadLine();
          PCNorCN = Convert.ToDouble(Inputstr); 
          Inputstr = sf2.ReadLine(); 
          NOption = Convert.ToDouble(Inputstr); 
          Inputstr = sf2.ReadLine();
          Pin = Convert.ToDouble(Inputstr); 
          Inputstr = sf2.ReadLine();
          Tin = Convert.ToDouble(Inputstr); 
          fs.Close();
        }
        catch (IOException)
        {
          CodeFile = "GetCOMPREInlet";
        }
        catch (FormatException)
        {
          fs.Close();
          CodeFile = "GetCOMPREInlet";
        }
      }
      else
      {
        CodeFile = "GetCOMPREInlet";
      }
      return CodeFile;
    }

    /// <summary>
    /// Multilinear interpolation over a four-dimensional table indexed [FAR, WAR, P, T]. N values
    /// outside 1..4 leave every corner at 0, so the result is 0.
    /// </summary>
    public static double TRM(double FAR, double T, int N, double WAR, double XX, double P, 
      classFuelProperty FuelProperty, ref String NCodeError)
    {

      //FAR: FUEL RATIO; N: 1;UG,2:H ,3:S, 4:R; 
      //T: STATIC TEMPERATURE; WAR:WATER RATIO;P: STATIC PRESSURE;
      //FuelProperty: FROM FuelProperty
      NCodeError = "";
      int I = 0;
      int J = 0;
      int K = 0;
      int L = 0;
      int M = 0;
      double A, I1, I2, A1, A11, A12, A22, TD, G1, H1, G2, H2, G3, H3, G4;
      double H11 = 0;
      double H12 = 0;
      double H21 = 0;
      double H22 = 0;
      double H31 = 0;
      double H32 = 0;
      double H41 = 0;
      double H42 = 0;
      NCodeError = "";
      double DUG, DH, DR, DS;
      DUG = 1.0;
      DH = 1.0;
      DS = 1.0;
      DR = 1.0;

      // Maps N to a table: 1 reads Table_Cp, 2 reads Table_h, 3 reads Table_s and 4 reads
      // Table_rho.
      if (N == 1)
      {
        I = 5;
      }
      if (N == 2)
      {
        I = 2;
      }
      if (N == 3)
      {
        I = 3;
      }
      if (N == 4)
      {
        I = 4;
      }
      // J is one below the first grid value that is >= the input. With FARs {0, 0.02, 0.04} and
      // FAR 0.03, J is 1. If no grid value reaches the input, J keeps its initial 0.
      for (int i = 0; i < FuelProperty.FARsize; i++)
      {
        if (FuelProperty.FARs[i] >= FAR)
        {
          J = i - 1;
          break;
        }
      }
      // An input at or below the first grid point is clamped to that point, so its interpolation
      // fraction becomes 0. The same rule applies to WAR, P and T below.
      if (J == -1)
      {
        J = 0;
        FAR = FuelProperty.FARs[0];
      }
      for (int i = 0; i < FuelProperty.WARsize; i++)
      {
        if (FuelProperty.WARs[i] >= WAR)
        {
          K = i - 1;
          break;
        }
      }
      if (K == -1)
      {
        K = 0;
        WAR = FuelProperty.WARs[0];
      }
      for (int i = 0; i < FuelProperty.Psize; i++)
      {
        if (FuelProperty.Ps[i] >= P)
        {
          L = i - 1;
          break;
        }
      }
      if (L == -1)
      {
        L = 0;
        P = FuelProperty.Ps[0];
      }
      for (int i = 0; i < FuelProperty.Tsize; i++)
      {
        if (FuelProperty.Ts[i] >= T)
        {
          M = i - 1;
          break;
        }
      }
      if (M == -1)
      {
        M = 0;
        T = FuelProperty.Ts[0];
      }
      // Fractions run from the lower grid point. For the example above, A = (0.03-0.02)/0.02 =
      // 0.5, and A1 = 0.5 weights FARs[J].
      A = (FAR - FuelProperty.FARs[J]) / (FuelProperty.FARs[J + 1] - FuelProperty.FARs[J]);
      A1 = 1.0 - A;
      I1 = (WAR - FuelProperty.WARs[K]) / (FuelProperty.WARs[K + 1] - FuelProperty.WARs[K]);
      I2 = 1.0 - I1;
      // Pressure is interpolated in log10 space. Temperature is also interpolated in log10 space
      // for entropy, and linearly for the other tables.
      TD = (Math.Log10(P) - Math.Log10(FuelProperty.Ps[L])) / (Math.Log10(FuelProperty.Ps[L + 1]) - Math.Log10(FuelProperty.Ps[L]));
      A11 = 1.0 - TD;
      if (I == 3)
      {
        A12 = (Math.Log10(T) - Math.Log10(FuelProperty.Ts[M])) / (Math.Log10(FuelProperty.Ts[M + 1]) - Math.Log10(FuelProperty.Ts[M]));
      }
      else
      {
        A12 = (T - FuelProperty.Ts[M]) / (FuelProperty.Ts[M + 1] - FuelProperty.Ts[M]);
      }
      A22 = 1.0 - A12;
      // First reduction, along FAR. The first digit of each H name is the P/T corner (1: L+1,M+1;
      // 2: L,M+1; 3: L+1,M; 4: L,M), and the second digit is the WAR index (1: K+1; 2: K).
      if (I == 2)
      {
        H11 = A1 * FuelProperty.Table_h[J, K + 1, L + 1, M + 1] + A * FuelProperty.Table_h[J + 1, K + 1, L + 1, M + 1];
        H12 = A1 * FuelProperty.Table_h[J, K, L + 1, M + 1] + A * FuelProperty.Table_h[J + 1, K, L + 1, M + 1];
        H21 = A1 * FuelProperty.Table_h[J, K + 1, L, M + 1] + A * FuelProperty.Table_h[J + 1, K + 1, L, M + 1];
        H22 = A1 * FuelProperty.Table_h[J, K, L, M + 1] + A * FuelProperty.Table_h[J + 1, K, L, M + 1];
        H31 = A1 * FuelProperty.Table_h[J, K + 1, L + 1, M] + A * FuelProperty.Table_h[J + 1, K + 1, L + 1, M];
        H32 = A1 * FuelProperty.Table_h[J, K, L + 1, M] + A * FuelProperty.Table_h[J + 1, K, L + 1, M];
        H41 = A1 * FuelProperty.Table_h[J, K + 1, L, M] + A * FuelProperty.Table_h[J + 1, K + 1, L, M];
        H42 = A1 * FuelProperty.Table_h[J, K, L, M] + A * FuelProperty.Table_h[J + 1, K, L, M];
      }
      if (I == 3)
      {
        H11 = A1 * FuelProperty.Table_s[J, K + 1, L + 1, M + 1] + A * FuelProperty.Table_s[J + 1, K + 1, L + 1, M + 1];
        H12 = A1 * FuelProperty.Table_s[J, K, L + 1, M + 1] + A * FuelProperty.Table_s[J + 1, K, L + 1, M + 1];
        H21 = A1 * FuelProperty.Table_s[J, K + 1, L, M + 1] + A * FuelProperty.Table_s[J + 1, K + 1, L, M + 1];
        H22 = A1 * FuelProperty.Table_s[J, K, L, M + 1] + A * FuelProperty.Table_s[J + 1, K, L, M + 1];
        H31 = A1 * FuelProperty.Table_s[J, K + 1, L + 1, M] + A * FuelProperty.Table_s[J + 1, K + 1, L + 1, M];
        H32 = A1 * FuelProperty.Table_s[J, K, L + 1, M] + A * FuelProperty.Table_s[J + 1, K, L + 1, M];
        H41 = A1 * FuelProperty.Table_s[J, K + 1, L, M] + A * FuelProperty.Table_s[J + 1, K + 1, L, M];
        H42 = A1 * FuelProperty.Table_s[J, K, L, M] + A * FuelProperty.Table_s[J + 1, K, L, M];
      }
      if (I == 4)
      {
        H11 = A1 * FuelProperty.Table_rho[J, K + 1, L + 1, M + 1] + A * FuelProperty.Table_rho[J + 1, K + 1, L + 1, M + 1];
        H12 = A1 * FuelProperty.Table_rho[J, K, L + 1, M + 1] + A * FuelProperty.Table_rho[J + 1, K, L + 1, M + 1];
        H21 = A1 * FuelProperty.Table_rho[J, K + 1, L, M + 1] + A * FuelProperty.Table_rho[J + 1, K + 1, L, M + 1];
        H22 = A1 * FuelProperty.Table_rho[J, K, L, M + 1] + A * FuelProperty.Table_rho[J + 1, K, L, M + 1];
        H31 = A1 * FuelProperty.Table_rho[J, K + 1, L + 1, M] + A * FuelProperty.Table_rho[J + 1, K + 1, L + 1, M];
        H32 = A1 * FuelProperty.Table_rho[J, K, L + 1, M] + A * FuelProperty.Table_rho[J + 1, K, L + 1, M];
        H41 = A1 * FuelProperty.Table_rho[J, K + 1, L, M] + A * FuelProperty.Table_rho[J + 1, K + 1, L, M];
        H42 = A1 * FuelProperty.Table_rho[J, K, L, M] + A * FuelProperty.Table_rho[J + 1, K, L, M];
      }
      if (I == 5)
      {
        H11 = A1 * FuelProperty.Table_Cp[J, K + 1, L + 1, M + 1] + A * FuelProperty.Table_Cp[J + 1, K + 1, L + 1, M + 1];
        H12 = A1 * FuelProperty.Table_Cp[J, K, L + 1, M + 1] + A * FuelProperty.Table_Cp[J + 1, K, L + 1, M + 1];
        H21 = A1 * FuelProperty.Table_Cp[J, K + 1, L, M + 1] + A * FuelProperty.Table_Cp[J + 1, K + 1, L, M + 1];
        H22 = A1 * FuelProperty.Table_Cp[J, K, L, M + 1] + A * FuelProperty.Table_Cp[J + 1, K, L, M + 1];
        H31 = A1 * FuelProperty.Table_Cp[J, K + 1, L + 1, M] + A * FuelProperty.Table_Cp[J + 1, K + 1, L + 1, M];
        H32 = A1 * FuelProperty.Table_Cp[J, K, L + 1, M] + A * FuelProperty.Table_Cp[J + 1, K, L + 1, M];
        H41 = A1 * FuelProperty.Table_Cp[J, K + 1, L, M] + A * FuelProperty.Table_Cp[J + 1, K + 1, L, M];
        H42 = A1 * FuelProperty.Table_Cp[J, K, L, M] + A * FuelProperty.Table_Cp[J + 1, K, L, M];
      }
      // The remaining axes collapse in order: WAR gives G1..G4, then pressure gives H1 and H2,
      // then temperature gives H3.
      G1 = I2 * H12 + I1 * H11;
      G2 = I2 * H22 + I1 * H21;
      G3 = I2 * H32 + I1 * H31;
      G4 = I2 * H42 + I1 * H41;
      H1 = A11 * G2 + TD * G1;
      H2 = A11 * G4 + TD * G3;
      H3 = A22 * H2 + A12 * H1;
      // All four divisors are set to 1.0 above, so these steps leave H3 unchanged.
      if (I == 2)
      {
        H3 = H3 / DH;
      }
      if (I == 3)
      {
        H3 = H3 / DS;
      }
      if (I == 4)
      {
        H3 = H3 / DR;
      }
      if (I == 5)
      {
        H3 = H3 / DUG;
      }

      return H3;
    }

    public static String AIRTAB(int I, double FAR, ref double T, double HT, double WAR, 
      double X, double P, classFuelProperty FuelProperty)
    {
      //I: UG=1;H	=2;S=3	;R=4;
      //AIRTAB: Subroutine calculating the airproperty using the derivative variable
      String CodeFile="";
      int K = 0;double H = 0;double TEM = 0;T = 0;
      for (int i = 0; i <= 10; i++)
      {
        for (int j = 0; j <= 9; j++)
        {
          K = j + 1;
          // Tries T plus 1..10 steps at the current level. For a target near 1234.5, level 0 first
          // exceeds at 2000 and level 1 at 1300.
          TEM = T + (j + 1) * (1000 / (Math.Pow(10, i)));
          H = TRM(FAR, TEM, I, WAR, X, P, FuelProperty,ref CodeFile);
          if((HT<H) || (CodeFile != ""))
            break;
        }
        // Keeps the last candidate that stayed at or below HT: K-1 steps, or 9 steps if no
        // candidate exceeded HT. The example then gives T = 1000, then 1200.
        T = T + (K - 1) * (1000 / (Math.Pow(10, i)));
      }
      return CodeFile;
    }
  }
}
