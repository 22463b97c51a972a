/*
 * Converts data between the program's record types: off-design and adaptation settings (ODData),
 * degradation and fault entries, measurement definitions (MeasureData) and results
 * (classMeasurement), and the InputData rows that feed the engine model, plus field-by-field copy
 * helpers. Off-design writers put entry i in slot i + 1 and leave slot 0 alone, and degradation or
 * health rows are appended from slot NumOffDesgn + 1. Measurement readers test SN first and then
 * each flag in a fixed order, so the last positive flag decides the value. Bound numbers flow in
 * order: GetDGFBN builds the tables, PassDGBNtoDegradatioSet copies them into DegradationSet, and
 * PassDegradationSettoEngData_diag writes them.
 */
using System;
using System.Linq;

namespace PYTHIA
{
  
   /// <summary>
   /// Holds only static methods and no fields, so each call works solely on its arguments and on
   /// the arrays it is handed.
   /// </summary>
   class DataArrayTransfer
   {

       /// <summary>
       /// Returns one [min, max] row per degraded parameter for the GA search. Rows whose slot has
       /// BN == 0 stay at 0,0. The bounds are read from the slot whose BN is tested.
       /// </summary>
       public static double[,] SetGABoundfromEngData_diag(InputData[] EngData_diag, int NumOffDesgn, int NumDegraded)
       {
           //Definition of Sub-Level Variables
           double [,] parametersArray = new double [NumDegraded,2];

            // For NumOffDesgn = 4 and NumDegraded = 3, slots 4, 5 and 6 fill rows 0, 1 and 2 of
            // the result.
            for (int i = NumOffDesgn; i < NumOffDesgn + NumDegraded; i++)
              {
                 /*Send BN and BD to BDSV[][] for Output */
                 if (EngData_diag[i].BN != 0)
                  {
                     // Column 0 holds the lower bound and column 1 the upper bound of the row.
                     parametersArray[i - NumOffDesgn, 0] = EngData_diag[i].BDMIN;
                     parametersArray[i - NumOffDesgn, 1] = EngData_diag[i].BDMAX;
                  }
               }

               return parametersArray;
        }



       /// <summary>
       /// Writes one GA candidate back into the degraded slots: populationCount picks the column of
       /// parametersArray, and only slots with nonzero BN receive a BD value, so parameters without
       /// a bound number keep whatever BD they had.
       /// </summary>
       public static void PassGAResultstoEngData_diag(double[,] parametersArray, int NumOffDesgn, int NumDegraded, int populationCount, ref InputData[] EngData_diag)
       {
            for (int i = NumOffDesgn; i < NumOffDesgn + NumDegraded; i++)
              {
                 if (EngData_diag[i].BN != 0)
                 {
                    EngData_diag[i].BD = parametersArray[i, populationCount];
                    EngData_diag[i].BD = parametersArray[i, populationCount];
                 }
               }
        }



       /// <summary>
       /// Copies a flat model input vector into the BD fields after the off-design slots, with
       /// element 0 going to slot NumOffDesgn. Slots with BN == 0 are skipped but still consume an
       /// element, so positions in modelInput stay aligned with slot positions.
       /// </summary>
       public static void PassModelInputtoEngData_diag(double[] modelInput, int NumOffDesgn, ref InputData[] EngData_diag)
       {
               
               // GetLength(0) on a one-dimensional array is its length, so the vector alone
               // decides how many slots are visited; an empty vector makes the loop run zero
               // times.
               int NumOfInput = modelInput.GetLength(0);
               //Send BDSV[] to BN and BD
               for (int i = NumOffDesgn; i < NumOffDesgn + NumOfInput; i++)
               { 
                  if ( EngData_diag [i].BN != 0)
                  {
                         EngData_diag [i].BD = modelInput [i - NumOffDesgn];
                        
                   }
               }
        }



       /// <summary>
       /// Loads the off-design conditions into EngData_diag shifted by one: ODSet[i] lands in slot
       /// i + 1. A "BD" entry sets BN and BD, a "SV" entry sets SN, VN and VD, and entries with any
       /// other DataType leave their slot untouched.
       /// </summary>
       public static void PassODSettoEngData_diag(ODData[] ODSet, int NumOffDesgn, ref InputData[] EngData_diag)
       {

                for (int i = 0; i < NumOffDesgn; i++)
                {
                   // String equality here is ordinal and case-sensitive, so a DataType of "bd"
                   // matches neither branch.
                   if (ODSet[i].DataType == "BD")
                   {
                      // Convert.ToInt16 throws OverflowException for a number outside the Int16
                      // range, and Convert.ToSingle below narrows Value to single precision.
                      EngData_diag [i+1].BN = Convert.ToInt16(ODSet[i].BDSVNumber);
                      // Each of the three branches stores the same single-precision conversion of
                      // Value, so the Meaning test does not change what is written; the deviation
                      // offsets are added only when measurement targets are built in
                      // PassODSettoMeasurement.
                      if (ODSet[i].Meaning == "I.S.A. T Deviation")
                      {
                          EngData_diag[i + 1].BD = Convert.ToSingle(ODSet[i].Value);
                      }
                      else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                      {
                          EngData_diag [i+1].BD = Convert.ToSingle(ODSet[i].Value);
                      }
                      else
                      {
                          EngData_diag[i + 1].BD = Convert.ToSingle(ODSet[i].Value);
                       }
                   }
                   // A DataType cannot equal both "BD" and "SV", so at most one of the two blocks
                   // runs for an entry.
                   if (ODSet[i].DataType=="SV")
                   {
                      // An SV entry sets only SN, VN and VD, so BN and BD of that slot keep their
                      // earlier values.
                      EngData_diag[i + 1].SN = Convert.ToInt16(ODSet[i].BDSVNumber);
                      EngData_diag[i + 1].VN = Convert.ToInt16(ODSet[i].Vector);
                      EngData_diag[i + 1].VD = Convert.ToSingle(ODSet[i].Value);
                    }
                }
        }



       /// <summary>
       /// Applies the same mapping as PassODSettoEngData_diag to the reference array: ODSet[i] goes
       /// to slot i + 1, "BD" entries set BN and BD, "SV" entries set SN, VN and VD.
       /// </summary>
       public static void PassODSettoEngDataRef(ODData[] ODSet, int NumOffDesgn, ref InputData[] EngDataRef)
       {
                for (int i = 0; i < NumOffDesgn; i++)
                {
                   if (ODSet[i].DataType == "BD")
                   {
                      EngDataRef [i+1].BN = Convert.ToInt16(ODSet[i].BDSVNumber);
                      if (ODSet[i].Meaning == "I.S.A. T Deviation")
                      {
                          EngDataRef[i + 1].BD = Convert.ToSingle(ODSet[i].Value);
                      }
                      else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                      {
                          EngDataRef[i + 1].BD = Convert.ToSingle(ODSet[i].Value);
                      }
                      else 
                      {
                          EngDataRef[i + 1].BD = Convert.ToSingle(ODSet[i].Value);
                       }
                   }
                   if (ODSet[i].DataType=="SV")
                   {
                      EngDataRef[i+1].SN = Convert.ToInt16(ODSet[i].BDSVNumber);
                      EngDataRef[i + 1].VN = Convert.ToInt16(ODSet[i].Vector);
                      EngDataRef[i + 1].VD = Convert.ToSingle(ODSet[i].Value);
                    }
                }
        }



       /// <summary>
       /// Writes the design-point adaptation entries after the NumCondition condition slots: for
       /// NumCondition = 3 and NumDPAdapt = 2, AdaptSet[0] goes to slot 4 and AdaptSet[1] to slot
       /// 5. These slots do not overlap slots 1 to NumCondition that PassODSettoEngDataRef fills
       /// when given the same count.
       /// </summary>
       public static void PassAdaptSettoEngDataRef(int NumCondition, ODData[] AdaptSet, int NumDPAdapt,  ref InputData[] EngDataRef)
       {
            for (int i = NumCondition; i < NumCondition + NumDPAdapt; i++)
               {
                    // The loop index is offset by NumCondition, so AdaptSet is read at i -
                    // NumCondition, starting from its first entry.
                    if (AdaptSet[i-NumCondition].DataType == "BD")
                    {
                        EngDataRef[i + 1].BN = Convert.ToInt16(AdaptSet[i-NumCondition].BDSVNumber);
                        if (AdaptSet[i-NumCondition].Meaning == "I.S.A. T Deviation")
                        {
                            EngDataRef[i + 1].BD = Convert.ToSingle(AdaptSet[i-NumCondition].Value);
                        }
                        else if (AdaptSet[i-NumCondition].Meaning == "I.S.A. P Deviation")
                        {
                            EngDataRef[i + 1].BD = Convert.ToSingle(AdaptSet[i-NumCondition].Value);
                        }
                        else
                        {
                            EngDataRef[i + 1].BD = Convert.ToSingle(AdaptSet[i-NumCondition].Value);
                        }
                    }
                    if (AdaptSet[i-NumCondition].DataType == "SV")
                    {
                        EngDataRef[i + 1].SN = Convert.ToInt16(AdaptSet[i - NumCondition].BDSVNumber);
                        EngDataRef[i + 1].VN = Convert.ToInt16(AdaptSet[i - NumCondition].Vector);
                        EngDataRef[i + 1].VD = Convert.ToSingle(AdaptSet[i - NumCondition].Value);
                    }
                }
        }



       /// <summary>
       /// Appends a row for each degradation factor of every active brick after the off-design
       /// slots and reports the number of rows through NumDegraded. A COMPRE or TURBIN brick adds
       /// three rows (PR_DH_BN, FC_BN, Eff_BN), a BURNER one (Eff_BN); the BN values must already
       /// have been filled by PassDGBNtoDegradatioSet.
       /// </summary>
       public static void PassDegradationSettoEngData_diag(ref InputData[] EngData_diag, DegradationData[] DegradationSet, int NumOffDesgn, ref int NumDegraded)
       {
           //Definition of Sub-Level Variables
           int NumBricks = DegradationSet[0].NumDegraded;

           // NumDegraded starts at -1 and is raised before each write, so during the loop it holds
           // the index of the last written row; the first row lands at NumOffDesgn + 1, matching
           // the one-slot shift of off-design data.
           NumDegraded = -1;
           for (int i = 0; i < NumBricks; i++)
           {
               // Bricks with Active other than 1 add no rows, and a BrickName that matches none of
               // the three names exactly is ignored.
               if (DegradationSet[i].Active == 1)
               {
                   if (DegradationSet[i].BrickName == "COMPRE")
                   {

                       NumDegraded = NumDegraded + 1;
                       // The write index follows the counter, so rows are packed with no gaps
                       // whatever mix of brick types is active.
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BN = DegradationSet[i].PR_DH_BN;
                       // Both the PR_DH_BN and FC_BN rows of a compressor take the multiplier 1 +
                       // FC / 100, and the efficiency row takes 1 + Eff / 100.
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BD = 1 + DegradationSet[i].FC / 100;

                       NumDegraded = NumDegraded + 1;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BN = DegradationSet[i].FC_BN;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BD = 1 + DegradationSet[i].FC / 100;

                       NumDegraded = NumDegraded + 1;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BN = DegradationSet[i].Eff_BN;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BD = 1 + DegradationSet[i].Eff / 100;

                   }
                   if (DegradationSet[i].BrickName == "TURBIN")
                   {

                       NumDegraded = NumDegraded + 1;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BN = DegradationSet[i].PR_DH_BN;
                       // For a turbine the PR_DH_BN row takes 1 - FC / 100 while the FC_BN row
                       // takes 1 + FC / 100, so the two factors move in opposite directions for
                       // the same FC.
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BD = 1 - DegradationSet[i].FC / 100;

                       NumDegraded = NumDegraded + 1;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BN = DegradationSet[i].FC_BN;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BD = 1 + DegradationSet[i].FC / 100;

                       NumDegraded = NumDegraded + 1;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BN = DegradationSet[i].Eff_BN;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BD = 1 + DegradationSet[i].Eff / 100;

                   }
                   if (DegradationSet[i].BrickName == "BURNER")
                   {

                       NumDegraded = NumDegraded + 1;
                       // A burner adds a single row built from its efficiency change.
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BN = DegradationSet[i].Eff_BN;
                       EngData_diag[NumOffDesgn + NumDegraded + 1].BD = 1 + DegradationSet[i].Eff / 100;


                   }
               }
           }

           // Turns the last-used index into a count: one active COMPRE and one BURNER leave the
           // index at 3 and give NumDegraded = 4; with no active brick it goes from -1 to 0.
           NumDegraded = NumDegraded + 1;

        }



       /// <summary>
       /// Builds a new InputData and copies its eleven bound and state fields one by one, so later
       /// edits to the copy's fields do not change the source record.
       /// </summary>
       public static InputData PassEngDataToNewEngData(InputData EngData)
       {
            InputData newEngData = new InputData();

            newEngData.BN = EngData.BN;
                  newEngData.BD = EngData.BD;
                  newEngData.BDMAX = EngData.BDMAX;
                  newEngData.BDMIN = EngData.BDMIN;
                  newEngData.BDSTEP = EngData.BDSTEP;
                  newEngData.SN = EngData.SN;
                  newEngData.VN = EngData.VN;
                  newEngData.VD = EngData.VD;
                  newEngData.VDMAX = EngData.VDMAX;
                  newEngData.VDMIN = EngData.VDMIN;
                  newEngData.VDSTEP = EngData.VDSTEP;

            return newEngData;
         }



       /// <summary>
       /// Reduces each measurement record to the single number it is flagged to carry. A station
       /// record (SN &gt; 0) gives VD, and each positive flag tested afterwards overwrites that
       /// pick, so SN = 5 with FuelFlag = 1 yields Fuel; a record with SN &lt;= 0 and no positive
       /// flag yields 0.
       /// </summary>
       public static double[] GetModelMeasurements(classMeasurement[] Measurement, int numberOfMeasurements)
       {
           // The result has exactly numberOfMeasurements entries, read from records 0 onward.
           double[] modelMeasurements = new double[numberOfMeasurements];

           for (int i = 0; i < numberOfMeasurements; i++)
           {
               if (Measurement[i].SN > 0)
               {
                   modelMeasurements[i] =  Measurement[i].VD;
               }
               // Five compressor speed slots are checked; SpeedFlag = {0, 0, 1, 0, 0} selects
               // CompSpeed[2]. SpeedFlag and CompSpeed need at least five entries.
               for (int j = 0; j < 5; j++)
               {
                   if (Measurement[i].SpeedFlag[j] > 0)
                   {
                       modelMeasurements[i] = Measurement[i].CompSpeed[j];
                   }
               }
               if (Measurement[i].FuelFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].Fuel;
               }
               if (Measurement[i].NThrustFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].NThrust;
               }
               if (Measurement[i].SFCFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].SFC;
               }
               if (Measurement[i].ShaftPowerFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].ShaftPower;
               }
               if (Measurement[i].ThermalEffFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].ThermalEff;
               }
               if (Measurement[i].PTurbinSpeedFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].PTurbinSpeed;
               }
               if (Measurement[i].RelHumFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].RelHum;
               }
               if (Measurement[i].InjWFlag > 0)
               {
                   modelMeasurements[i] = Measurement[i].InjW;
               }

            }
            return (modelMeasurements);

       }

    
       
        /// <summary>
        /// Reverse of GetModelMeasurements: ModelMeasurements[i] is written into every field of
        /// record i whose flag is positive, so a record with several flags receives the same number
        /// in each flagged field, including every flagged speed slot.
        /// </summary>
        public static void PassModelMeasurementstoMeasurements(double[] ModelMeasurements, int numberOfMeasurements, ref classMeasurement[] Measurement)
       {
            for (int i = 0; i < numberOfMeasurements; i++)
            {
                if (Measurement[i].SN > 0)
                {
                    Measurement[i].VD = ModelMeasurements[i];
                }
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                    {
                       Measurement[i].CompSpeed[j] = ModelMeasurements[i];
                    }
                }
                if (Measurement[i].FuelFlag > 0)
                {
                    Measurement[i].Fuel = ModelMeasurements[i];
                }
                if (Measurement[i].NThrustFlag > 0)
                {
                    Measurement[i].NThrust = ModelMeasurements[i];
                }
                if (Measurement[i].SFCFlag > 0)
                {
                    Measurement[i].SFC = ModelMeasurements[i];
                }
                if (Measurement[i].ShaftPowerFlag > 0)
                {
                    Measurement[i].ShaftPower = ModelMeasurements[i];
                }
                if (Measurement[i].ThermalEffFlag > 0)
                {
                    Measurement[i].ThermalEff = ModelMeasurements[i];
                }
                if (Measurement[i].PTurbinSpeedFlag > 0)
                {
                    Measurement[i].PTurbinSpeed = ModelMeasurements[i];
                }
                if (Measurement[i].RelHumFlag > 0)
                {
                    Measurement[i].RelHum = ModelMeasurements[i];
                }
                if (Measurement[i].InjWFlag > 0)
                {
                    Measurement[i].InjW = ModelMeasurements[i];
                }
            }
        }



       /// <summary>
       /// Builds a fresh array of exactly 20 measurement records and sets the target of each
       /// off-design entry at the same index; a NumOffDesgn above 20 ends in
       /// IndexOutOfRangeException. Only "SV" entries set SN and VN here.
       /// </summary>
       public static classMeasurement[] PassODSettoMeasurement(ODData[] ODSet, int NumOffDesgn)
       {
           classMeasurement[] Measurement = new classMeasurement[20];

            for (int i = 0; i < 20; i++)
           {
               Measurement[i] = new classMeasurement();
           }

            for (int i = 0; i < NumOffDesgn; i++)
           {
               if (ODSet[i].DataType == "BD")
               {
                   if (ODSet[i].Meaning == "I.S.A. T Deviation")
                   {
                       // Temperature deviation targets are shifted by 288.15, so a Value of 10
                       // becomes 298.15.
                       Measurement[i].TargetValue = ODSet[i].Value + 288.15;
                   }
                   else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                   {
                       // Pressure deviation targets are shifted by 1, so a Value of 0.05 becomes
                       // 1.05; other BD targets are copied unchanged.
                       Measurement[i].TargetValue = ODSet[i].Value + 1;
                   }
                   else
                   {
                       Measurement[i].TargetValue = ODSet[i].Value;
                   }
               }
               if (ODSet[i].DataType == "SV")
               {
                   Measurement[i].SN = ODSet[i].BDSVNumber;
                   Measurement[i].VN = ODSet[i].Vector;
                   Measurement[i].TargetValue = ODSet[i].Value;
               }
           }
            return Measurement;
        }



       /// <summary>
       /// Places the measurement definitions after the off-design records: MeasureSet[0] goes to
       /// Measurement[NumOffDesgn], so together with PassODSettoMeasurement the targets fill the
       /// first NumOffDesgn records and the measurements follow. Fields are only set when the
       /// source value is positive, never cleared, so a flag already positive in a target record
       /// stays set.
       /// </summary>
       public static void PassMeasureSettoMeasurement(int NumOffDesgn, MeasureData[] MeasureSet, int NumMeasureData, ref classMeasurement[] Measurement)
        {

     
         for (int i = NumOffDesgn; i < NumOffDesgn + NumMeasureData; i++)
         {
           // SN and VN are copied together and only for a station record; a record with SN <= 0
           // keeps the SN and VN it had.
           if ( (MeasureSet[i - NumOffDesgn].SN) > 0)
           {
                Measurement[i].SN       = Convert.ToInt16(MeasureSet[i - NumOffDesgn].SN);
                Measurement[i].VN       = Convert.ToInt16(MeasureSet[i - NumOffDesgn].VN);
            }
            for (int j = 0; j < 5; j++)
            {
              if ((MeasureSet[i - NumOffDesgn].SpeedFlag[j]) > 0)
               {
                    Measurement[i].SpeedFlag[j] = Convert.ToInt16(MeasureSet[i - NumOffDesgn].SpeedFlag[j]);
                }
            }
            if ( (MeasureSet[i - NumOffDesgn].FuelFlag) > 0)
            {
                Measurement[i].FuelFlag     = Convert.ToInt16(MeasureSet[i - NumOffDesgn].FuelFlag);
            }
            if ( (MeasureSet[i - NumOffDesgn].NThrustFlag) > 0)
            {
                Measurement[i].NThrustFlag = Convert.ToInt16(MeasureSet[i - NumOffDesgn].NThrustFlag);
            }
            if ( (MeasureSet[i - NumOffDesgn].SFCFlag) > 0)
            {
                Measurement[i].SFCFlag     = Convert.ToInt16(MeasureSet[i - NumOffDesgn].SFCFlag);
            }
            if ( (MeasureSet[i - NumOffDesgn].ShaftPowerFlag) > 0)
            {
                Measurement[i].ShaftPowerFlag = Convert.ToInt16(MeasureSet[i - NumOffDesgn].ShaftPowerFlag);
            }
            if ( (MeasureSet[i - NumOffDesgn].ThermalEffFlag) > 0)
            {
                Measurement[i].ThermalEffFlag = Convert.ToInt16(MeasureSet[i - NumOffDesgn].ThermalEffFlag);
            }
            if ( (MeasureSet[i - NumOffDesgn].PTurbinSpeedFlag) > 0)
            {
                Measurement[i].PTurbinSpeedFlag = Convert.ToInt16(MeasureSet[i - NumOffDesgn].PTurbinSpeedFlag);
            }
            if ((MeasureSet[i - NumOffDesgn].RelHumFlag) > 0)
            {
                Measurement[i].RelHumFlag = Convert.ToInt16(MeasureSet[i - NumOffDesgn].RelHumFlag);
            }
            if ((MeasureSet[i - NumOffDesgn].InjWFlag) > 0)
            {
                Measurement[i].InjWFlag = Convert.ToInt16(MeasureSet[i - NumOffDesgn].InjWFlag);
            }
        }
       
       }



       /// <summary>
       /// Performs the same copy as PassMeasureSettoMeasurement with no offset: MeasureSet[i] goes
       /// to Measurement[i], and only positive source values are written.
       /// </summary>
       public static void PassMeasureSettoMeasurement1(MeasureData[] MeasureSet, int NumMeasureData, ref classMeasurement[] Measurement)
       {

            for (int i = 0; i < NumMeasureData; i++)
            {
               if ( (MeasureSet[i].SN) > 0)
               {
                   Measurement[i].SN       = Convert.ToInt16(MeasureSet[i].SN);
                   Measurement[i].VN       = Convert.ToInt16(MeasureSet[i].VN);
               }
               for (int j = 0; j < 5; j++)
               {
                   if ((MeasureSet[i].SpeedFlag[j]) > 0)
                   {
                       Measurement[i].SpeedFlag[j] = Convert.ToInt16(MeasureSet[i].SpeedFlag[j]);
                   }
               }
               if ((MeasureSet[i].FuelFlag) > 0)
               {
                   Measurement[i].FuelFlag     = Convert.ToInt16(MeasureSet[i].FuelFlag);
               }
               if ((MeasureSet[i].NThrustFlag) > 0)
               {
                   Measurement[i].NThrustFlag = Convert.ToInt16(MeasureSet[i].NThrustFlag);
               }
               if ((MeasureSet[i].SFCFlag) > 0)
               {
                   Measurement[i].SFCFlag     = Convert.ToInt16(MeasureSet[i].SFCFlag);
               }
               if ((MeasureSet[i].ShaftPowerFlag) > 0)
               {
                   Measurement[i].ShaftPowerFlag = Convert.ToInt16(MeasureSet[i].ShaftPowerFlag);
               }
               if ((MeasureSet[i].ThermalEffFlag) > 0)
               {
                   Measurement[i].ThermalEffFlag = Convert.ToInt16(MeasureSet[i].ThermalEffFlag);
               }
               if ((MeasureSet[i].PTurbinSpeedFlag) > 0)
               {
                   Measurement[i].PTurbinSpeedFlag = Convert.ToInt16(MeasureSet[i].PTurbinSpeedFlag);
               }
               if ((MeasureSet[i].RelHumFlag) > 0)
               {
                   Measurement[i].RelHumFlag = Convert.ToInt16(MeasureSet[i].RelHumFlag);
               }
               if ((MeasureSet[i].InjWFlag) > 0)
               {
                   Measurement[i].InjWFlag = Convert.ToInt16(MeasureSet[i].InjWFlag);
               }
           }

       }



       /// <summary>
       /// Writes measured numbers back into ODSet values at the same index for each "BD" or "SV"
       /// entry; every Meaning branch stores the same Measured[i], and no 288.15 or 1 offset is
       /// added or removed. Entries with another DataType keep their value.
       /// </summary>
       public static void PassMeasuredValueToODSet(int NumOffDesgn, double[] Measured, ref ODData[] ODSet)
        {
            for (int i = 0; i < NumOffDesgn; i++)
            {
                if (ODSet[i].DataType == "BD")
                {
                    if (ODSet[i].Meaning == "I.S.A. T Deviation")
                    {
                        ODSet[i].Value = Measured[i];
                    }
                    else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                    {
                        ODSet[i].Value = Measured[i];
                    }
                    else
                    {
                        ODSet[i].Value = Measured[i];
                    }
                }
                if (ODSet[i].DataType == "SV")
                {
                    ODSet[i].Value = Measured[i];
                }

            }
        }



       /// <summary>
       /// Field-by-field copy into a new record, including flags that the readers in this class do
       /// not test, such as ThrustFlag, MDragFlag, SpThrustFlag and ThroatAreaFlag.
       /// </summary>
       public static classMeasurement PassMeasurementToNewMeasurement(classMeasurement Measurement)
       {
            classMeasurement newMeasurement = new classMeasurement();

                newMeasurement.SN = Measurement.SN;
                   newMeasurement.VN = Measurement.VN;
                   newMeasurement.VD = Measurement.VD;
                   newMeasurement.ThrustFlag = Measurement.ThrustFlag;
                   newMeasurement.Thrust = Measurement.Thrust;
                   newMeasurement.MDragFlag = Measurement.MDragFlag;
                   newMeasurement.MDrag = Measurement.MDrag;
                   newMeasurement.NThrustFlag = Measurement.NThrustFlag;
                   newMeasurement.NThrust = Measurement.NThrust;
                   newMeasurement.FuelFlag = Measurement.FuelFlag;
                   newMeasurement.Fuel = Measurement.Fuel;
                   newMeasurement.SpThrustFlag = Measurement.SpThrustFlag;
                   newMeasurement.SpThrust = Measurement.SpThrust;
                   newMeasurement.SFCFlag = Measurement.SFCFlag;
                   newMeasurement.SFC = Measurement.SFC;
                   newMeasurement.ShaftPowerFlag = Measurement.ShaftPowerFlag;
                   newMeasurement.ShaftPower = Measurement.ShaftPower;
                   newMeasurement.ThermalEffFlag = Measurement.ThermalEffFlag;
                   newMeasurement.ThermalEff = Measurement.ThermalEff;
                   newMeasurement.TargetValue = Measurement.TargetValue;
                   newMeasurement.PTurbinSpeedFlag = Measurement.PTurbinSpeedFlag;
                   newMeasurement.PTurbinSpeed = Measurement.PTurbinSpeed;
                   newMeasurement.ThroatAreaFlag = Measurement.ThroatAreaFlag;
                   newMeasurement.ThroatArea = Measurement.ThroatArea;

                   newMeasurement.RelHumFlag = Measurement.RelHumFlag;
                   newMeasurement.RelHum = Measurement.RelHum;
                   newMeasurement.InjWFlag = Measurement.InjWFlag;
                   newMeasurement.InjW = Measurement.InjW;

            // The five-slot arrays are filled element by element in the new record's own
            // SpeedFlag, CompSpeed, COMWKFlag and COMWK arrays rather than being assigned from the
            // source, which needs those arrays to hold at least five entries.
            for (int j = 0; j < 5; j++)
                   {
                       newMeasurement.SpeedFlag[j] = Measurement.SpeedFlag[j];
                       newMeasurement.CompSpeed[j] = Measurement.CompSpeed[j];
                       newMeasurement.COMWKFlag[j] = Measurement.COMWKFlag[j];
                       newMeasurement.COMWK[j] = Measurement.COMWK[j];
                   }

            return newMeasurement;
        }



       /// <summary>
       /// Gathers measurement values into MeasurementArray at the same indices as the records, from
       /// NumOffDesgn to NumOffDesgn + NumOfMeasurement - 1; slots below NumOffDesgn are not
       /// touched, so the array must be at least NumOffDesgn + NumOfMeasurement long. The pick
       /// follows the same last-positive-flag order as GetModelMeasurements over the flags tested
       /// here, and a record with none of them keeps its slot as it was.
       /// </summary>
       public static string PassMeasurementToSimpleArray(int NumOffDesgn, int NumOfMeasurement, classMeasurement[] Measurement, ref double[] MeasurementArray)
       {
           string TestString = "";

            for ( int i=NumOffDesgn; i < (NumOffDesgn + NumOfMeasurement); i++)
            {
                if ( (Measurement[i].SN) > 0)
                {
                    MeasurementArray[i]= Measurement[i].VD;
                }
                for ( int j=0; j < 5; j++)
                {
                   if ( (Measurement[i].SpeedFlag[j]) > 0)
                   {
                      MeasurementArray[i]= Measurement[i].CompSpeed[j];
                    }
                }
                if ( (Measurement[i].FuelFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].Fuel;
                }
                if ( (Measurement[i].NThrustFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].NThrust;
                }
                if ( (Measurement[i].SFCFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].SFC;
                }
                if ( (Measurement[i].ShaftPowerFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].ShaftPower;
                }
                if ( (Measurement[i].ThermalEffFlag) > 0)
                {
                    MeasurementArray[i]= Measurement[i].ThermalEff;
                }
                if ( (Measurement[i].PTurbinSpeedFlag) > 0)
                {
                   MeasurementArray[i]= Measurement[i].PTurbinSpeed;
                }
            }


            // The values leave through MeasurementArray; the returned string is the empty one set
            // at the start.
            return (TestString);

      }



       /// <summary>
       /// Same gathering as PassMeasurementToSimpleArray, with the range starting at record 0 and
       /// no offset.
       /// </summary>
       public static string PassMeasurementToSimpleArray1(int NumOfMeasurement, classMeasurement[] Measurement, ref double[] MeasurementArray)
        {
           string TestString = "";

            for ( int i=0; i < NumOfMeasurement; i++)
            {
                if ( (Measurement[i].SN) > 0)
                {
                    MeasurementArray[i]= Measurement[i].VD;
                }
                for ( int j=0; j < 5; j++)
                {
                   if ( (Measurement[i].SpeedFlag[j]) > 0)
                   {
                      MeasurementArray[i]= Measurement[i].CompSpeed[j];
                    }
                }
                if ( (Measurement[i].FuelFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].Fuel;
                }
                if ( (Measurement[i].NThrustFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].NThrust;
                }
                if ( (Measurement[i].SFCFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].SFC;
                }
                if ( (Measurement[i].ShaftPowerFlag) > 0)
                {
                  MeasurementArray[i]= Measurement[i].ShaftPower;
                }
                if ( (Measurement[i].ThermalEffFlag) > 0)
                {
                    MeasurementArray[i]= Measurement[i].ThermalEff;
                }
                if ( (Measurement[i].PTurbinSpeedFlag) > 0)
                {
                   MeasurementArray[i]= Measurement[i].PTurbinSpeed;
                }
            }


            return (TestString);
       }



       /// <summary>
       /// Compacts names and units of the selected measurements into the "1" arrays, reading source
       /// index i + NumOffDesgn. NumOfMeasurement1 receives the count of selected measurements.
       /// </summary>
       public static void GetSelectedMeasuredParaNameUnit(bool[] Selected, int NumOfMeasurement, int NumOffDesgn, string[] MeasuredParaName,
                                                                               string[] MeasuredParaUnit, ref string[] MeasuredParaName1, ref string[] MeasuredParaUnit1, ref int NumOfMeasurement1)
       {
             // k starts at -1 and advances before each write, so with nothing selected the count
             // comes out as 0. Selected is read at i while names are read at i + NumOffDesgn, so
             // Selected[0] decides MeasuredParaName[NumOffDesgn].
             int k = -1;
             //arrange MeasuredParaName and MeasuredParaUnit.
             for (int i=0; i < NumOfMeasurement; i++)
             {
                 if (Selected[i])
                 {
                      k = k + 1;
                      MeasuredParaName1[k] = MeasuredParaName[i + NumOffDesgn];
                      MeasuredParaUnit1[k] = MeasuredParaUnit[i + NumOffDesgn];
                  }
             }
                 NumOfMeasurement1 = k + 1;
       }



       /// <summary>
       /// Builds the display name and unit of each measurement line. The number of lines comes from
       /// SettingManagement.GetODMeasurementNumbers reading the file at FortranFilePathNameStr, so
       /// MeasureSet, MeasuredParaName and MeasuredParaUnit must each have at least that many
       /// entries.
       /// </summary>
       public static void GetMeasuredParaNameUnit(string FortranFilePathNameStr, MeasureData[] MeasureSet, ref string[] MeasuredParaName, ref string[] MeasuredParaUnit)
       {

          int OffDesign = 0;
            int NumLines = 0;

            //----------VARIABLE DECLARATIONS-----------

            //1. ArrayVariables
            string[] Parameter = new string[11];
            string[] ParaUnit = new string[10];
            //  Top Level Module
            // Sub-Module : GetODMeasurementNumbers
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref OffDesign, ref NumLines);

            // Sub-Module : GetParameterName; Arguments: None
            Parameter = Initialization.GetParameterName();

            // Sub-Module ; GetParaUnitName
            ParaUnit = Initialization.GetParaUnitName();

            for (int i=0; i < NumLines; i++)
            {
                if ( (MeasureSet[i].SN) > 0)
                {
                   // Station values are named by parameter text plus station number: VN = 3 and SN
                   // = 25 give Parameter[2] followed by "25". VN must lie between 1 and the length
                   // of the parameter list.
                   MeasuredParaName[i] = Parameter[MeasureSet[i].VN - 1] + Convert.ToString(MeasureSet[i].SN);
                   MeasuredParaUnit[i] = ParaUnit[MeasureSet[i].VN - 1];
                }
                // Flagged quantities overwrite the station name, and the checks run in order, so
                // the last positive flag decides the text and unit.
                for (int j=0; j < 5; j++)
                {
                   if ((MeasureSet[i].SpeedFlag[j]) > 0)
                   {
                      // Speed slot j = 1 yields "Comp 2 PCN" with an empty unit, the form
                      // PassMeasuredParaNameToMeasurement reads back by taking the character at
                      // index 5.
                      MeasuredParaName[i] = "Comp " + Convert.ToString((j + 1)) + " PCN";
                      MeasuredParaUnit[i] = "";
                   }
                }
                if ((MeasureSet[i].FuelFlag) > 0)
                {
                   MeasuredParaName[i] = "Fuel Flow";
                   MeasuredParaUnit[i] = "kg/s";
                }
                if ((MeasureSet[i].NThrustFlag) > 0)
                {
                   MeasuredParaName[i] = "Net Thrust";
                   MeasuredParaUnit[i] = "N";
                }
                if ((MeasureSet[i].SFCFlag) > 0)
                {
                   MeasuredParaName[i] = "SFC";
                   MeasuredParaUnit[i] = "mg/N.s";
                }
                if ((MeasureSet[i].ShaftPowerFlag) > 0)
                {
                   MeasuredParaName[i] = "Shaft Power";
                   MeasuredParaUnit[i] = "W";
                }
                if ((MeasureSet[i].ThermalEffFlag) > 0)
                {
                   MeasuredParaName[i] = "Thermal Eff";
                   MeasuredParaUnit[i] = "";
                }
                if ((MeasureSet[i].PTurbinSpeedFlag) > 0)
                {
                   MeasuredParaName[i] = "PT ShaftSpd";
                   MeasuredParaUnit[i] = "";
                }
                if ((MeasureSet[i].RelHumFlag) > 0)
                {
                    MeasuredParaName[i] = "Rel Humidity";
                    MeasuredParaUnit[i] = "";
                }
                if ((MeasureSet[i].InjWFlag) > 0)
                {
                    MeasuredParaName[i] = "Injected Water";
                    MeasuredParaUnit[i] = "kg/s";
                }
            }
            // subroutine GetMeasuredParaNameUnit ENDS HERE.

        }



       /// <summary>
       /// Parses each display name back into a fresh measurement record, the reverse of
       /// GetMeasuredParaNameUnit. The line count comes from the same settings file and must not
       /// exceed 20 or the length of MeasuredParaName. k counts how many patterns one name matched.
       /// </summary>
       public static classMeasurement[] PassMeasuredParaNameToMeasurement(string FortranFilePathNameStr, string[] MeasuredParaName)
        {
           //Definition of Sub-Level Variables
            classMeasurement[] Measurement = new classMeasurement[20];
          int OffDesign = 0;
            int NumLines = 0;
            int k = 0;
            string[] Parameter = new string[11];
            string NewParaNameStr="";
           string AchieveParaStr="";


            for (int i = 0; i < 20; i++)
           {
               Measurement[i] = new classMeasurement();
           }


            
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref OffDesign, ref NumLines);

            Parameter = Initialization.GetParameterName();

            if (NumLines > 0)
            {
               for (int i = 0; i < NumLines; i++)
               {
                   k = 0;

                   // Trimming affects only the prefix tests; the station number below is cut from
                   // the untrimmed MeasuredParaName[i].
                   string tempString = MeasuredParaName[i].Trim();
                    
                   if (tempString.Length >= 10)
                   {
                       // Only Parameter[0] to Parameter[9] are compared with the first ten
                       // characters. On a match the rest of the name from index 10 is read as the
                       // station number and VN becomes j + 1, the reverse of the VN - 1 lookup; a
                       // remainder that is not an integer makes Convert.ToInt16 throw
                       // FormatException.
                       for (int j = 0; j < 10; j++)
                       {
                           if (tempString.Substring(0, 10) == Parameter[j])
                           {
                               NewParaNameStr = MeasuredParaName[i];
                               Measurement[i].SN = Convert.ToInt16(NewParaNameStr.Substring(10, NewParaNameStr.Length - 10));
                               Measurement[i].VN = Convert.ToInt16(j + 1);
                               k = k + 1;
                           }
                       }
                   }
                   if ( (tempString.Length >= 4) && (tempString.Substring(0, 4) == "Comp"))
                   {
                       // The compressor number is the single character at index 5, so "Comp 2 PCN"
                       // gives 2 and sets SpeedFlag[1]; only numbers 1 to 5 map to a slot.
                       AchieveParaStr = MeasuredParaName[i].Substring(5,1);
                       int j = Convert.ToInt16(AchieveParaStr);
                       Measurement[i].SpeedFlag[j - 1] = 1;
                       k = k + 1;
                    }
                   if ( (tempString.Length >= 9) && (tempString.Substring(0, 9) == "Fuel Flow"))
                   {
                       Measurement[i].FuelFlag = 1;
                       k = k + 1;
                    }
                   if ( (tempString.Length >= 10) && (tempString.Substring(0, 10) == "Net Thrust"))
                   {
                       Measurement[i].NThrustFlag = 1;
                       k = k + 1;
                    }
                   if ( (tempString.Length >= 3) && (tempString.Substring(0, 3) == "SFC"))
                   {
                       Measurement[i].SFCFlag = 1;
                       k = k + 1;
                    }
                   // Names of 11 or more characters are tested against the longer labels, and both
                   // "Shaft Power" and "SHAFT POWER" are accepted; "Rel Humidity" and "Injected
                   // Water" use ordinal StartsWith, which simply fails on a shorter string.
                   if (tempString.Length >= 11)
                   {
                       if (tempString.Substring(0, 11) == "Shaft Power" || tempString.Substring(0, 11) == "SHAFT POWER")
                       {
                           Measurement[i].ShaftPowerFlag = 1;
                           k = k + 1;
                       }

                       if (tempString.Substring(0, 11) == "Thermal Eff")
                       {
                           Measurement[i].ThermalEffFlag = 1;
                           k = k + 1;
                       }
                       if (tempString.Substring(0, 11) == "PT ShaftSpd")
                       {
                           Measurement[i].PTurbinSpeedFlag = 1;
                           k = k + 1;
                       }
                       if (tempString.StartsWith("Rel Humidity", StringComparison.Ordinal))
                       {
                           Measurement[i].RelHumFlag = 1;
                           k = k + 1;
                       }
                       if (tempString.StartsWith("Injected Water", StringComparison.Ordinal))
                       {
                           Measurement[i].InjWFlag = 1;
                           k = k + 1;
                       }
                   }
                   // k == 0 means no pattern matched: a message box is shown and break ends the
                   // scan, so this record and all later ones keep their defaults while the array
                   // is still returned.
                   if ( k == 0)
                   {
                        System.Windows.Forms.MessageBox.Show("Parameter Name [measuredparaname(i)] not recognized!");
                        break;
                   }
                }

            }
            return Measurement;

        }



       /// <summary>
       /// Compacts the selected records in place toward the front, then resets the tail with fresh
       /// records. Returns the number kept. Because k &lt;= i, a source record is never overwritten
       /// before it is read. Slot k receives a copy of the whole selected record, so nothing of the
       /// record previously in k remains.
       /// </summary>
       public static int ExcludeDeselectedMeasurement(int NumOfMeasurement, bool[] Selected, classMeasurement[] Measurement)
        {
          int Num = 0;
          int k = -1;


         for (int i = 0; i < NumOfMeasurement; i++)
          {
              if (Selected[i])
              {
                k = k + 1;
                // Slot k first gets a full copy of record i; the flag blocks below then rewrite
                // each positive flag as 1, so a SpeedFlag of 2 in the source becomes 1 in the kept
                // record, while values are re-copied unchanged.
                Measurement[k] = PassMeasurementToNewMeasurement(Measurement[i]);
                if ((Measurement[i].SN) > 0)
                {
                      Measurement[k].SN = Measurement[i].SN;
                      Measurement[k].VN = Measurement[i].VN;
                      Measurement[k].VD = Measurement[i].VD;
                }
                for (int j = 0; j < 5; j++)
                {
                     if ((Measurement[i].SpeedFlag[j]) > 0)
                     {
                           Measurement[k].SpeedFlag[j] = 1;
                           Measurement[k].CompSpeed[j] = Measurement[i].CompSpeed[j];
                     }
                }
                if ((Measurement[i].FuelFlag) > 0)
                {
                     Measurement[k].FuelFlag = 1;
                     Measurement[k].Fuel = Measurement[i].Fuel;
                   }
                if ((Measurement[i].NThrustFlag) > 0)
                {
                    Measurement[k].NThrustFlag = 1;
                    Measurement[k].NThrust = Measurement[i].NThrust;
                }
                if ((Measurement[i].SFCFlag) > 0)
                {
                    Measurement[k].SFCFlag = 1;
                    Measurement[k].SFC = Measurement[i].SFC;
                }
                if ((Measurement[i].ShaftPowerFlag) > 0)
                {
                    Measurement[k].ShaftPowerFlag = 1;
                    Measurement[k].ShaftPower = Measurement[i].ShaftPower;
                }
                if ((Measurement[i].ThermalEffFlag) > 0)
                {
                    Measurement[k].ThermalEffFlag = 1;
                    Measurement[k].ThermalEff = Measurement[i].ThermalEff;
                 }
                if ((Measurement[i].PTurbinSpeedFlag) > 0)
                {
                    Measurement[k].PTurbinSpeedFlag = 1;
                    Measurement[k].PTurbinSpeed = Measurement[i].PTurbinSpeed;
                }

            }

          }

          // Selected = {true, false, true} with NumOfMeasurement = 3 keeps records 0 and 2 in
          // slots 0 and 1, resets slot 2 and returns 2.
          for (int i = k + 1; i < NumOfMeasurement; i++)
          {
                Measurement[i] = new classMeasurement();
           }

          Num = k + 1;

          return Num;

        }



       /// <summary>
       /// Compacts the three string arrays by Selected and blanks the tail after the last kept
       /// entry. The returned value is the kept count.
       /// </summary>
       public static int ExcludeDeselectedMeasurementParameters(int NumOfMeasurement, bool[] Selected, ref string[] MeasuredParaName, ref string[] MeasuredParaUnit, ref string[] CustomerMeasureSet)
        {

                // Selected = {false, true} moves entry 1 to slot 0, blanks slot 1 in all three
                // arrays and returns 1; with nothing selected every entry up to NumOfMeasurement
                // is blanked and 0 is returned.
                int k = -1;
                int temp = 0;
            
                //arrange MeasuredParaName and MeasuredParaUnit.
                for (int i = 0; i < NumOfMeasurement; i++)
                {
                    if (Selected[i])
                    {
                        k = k + 1;
                        MeasuredParaName[k] = MeasuredParaName[i];
                        MeasuredParaUnit[k] = MeasuredParaUnit[i];
                        CustomerMeasureSet[k] = CustomerMeasureSet[i];
                    }
                }
                for (int i = k + 1; i < NumOfMeasurement; i++)
                {
                    MeasuredParaName[i] = "";
                    MeasuredParaUnit[i] = "";
                    CustomerMeasureSet[i] = "";
                }
                temp = k + 1;

            return temp;
            }



       /// <summary>
       /// Fills the bound-number fields of each degradation record from the tables built by
       /// GetDGFBN, so GetDGFBN must run first. BrickOrder is 1-based: BrickOrder 2 reads table
       /// index 1. A turbine's TF_DGBN goes to FC_BN and DH_DGBN to PR_DH_BN; a BURNER receives
       /// only Eff_BN.
       /// </summary>
       public static void PassDGBNtoDegradatioSet(int NumDegraded, ref DegradationData[] DegradationSet, CompreDGFBN[] CompDGFBN, int[] BurnDGFBN, TurbinDGFBN[] TurbDGFBN)
       {

            for (int i = 0; i < NumDegraded; i++)
                {
                   if (DegradationSet[i].BrickName == "COMPRE")
                   {
                      DegradationSet[i].Eff_BN = CompDGFBN[DegradationSet[i].BrickOrder - 1].ETA_DGBN;
                      DegradationSet[i].FC_BN = CompDGFBN[DegradationSet[i].BrickOrder - 1].WAC_DGBN;
                      DegradationSet[i].PR_DH_BN = CompDGFBN[DegradationSet[i].BrickOrder - 1].PR_DGBN;
                   }
                   if (DegradationSet[i].BrickName == "TURBIN")
                   {
                      DegradationSet[i].Eff_BN = TurbDGFBN[DegradationSet[i].BrickOrder - 1].ETA_DGBN;
                      DegradationSet[i].FC_BN = TurbDGFBN[DegradationSet[i].BrickOrder - 1].TF_DGBN;
                      DegradationSet[i].PR_DH_BN = TurbDGFBN[DegradationSet[i].BrickOrder - 1].DH_DGBN;
                   }
                   if (DegradationSet[i].BrickName == "BURNER")
                   {
                       DegradationSet[i].Eff_BN = BurnDGFBN[DegradationSet[i].BrickOrder - 1];
                   }
               }

        }



       /// <summary>
       /// Scans the model bricks read from FortranFilePathNameStr and collects, per brick type, the
       /// BrickNo fields holding degradation bound numbers. Each type keeps its own counter
       /// starting at -1, so the nth brick of a type in model order lands at index n - 1, the index
       /// later reached with BrickOrder - 1 or Order - 1.
       /// </summary>
       public static void GetDGFBN(string FortranFilePathNameStr, ref int[] IntkDGFBN, ref CompreDGFBN[] CompDGFBN, ref int[] BurnDGFBN, ref TurbinDGFBN[] TurbDGFBN, ref int[] NozcDGFBN, ref int[] NozdDGFBN, ref int[] PrmsDGFBN)
       {

            //   Definitions of Brick-Level Variables
            CompData[] ModelBricks = new CompData[50];

                   // The array from EngineModel.GetModelBricks replaces the one allocated above,
                   // and its first element's TotalBricks gives the count.
                   ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr);

                   int NumBricks = ModelBricks[0].TotalBricks;

                   // Only entries 0 to 5 of the compressor and turbine tables are replaced with
                   // fresh objects, so those arrays need at least six entries; the int tables are
                   // not allocated here and must come in sized by the caller.
                   for (int i=0; i < 6; i++)
                   {
                       CompDGFBN[i] = new CompreDGFBN();
                        TurbDGFBN[i] = new TurbinDGFBN();
                  }


                int NumIntk = -1;
                int NumCompDG = -1;
                int NumBurnDG = -1;
                int NumTurbDG = -1;
                int NumNozcDG = -1;
                int NumNozdDG = -1;
                int NumPrmsDG = -1;

                //   MAIN

                for (int i= 0; i < NumBricks; i++)
                {
                   if (ModelBricks[i].BrickName == "INTAKE")
                   {
                      NumIntk = NumIntk + 1;
                      // Intake, burner, nozzle and PREMAS bricks store a single BrickNo field
                      // each, while compressors and turbines store three.
                      IntkDGFBN[NumIntk] = ModelBricks[i].BrickNo4;
                    }
                   if (ModelBricks[i].BrickName == "COMPRE")
                   {
                     NumCompDG = NumCompDG + 1;
                     CompDGFBN[NumCompDG].PR_DGBN = ModelBricks[i].BrickNo9;
                     CompDGFBN[NumCompDG].WAC_DGBN = ModelBricks[i].BrickNo10;
                     CompDGFBN[NumCompDG].ETA_DGBN = ModelBricks[i].BrickNo11;
                   }
                   if (ModelBricks[i].BrickName == "BURNER")
                   {
                      NumBurnDG = NumBurnDG + 1;
                       BurnDGFBN[NumBurnDG] = ModelBricks[i].BrickNo7;
                    }
                   if (ModelBricks[i].BrickName == "TURBIN")
                   {
                      NumTurbDG = NumTurbDG + 1;
                      TurbDGFBN[NumTurbDG].TF_DGBN = ModelBricks[i].BrickNo9;
                      TurbDGFBN[NumTurbDG].DH_DGBN = ModelBricks[i].BrickNo10;
                      TurbDGFBN[NumTurbDG].ETA_DGBN = ModelBricks[i].BrickNo11;
                   }
                   if (ModelBricks[i].BrickName == "NOZCON")
                   {
                      NumNozcDG = NumNozcDG + 1;
                      NozcDGFBN[NumNozcDG] = ModelBricks[i].BrickNo2;
                    }
                   if (ModelBricks[i].BrickName == "NOZDIV")
                   {
                      NumNozdDG = NumNozdDG + 1;
                      NozdDGFBN[NumNozdDG] = ModelBricks[i].BrickNo3;
                    }
                   if (ModelBricks[i].BrickName == "PREMAS")
                   {
                      NumPrmsDG = NumPrmsDG + 1;
                      PrmsDGFBN[NumPrmsDG] = ModelBricks[i].BrickNo1;
                    }
                }

        }



       /// <summary>
       /// Builds a fresh 40-slot input array for one detected-fault case: off-design data first, in
       /// slots 1 to NumOffDesgn, then the health parameters of each faulty brick from slot
       /// NumOffDesgn + 1. NumOfHealthParameters reports how many rows were appended.
       /// </summary>
       public static InputData[] PassGPACasetoEngData_diag(int NumOffDesgn, ODData[] ODSet, DetectedFault[] GPACase, CompreDGFBN[] CompDGFBN, int[] BurnDGFBN, TurbinDGFBN[] TurbDGFBN, ref int NumOfHealthParameters)
       {

            // Slot 0, the off-design slots and all health rows must fit in these 40 entries.
            InputData[] EngData_diag = new InputData[40];
          for ( int i=0; i < 40; i++)
           {
               EngData_diag[i] = new InputData();
           }

          //Send ODSet to EngData_diag
            PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);

            // k holds the last written slot and is raised before each write; one COMPRE and one
            // BURNER with NumOffDesgn = 5 fill slots 6 to 9 and report 4.
            int k = NumOffDesgn;
            // The brick count is read from GPACase[0].NumofBrick; names other than COMPRE, BURNER
            // and TURBIN add no rows.
            for (int i = 0; i < GPACase[0].NumofBrick; i++)
            {
              if (GPACase[i].BrickName == "COMPRE")
              {
                 k = k + 1;
                 EngData_diag[k].BN = CompDGFBN[GPACase[i].Order - 1].PR_DGBN;
                 EngData_diag[k].BD = 1 + GPACase[i].FC / 100;
                 k = k + 1;
                 EngData_diag[k].BN = CompDGFBN[GPACase[i].Order - 1].WAC_DGBN;
                 EngData_diag[k].BD = 1 + GPACase[i].FC / 100;
                 k = k + 1;
                 EngData_diag[k].BN = CompDGFBN[GPACase[i].Order - 1].ETA_DGBN;
                 EngData_diag[k].BD = 1 + GPACase[i].Eff / 100;
                }
               if (GPACase[i].BrickName == "BURNER")
                {
                 k = k + 1;
                 EngData_diag[k].BN = BurnDGFBN[GPACase[i].Order - 1];
                 EngData_diag[k].BD = 1 + GPACase[i].Eff / 100;
                }
              if (GPACase[i].BrickName == "TURBIN")
                {
                 k = k + 1;
                 EngData_diag[k].BN = TurbDGFBN[GPACase[i].Order - 1].TF_DGBN;
                 EngData_diag[k].BD = 1 + GPACase[i].FC / 100;
                 k = k + 1;
                 EngData_diag[k].BN = TurbDGFBN[GPACase[i].Order - 1].DH_DGBN;
                 // The DH_DGBN row takes 1 - FC / 100 while TF_DGBN takes 1 + FC / 100, the same
                 // pairing the TURBIN rows use in PassDegradationSettoEngData_diag, so both paths
                 // give each bound number the same multiplier.
                 EngData_diag[k].BD = 1 - GPACase[i].FC / 100;
                 k = k + 1;
                 EngData_diag[k].BN = TurbDGFBN[GPACase[i].Order - 1].ETA_DGBN;
                 EngData_diag[k].BD = 1 + GPACase[i].Eff / 100;
                }
            }


               NumOfHealthParameters = k - NumOffDesgn;

            return EngData_diag;
        }



       /// <summary>
       /// Copies a MeasureData record field by field, with the five speed flags written into the
       /// new record's SpeedFlag array element by element.
       /// </summary>
       public static MeasureData PassMeasureSettoNewMeasureSet(MeasureData  MeasureSet)
       {
            MeasureData newMeasureSet = new MeasureData();

                  newMeasureSet.BrickName = MeasureSet.BrickName;
                  newMeasureSet.SN = MeasureSet.SN;
                  newMeasureSet.VN = MeasureSet.VN;

                  for (int i = 0; i < 5; i++)
                  {
                        newMeasureSet.SpeedFlag[i] = MeasureSet.SpeedFlag[i];
                  }
                  newMeasureSet.ThrustFlag = MeasureSet.ThrustFlag;
                  newMeasureSet.MDragFlag = MeasureSet.MDragFlag;
                  newMeasureSet.NThrustFlag = MeasureSet.NThrustFlag;
                  newMeasureSet.FuelFlag = MeasureSet.FuelFlag;
                  newMeasureSet.SpThrustFlag = MeasureSet.SpThrustFlag;
                  newMeasureSet.SFCFlag = MeasureSet.SFCFlag;
                  newMeasureSet.ShaftPowerFlag = MeasureSet.ShaftPowerFlag;
                  newMeasureSet.ThermalEffFlag = MeasureSet.ThermalEffFlag;
                  newMeasureSet.TargetValue = MeasureSet.TargetValue;
                  newMeasureSet.Weight = MeasureSet.Weight;
                  newMeasureSet.Unit = MeasureSet.Unit;
                  newMeasureSet.PTurbinSpeedFlag = MeasureSet.PTurbinSpeedFlag;
                  newMeasureSet.RelHumFlag = MeasureSet.RelHumFlag;
                  newMeasureSet.InjWFlag = MeasureSet.InjWFlag;

            return newMeasureSet;
        }



       /// <summary>
       /// Copies the four fields of a sample data record into a new record by plain assignment.
       /// </summary>
       public static SampleDataStructure2 PassSampleData2toNewSampleData2(SampleDataStructure2 SampleData2)
       {
            SampleDataStructure2 newSampleData2 = new SampleDataStructure2();

                   newSampleData2.DataSetName = SampleData2.DataSetName;
                   newSampleData2.RawData = SampleData2.RawData;
                   newSampleData2.ConvertedData = SampleData2.ConvertedData;
                   newSampleData2.ModelPredicted = SampleData2.ModelPredicted;

            return newSampleData2;
        }



       /// <summary>
       /// Writes the off-design entries of condition j, row j of ODAdaptSet, into EngData_diag with
       /// the same one-slot shift: column i goes to slot i + 1. NumODParameter[j] gives how many
       /// columns that row uses, and values are assigned without Convert calls or a Meaning test.
       /// </summary>
       public static void PassODAdaptSettoEngData_diag(int j, int[] NumODParameter, ODData[,] ODAdaptSet, ref InputData[] EngData_diag)
        {

           int NumBasicDP = NumODParameter[j];

               for (int i = 0; i < (NumBasicDP); i++)
               {
                    // Entries whose DataType is neither "BD" nor "SV" leave their slot untouched.
                    if (ODAdaptSet[j, i].DataType == "BD")
                    {
                        EngData_diag[i + 1].BN = ODAdaptSet[j, i].BDSVNumber;
                        EngData_diag[i + 1].BD = ODAdaptSet[j, i].Value;
                    }
                    if (ODAdaptSet[j, i].DataType == "SV")
                    {
                        EngData_diag[i + 1].SN = ODAdaptSet[j, i].BDSVNumber;
                        EngData_diag[i + 1].VN = ODAdaptSet[j, i].Vector;
                        EngData_diag[i + 1].VD = ODAdaptSet[j, i].Value;
                    }
                }


        }



       /// <summary>
       /// Returns the percent deviation of each model measurement from the target of condition j,
       /// as 100 * (model - target) / target; a model value of 105 against a target of 100 gives 5.
       /// The result has 20 entries, and unused ones or records with no tested flag stay 0.
       /// </summary>
       public static double[] CalculateMeasurementError(int j, int NumMeasureData, MeasureData[,] ODMeasureSet, classMeasurement[] Measurement)
       {

           double [] MeasureError = new double [20];
                for (int I = 0; I < NumMeasureData; I++)
                {
                    if (ODMeasureSet[j, I].SN > 0)
                    {
                        // The arithmetic is in double, so a target of 0 gives an infinity or NaN
                        // instead of an exception.
                        MeasureError[I] = 100 * (Measurement[I].VD - ODMeasureSet[j, I].TargetValue) / ODMeasureSet[j, I].TargetValue;
                    }
                    // Flags and targets come from ODMeasureSet, model values from Measurement at
                    // the same index I; a later positive flag overwrites the earlier error.
                    for (int J = 0; J < 5; J++)
                    {
                        if (ODMeasureSet[j, I].SpeedFlag[J] > 0)
                        {
                            MeasureError[I] = 100 * (Measurement[I].CompSpeed[J] - ODMeasureSet[j, I].TargetValue) / ODMeasureSet[j, I].TargetValue;
                        }
                    }
                    if (ODMeasureSet[j, I].FuelFlag > 0)
                    {
                        MeasureError[I] = 100 * (Measurement[I].Fuel - ODMeasureSet[j, I].TargetValue) / ODMeasureSet[j, I].TargetValue;
                     }
                    if (ODMeasureSet[j, I].NThrustFlag > 0)
                    {
                        MeasureError[I] = 100 * (Measurement[I].NThrust - ODMeasureSet[j, I].TargetValue) / ODMeasureSet[j, I].TargetValue;
                    }
                    if (ODMeasureSet[j, I].SFCFlag > 0)
                    {
                        MeasureError[I] = 100 * (Measurement[I].SFC - ODMeasureSet[j, I].TargetValue) / ODMeasureSet[j, I].TargetValue;
                    }
                    if (ODMeasureSet[j, I].ShaftPowerFlag > 0)
                    {
                        MeasureError[I] = 100 * (Measurement[I].ShaftPower - ODMeasureSet[j, I].TargetValue) / ODMeasureSet[j, I].TargetValue;
                    }
                    if (ODMeasureSet[j, I].ThermalEffFlag > 0)
                    {
                        MeasureError[I] = 100 * (Measurement[I].ThermalEff - ODMeasureSet[j, I].TargetValue) / ODMeasureSet[j, I].TargetValue;
                    }
                }

                return MeasureError;
        }



        /// <summary>
        /// Creates a new svector and copies its five fields; PassModelBrickData uses it so each
        /// copied brick gets new station vector objects.
        /// </summary>
        public static svector PassSvectorData(svector StationVector0)
        {
            svector StationVector = new svector();
            // repeated use of StationData(i) throughout the system.

                 StationVector.StFlag = StationVector0.StFlag;
                 StationVector.StNum = StationVector0.StNum;
                 StationVector.StItem = StationVector0.StItem;
                 StationVector.StVal  = StationVector0.StVal;
                 StationVector.ParameterType = StationVector0.ParameterType;

           return StationVector;
        }



       /// <summary>
       /// Copies a brick record field by field into a new CompData. The twelve station vectors go
       /// through PassSvectorData and become new objects in the copy, while EngineData and the
       /// remaining fields are assigned directly.
       /// </summary>
       public static CompData PassModelBrickData(CompData ModelBrick0)
       {
            CompData ModelBrick = new CompData();

                  ModelBrick.BrickData1 = ModelBrick0.BrickData1;
                  ModelBrick.BrickData2 = ModelBrick0.BrickData2;
                  ModelBrick.BrickMeaning  = ModelBrick0.BrickMeaning;

                  ModelBrick.BrickName = ModelBrick0.BrickName;
                  ModelBrick.TotalBricks = ModelBrick0.TotalBricks;
                  ModelBrick.CmpID = ModelBrick0.CmpID;
                  ModelBrick.CmpIndx = ModelBrick0.CmpIndx;
                  ModelBrick.CmpTypeIndx = ModelBrick0.CmpTypeIndx;
                  ModelBrick.ResLink = ModelBrick0.ResLink;

               // Converter Brick Parameters:

                  ModelBrick.Handle           = ModelBrick0.Handle;
                  ModelBrick.BrickNo1         = ModelBrick0.BrickNo1 ;
                  ModelBrick.BrickNo2         = ModelBrick0.BrickNo2 ;
                  ModelBrick.BrickNo3         = ModelBrick0.BrickNo3 ;
                  ModelBrick.BrickNo4         = ModelBrick0.BrickNo4 ;
                  ModelBrick.BrickNo5         = ModelBrick0.BrickNo5 ;
                  ModelBrick.BrickNo6         = ModelBrick0.BrickNo6 ;
                  ModelBrick.BrickNo7         = ModelBrick0.BrickNo7 ;
                  ModelBrick.BrickNo8         = ModelBrick0.BrickNo8 ;
                  ModelBrick.BrickNo9         = ModelBrick0.BrickNo9 ;
                  ModelBrick.BrickNo10        = ModelBrick0.BrickNo10;
                  ModelBrick.BrickNo11        = ModelBrick0.BrickNo11;
                  ModelBrick.BrickNo12        = ModelBrick0.BrickNo12;
                  ModelBrick.BrickNo13        = ModelBrick0.BrickNo13;
                  ModelBrick.BrickNo14        = ModelBrick0.BrickNo14;
                  ModelBrick.BrickNo15        = ModelBrick0.BrickNo15;
                  ModelBrick.BrickNo16        = ModelBrick0.BrickNo16;
                  ModelBrick.BrickNo17        = ModelBrick0.BrickNo17;
                  ModelBrick.BrickNo18        = ModelBrick0.BrickNo18;
                  ModelBrick.BrickNo19        = ModelBrick0.BrickNo19;
                  ModelBrick.BrickNo20        = ModelBrick0.BrickNo20;
                  ModelBrick.BrickData1       = ModelBrick0.BrickData1;
                  ModelBrick.BrickData2       = ModelBrick0.BrickData2;
                  ModelBrick.BrickData3       = ModelBrick0.BrickData3;
                  ModelBrick.BrickData4       = ModelBrick0.BrickData4;
                  ModelBrick.BrickData5       = ModelBrick0.BrickData5;
                  ModelBrick.BrickData6       = ModelBrick0.BrickData6;
                  ModelBrick.BrickData7       = ModelBrick0.BrickData7;
                  ModelBrick.BrickData8       = ModelBrick0.BrickData8;
                  ModelBrick.BrickData9       = ModelBrick0.BrickData9;
                  ModelBrick.BrickData10      = ModelBrick0.BrickData10;
                  ModelBrick.BrickData11      = ModelBrick0.BrickData11;
                  ModelBrick.BrickData12      = ModelBrick0.BrickData12;
                  ModelBrick.BrickData13      = ModelBrick0.BrickData13;
                  ModelBrick.BrickData14      = ModelBrick0.BrickData14;
                  ModelBrick.BrickData15      = ModelBrick0.BrickData15;
                  ModelBrick.BrickData16      = ModelBrick0.BrickData16;
                  ModelBrick.BrickData17      = ModelBrick0.BrickData17;
                  ModelBrick.BrickData18      = ModelBrick0.BrickData18;
                  ModelBrick.BrickData19      = ModelBrick0.BrickData19;
                  ModelBrick.BrickData20      = ModelBrick0.BrickData20;

                  ModelBrick.NoBData          = ModelBrick0.NoBData ;
                  ModelBrick.StationIn1       = ModelBrick0.StationIn1;
                  ModelBrick.StationIn2       = ModelBrick0.StationIn2;
                  ModelBrick.StationIn3       = ModelBrick0.StationIn3;
                  ModelBrick.StationOut1      = ModelBrick0.StationOut1;
                  ModelBrick.StationOut2      = ModelBrick0.StationOut2;
                  ModelBrick.StationOut3      = ModelBrick0.StationOut3;
                  ModelBrick.StationBleed1    = ModelBrick0.StationBleed1;
                  ModelBrick.StationBleed2    = ModelBrick0.StationBleed2;
                  ModelBrick.StationBleed3    = ModelBrick0.StationBleed3;

                  ModelBrick.StationData1     = PassSvectorData(ModelBrick0.StationData1);
                  ModelBrick.StationData2     = PassSvectorData(ModelBrick0.StationData2);
                  ModelBrick.StationData3     = PassSvectorData(ModelBrick0.StationData3);
                  ModelBrick.StationData4     = PassSvectorData(ModelBrick0.StationData4);
                  ModelBrick.StationData5     = PassSvectorData(ModelBrick0.StationData5);
                  ModelBrick.StationData6     = PassSvectorData(ModelBrick0.StationData6);
                  ModelBrick.StationData7     = PassSvectorData(ModelBrick0.StationData7);
                  ModelBrick.StationData8     = PassSvectorData(ModelBrick0.StationData8);
                  ModelBrick.StationData9     = PassSvectorData(ModelBrick0.StationData9);
                  ModelBrick.StationData10    = PassSvectorData(ModelBrick0.StationData10);
                  ModelBrick.StationData11    = PassSvectorData(ModelBrick0.StationData11);
                  ModelBrick.StationData12    = PassSvectorData(ModelBrick0.StationData12);

                  // General Variables:

                  ModelBrick.Variable1        = ModelBrick0.Variable1;
                  ModelBrick.Variable2        = ModelBrick0.Variable2;
                  ModelBrick.Variable3        = ModelBrick0.Variable3;
                  ModelBrick.Variable4        = ModelBrick0.Variable4;


            ModelBrick.EngineData       = ModelBrick0.EngineData;

           return ModelBrick;
        }



       /// <summary>
       /// Reads the current value of each adaptation entry from the model bricks. For entry k1 the
       /// brick comes from AdaptValueLocation[k1].BrickIndex; a "BD" entry is matched by Meaning
       /// against that brick type's data meanings and read from the matching BrickData field, and a
       /// "SV" entry is matched on station number and parameter type among the brick's first five
       /// station vectors.
       /// </summary>
       public static void GetAdaptSetValuefromModelBricks(int NumDPAdapt, ref ODData[] AdaptSet, CompData[] ModelBricks, AdaptValueSearch[] AdaptValueLocation)
       {
            //Definition of Sub-Level Variables
            int I;
            int splitIndex = 0;
            int[] MaxBrickData ;

            int NumBricks = ModelBricks[0].TotalBricks;
            int[] ID;
             string [][] getBDMeaning;

                   // Both tables are indexed by a brick's CmpID: MaxBrickData[id] bounds how many
                   // meanings are compared, and getBDMeaning[id][j] is the meaning of BrickData(j
                   // + 1).
                   MaxBrickData = Initialization.InitializeMaxBrickData();

                   getBDMeaning = Initialization.GetBDMeaning();

                   // ID caches each brick's CmpID so the meaning tables can be indexed by brick
                   // type.
                   ID = new int[NumBricks];
                   for (int i = 0; i < NumBricks; i++)
                   {
                       ID[i] = ModelBricks[i].CmpID;
                   }


                for (int k1 = 0; k1 < NumDPAdapt; k1++)
               {

                   for (int i = 0; i < NumBricks; i++)
                   {

                       I = AdaptValueLocation[k1].BrickIndex;

                       // Every meaning is compared and the last match wins. splitIndex is declared
                       // outside both loops, so when no meaning matches it keeps the index found
                       // for the previous entry, or 0 for the first entry.
                       for (int j = 0; j < MaxBrickData[ID[I]]; j++)
                       {
                           if (AdaptSet[k1].Meaning == getBDMeaning[ID[I]][j])
                           {
                               splitIndex = j;
                            }
                        }



                            if (AdaptSet[k1].DataType == "BD")
                            {

                               // splitIndex 0 maps to BrickData1 and 15 to BrickData16; a higher
                               // index falls to default and leaves Value unchanged.
                               switch (splitIndex + 1)
                               {
                                  case 1:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData1;
                                        break;
                                   case 2:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData2;
                                        break;
                                  case 3:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData3;
                                        break;
                                   case 4:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData4;
                                        break;
                                   case 5:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData5;
                                        break;
                                   case 6:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData6;
                                        break;
                                   case 7:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData7;
                                        break;
                                   case 8:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData8;
                                        break;
                                   case 9:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData9;
                                        break;
                                   case 10:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData10;
                                        break;
                                   case 11:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData11;
                                        break;
                                   case 12:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData12;
                                        break;
                                   case 13:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData13;
                                        break;
                                   case 14:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData14;
                                        break;
                                   case 15:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData15;
                                        break;
                                   case 16:
                                        AdaptSet[k1].Value = ModelBricks[I].BrickData16;
                                        break;
                                  default:
                                      break;
                              }
                            }

                        //Read from StationData

                       if (AdaptSet[k1].DataType == "SV")
                       {
                           // Station vectors 1 to 5 are checked in order, and the last one whose
                           // StNum equals BDSVNumber and whose ParameterType equals Vector sets
                           // Value; with no match Value stays as it was.
                           for (int j = 0; j < 5; j++)
                           {
                               switch (j + 1)
                               {
                                   case 1:
                                       if ((ModelBricks[I].StationData1.StNum == AdaptSet[k1].BDSVNumber) && (ModelBricks[I].StationData1.ParameterType == AdaptSet[k1].Vector))
                                       {
                                           AdaptSet[k1].Value = ModelBricks[I].StationData1.StVal;
                                       }
                                       break;
                                   case 2:
                                       if ((ModelBricks[I].StationData2.StNum == AdaptSet[k1].BDSVNumber) && (ModelBricks[I].StationData2.ParameterType == AdaptSet[k1].Vector))
                                       {
                                           AdaptSet[k1].Value = ModelBricks[I].StationData2.StVal;
                                       }
                                       break;
                                   case 3:
                                       if ((ModelBricks[I].StationData3.StNum == AdaptSet[k1].BDSVNumber) && (ModelBricks[I].StationData3.ParameterType == AdaptSet[k1].Vector))
                                       {
                                           AdaptSet[k1].Value = ModelBricks[I].StationData3.StVal;
                                       }
                                       break;
                                   case 4:
                                       if ((ModelBricks[I].StationData4.StNum == AdaptSet[k1].BDSVNumber) && (ModelBricks[I].StationData4.ParameterType == AdaptSet[k1].Vector))
                                       {
                                           AdaptSet[k1].Value = ModelBricks[I].StationData4.StVal;
                                       }
                                       break;
                                   case 5:
                                       if ((ModelBricks[I].StationData5.StNum == AdaptSet[k1].BDSVNumber) && (ModelBricks[I].StationData5.ParameterType == AdaptSet[k1].Vector))
                                       {
                                           AdaptSet[k1].Value = ModelBricks[I].StationData5.StVal;
                                       }
                                       break;
                                   default:
                                       break;
                               }
                           }
                       }

                    }
                }
        }



       /// <summary>
       /// Copies the eleven fields of an ODData entry into a new record, including the customer
       /// meaning and the value limits.
       /// </summary>
       public static ODData PassODSettoNewODSet(ODData ODSet)
       {

            ODData NewODSet = new ODData();

            NewODSet.BrickName = ODSet.BrickName;
           NewODSet.Order = ODSet.Order;
           NewODSet.DataType = ODSet.DataType;
           NewODSet.BDSVNumber = ODSet.BDSVNumber;
           NewODSet.Meaning = ODSet.Meaning;
           NewODSet.MeaningCustomer = ODSet.MeaningCustomer;
           NewODSet.Vector  = ODSet.Vector;
           NewODSet.Value = ODSet.Value;
           NewODSet.ValueMin = ODSet.ValueMin;
           NewODSet.ValueMax = ODSet.ValueMax;
           NewODSet.Unit = ODSet.Unit;





            return NewODSet;
        }


   }
}
