/*
 * Generates neural-network training samples for a degraded engine and provides the menu and button
 * handlers around that run. The append handler opens two writers in append mode, stores them in
 * the fstr_out1 and fstr_out2 fields and then calls a generator, so the generators rely on both
 * writers already being open. The degraded generator builds a grid of FC and Eff values over the
 * selected components and runs the engine model once per grid point. It then writes SamplePoints
 * noisy or biased measurement rows to the first writer and matching target rows to the second
 * writer. The two save menu items copy the resulting temporary files to a name the user picks. The
 * bias-correction menu item toggles a check mark, persists the setting and updates
 * BiasCorrectionOption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

using EngineModel = PYTHIA.EngineModel;
using DataArrayTransfer = PYTHIA.DataArrayTransfer;

namespace PYTHIA
{
    public partial class FrmNNSampleCalculation : Form
    {
        //===============================================================
        // Calculation of NN samples when engine status is degraded
        //===============================================================

        private void GenerateDegradedNNSamples()
        {
           
            #region | Declare local valiables |
            
            // Counts the measurement rows written across all grid points. It drives the progress
            // bar, so after a full run it reaches SamplePoints times the number of grid points.
            int row;
            string LineStr;
            int point;
            // Holds the current index on each of the thirteen grid axes. The nested loops below
            // fill it, and the assignment block reads it in axis order through the point cursor.
            int[] point_local = new int[13];
            int k = 0;
            // Running product of the axis sizes, which gives the number of grid points. It starts
            // at 1 so that a component with a single value leaves the product unchanged.
            int tp = 1;
            int TotalComponentNum;
            // Per-sample bias in percent (err) and a 0/1 bias marker (flag) for each measurement
            // column. They are filled while the measurement rows are produced and are read back
            // only when the target rows are written for the same grid point.
            double[,] err = new double[SamplePoints, NumOffDesgn + NumMeasureData];
            double[,] flag = new double[SamplePoints, NumOffDesgn + NumMeasureData];

            // Every axis starts with size 1, so each axis left unused by the selection runs its
            // loop exactly once with index 0 and does not multiply the grid.
            for (int i = 0; i < 13; i++)
            {
                ParameterPoints[i] = 1;
            }

            // Each selected component adds axes in component order. COMPRE and TURBIN add an FC
            // axis and then an Eff axis, and BURNER adds only an Eff axis. The assignment block
            // inside the loops consumes indices in this same order, so the two places must stay in
            // step.
            for (int ii = 0; ii < NumDegradedComponents; ii++)
            {
                if (SelectedComponents[ii] == 1)//Selected (either cleaned or degraded)
                {
                    if (DegradationSet[ii].BrickName == "COMPRE")//Compressor
                    {
                        if (Math.Abs(DegradationSet[ii].FCStep) > 0)
                        {
                            // Axis size is one more than the range divided by the step. For
                            // example, FCMin -2, FCMax 0 and FCStep 0.5 give 1 + 2/0.5 = 5 values.
                            // Convert.ToInt32 rounds to the nearest integer, so a range of 1 with
                            // a step of 0.3 gives 4.33, which becomes 4.
                            TotalComponentNum = Convert.ToInt32(1 + (Math.Abs(DegradationSet[ii].FCMax - DegradationSet[ii].FCMin) / Math.Abs(DegradationSet[ii].FCStep)));
                        }
                        else
                        {
                            // A zero step gives a single value, the smaller bound, because the
                            // assignment uses index 0 times a zero step.
                            TotalComponentNum = 1;
                        }
                        // Example: axes of sizes 5, 3 and 1 make tp 15 grid points.
                        tp = tp * TotalComponentNum;
                        // The nested loops read only ParameterPoints[0] to ParameterPoints[12], so
                        // the grid has room for at most thirteen axes.
                        ParameterPoints[k] = TotalComponentNum;
                        k++;
                    }
                    // A second test on the same component puts the compressor Eff axis directly
                    // after its FC axis. This matches the FC-then-Eff order used when the values
                    // are assigned.
                    if (DegradationSet[ii].BrickName == "COMPRE")
                    {
                        if (Math.Abs(DegradationSet[ii].EffStep) > 0)
                        {
                            TotalComponentNum = Convert.ToInt32(1 + (Math.Abs(DegradationSet[ii].EffMax - DegradationSet[ii].EffMin) / Math.Abs(DegradationSet[ii].EffStep)));
                        }
                        else
                        {
                            TotalComponentNum = 1;
                        }
                        tp = tp * TotalComponentNum;
                        ParameterPoints[k] = TotalComponentNum;
                        k++;
                    }
                    // A burner has no FC value, so it contributes only one axis, and the
                    // assignment block advances the cursor by one for it.
                    if (DegradationSet[ii].BrickName == "BURNER")
                    {
                        if (Math.Abs(DegradationSet[ii].EffStep) > 0)
                        {
                            TotalComponentNum = Convert.ToInt32(1 + (Math.Abs(DegradationSet[ii].EffMax - DegradationSet[ii].EffMin) / Math.Abs(DegradationSet[ii].EffStep)));
                        }
                        else
                        {
                            TotalComponentNum = 1;
                        }
                        tp = tp * TotalComponentNum;
                        ParameterPoints[k] = TotalComponentNum;
                        k++;
                    }
                    if (DegradationSet[ii].BrickName == "TURBIN")
                    {
                        if (Math.Abs(DegradationSet[ii].FCStep) > 0)
                        {
                            TotalComponentNum = Convert.ToInt32(1 + (Math.Abs(DegradationSet[ii].FCMax - DegradationSet[ii].FCMin) / Math.Abs(DegradationSet[ii].FCStep)));
                        }
                        else
                        {
                            TotalComponentNum = 1;
                        }
                        tp = tp * TotalComponentNum;
                        ParameterPoints[k] = TotalComponentNum;
                        k++;
                    }
                    if (DegradationSet[ii].BrickName == "TURBIN")
                    {
                        if (Math.Abs(DegradationSet[ii].EffStep) > 0)
                        {
                            TotalComponentNum = Convert.ToInt32(1 + (Math.Abs(DegradationSet[ii].EffMax - DegradationSet[ii].EffMin) / Math.Abs(DegradationSet[ii].EffStep)));
                        }
                        else
                        {
                            TotalComponentNum = 1;
                        }
                        tp = tp * TotalComponentNum;
                        ParameterPoints[k] = TotalComponentNum;
                        k++;
                    }
                }
            }

            // With no axis created, every size becomes 0. The outermost loop then never runs, so
            // no engine run is made and nothing is written, even though TotalPoints is still set
            // to SamplePoints.
            if (k == 0)
            {
                for (int h = 0; h < 13; h++)
                {
                    ParameterPoints[h] = 0;
                }
            }
            

            // Example: 10 samples per grid point over 15 grid points gives a progress maximum of
            // 150, which is the final value of row.
            TotalPoints = SamplePoints * tp;
            progressBarNNSample.Maximum = TotalPoints;

            // Twenty fresh InputData entries replace whatever a previous run left in EngData_diag
            // before the off-design set is copied in.
            for (int ii = 0; ii < 20; ii++)
            {
                EngData_diag[ii] = new InputData();
            }

            //Transfer OD data to EngData_diag
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);

            UpdateODParameters();

            #endregion

            // Thirteen nested loops walk the Cartesian product of the axis sizes, and the
            // innermost index changes fastest. Each pass records its index in point_local so the
            // assignment block can read the indices by position.
            row = 0;
            for (int i1 = 0; i1 < ParameterPoints[0]; i1++)
            {
                point_local[0] = i1;
                for (int i2 = 0; i2 < ParameterPoints[1]; i2++)
                {
                    point_local[1] = i2;
                    for (int i3 = 0; i3 < ParameterPoints[2]; i3++)
                    {
                        point_local[2] = i3;
                        for (int i4 = 0; i4 < ParameterPoints[3]; i4++)
                        {
                            point_local[3] = i4;
                            for (int i5 = 0; i5 < ParameterPoints[4]; i5++)
                            {
                                point_local[4] = i5;
                                for (int i6 = 0; i6 < ParameterPoints[5]; i6++)
                                {
                                    point_local[5] = i6;
                                    for (int i7 = 0; i7 < ParameterPoints[6]; i7++)
                                    {
                                        point_local[6] = i7;
                                        for (int i8 = 0; i8 < ParameterPoints[7]; i8++)
                                        {
                                            point_local[7] = i8;
                                            for (int i9 = 0; i9 < ParameterPoints[8]; i9++)
                                            {
                                                point_local[8] = i9;
                                                for (int i10 = 0; i10 < ParameterPoints[9]; i10++)
                                                {
                                                    point_local[9] = i10;
                                                    for (int i11 = 0; i11 < ParameterPoints[10]; i11++)
                                                    {
                                                        point_local[10] = i11;
                                                        for (int i12 = 0; i12 < ParameterPoints[11]; i12++)
                                                        {
                                                            point_local[11] = i12;
                                                            for (int i13 = 0; i13 < ParameterPoints[12]; i13++)
                                                            {
                                                                point_local[12] = i13;
                                                                // point is a cursor into point_local that restarts
                                                                // at the first axis for every grid point.
                                                                point = 0;

                                                                #region | //Set degraded FC and Eff |

                                                                // Value from the grid: the smaller bound plus the
                                                                // index times the step size. Only components 0 to 6
                                                                // are assigned here, and the same seven are copied
                                                                // into DegradationSetLocal below.
                                                                if (SelectedComponents[0] == 1)
                                                                {
                                                                    if (DegradationSet[0].BrickName != "BURNER")
                                                                    {
                                                                        // Each grid value starts at the smaller bound and
                                                                        // moves up by the size of the step. For example, with min
                                                                        // -2, step 0.5 and index 3, FC is -0.5.
                                                                        DegradationSet[0].FC = Math.Min(DegradationSet[0].FCMin, DegradationSet[0].FCMax) + point_local[point] * Math.Abs(DegradationSet[0].FCStep);
                                                                        // Advancing the cursor after each value makes the
                                                                        // next axis, or the next selected component, read
                                                                        // its own index.
                                                                        point++;
                                                                        DegradationSet[0].Eff = Math.Min(DegradationSet[0].EffMin, DegradationSet[0].EffMax) + point_local[point] * Math.Abs(DegradationSet[0].EffStep);
                                                                        point++;
                                                                    }
                                                                    else
                                                                    {
                                                                        // A burner consumes one index, for Eff only.
                                                                        DegradationSet[0].Eff = Math.Min(DegradationSet[0].EffMin, DegradationSet[0].EffMax) + point_local[point] * Math.Abs(DegradationSet[0].EffStep);
                                                                        point++;
                                                                    }
                                                                }
                                                                // The remaining components follow the same pattern.
                                                                // Unselected components consume no index, which
                                                                // matches the counting loop, where they created no
                                                                // axis.
                                                                if (SelectedComponents[1] == 1)
                                                                {
                                                                    if (DegradationSet[1].BrickName != "BURNER")
                                                                    {
                                                                        DegradationSet[1].FC = Math.Min(DegradationSet[1].FCMin, DegradationSet[1].FCMax) + point_local[point] * Math.Abs(DegradationSet[1].FCStep);
                                                                        point++;
                                                                        DegradationSet[1].Eff = Math.Min(DegradationSet[1].EffMin, DegradationSet[1].EffMax) + point_local[point] * Math.Abs(DegradationSet[1].EffStep);
                                                                        point++;
                                                                    }
                                                                    else
                                                                    {
                                                                        DegradationSet[1].Eff = Math.Min(DegradationSet[1].EffMin, DegradationSet[1].EffMax) + point_local[point] * Math.Abs(DegradationSet[1].EffStep);
                                                                        point++;
                                                                    }
                                                                }
                                                                if (SelectedComponents[2] == 1)
                                                                {
                                                                    if (DegradationSet[2].BrickName != "BURNER")
                                                                    {
                                                                        DegradationSet[2].FC = Math.Min(DegradationSet[2].FCMin, DegradationSet[2].FCMax) + point_local[point] * Math.Abs(DegradationSet[2].FCStep);
                                                                        point++;
                                                                        DegradationSet[2].Eff = Math.Min(DegradationSet[2].EffMin, DegradationSet[2].EffMax) + point_local[point] * Math.Abs(DegradationSet[2].EffStep);
                                                                        point++;
                                                                    }
                                                                    else
                                                                    {
                                                                        DegradationSet[2].Eff = Math.Min(DegradationSet[2].EffMin, DegradationSet[2].EffMax) + point_local[point] * Math.Abs(DegradationSet[2].EffStep);
                                                                        point++;
                                                                    }

                                                                }
                                                                if (SelectedComponents[3] == 1)
                                                                {
                                                                    if (DegradationSet[3].BrickName != "BURNER")
                                                                    {
                                                                        DegradationSet[3].FC = Math.Min(DegradationSet[3].FCMin, DegradationSet[3].FCMax) + point_local[point] * Math.Abs(DegradationSet[3].FCStep);
                                                                        point++;
                                                                        DegradationSet[3].Eff = Math.Min(DegradationSet[3].EffMin, DegradationSet[3].EffMax) + point_local[point] * Math.Abs(DegradationSet[3].EffStep);
                                                                        point++;
                                                                    }
                                                                    else
                                                                    {
                                                                        DegradationSet[3].Eff = Math.Min(DegradationSet[3].EffMin, DegradationSet[3].EffMax) + point_local[point] * Math.Abs(DegradationSet[3].EffStep);
                                                                        point++;
                                                                    }

                                                                }
                                                                if (SelectedComponents[4] == 1)
                                                                {
                                                                    if (DegradationSet[4].BrickName != "BURNER")
                                                                    {
                                                                        DegradationSet[4].FC = Math.Min(DegradationSet[4].FCMin, DegradationSet[4].FCMax) + point_local[point] * Math.Abs(DegradationSet[4].FCStep);
                                                                        point++;
                                                                        DegradationSet[4].Eff = Math.Min(DegradationSet[4].EffMin, DegradationSet[4].EffMax) + point_local[point] * Math.Abs(DegradationSet[4].EffStep);
                                                                        point++;
                                                                    }
                                                                    else
                                                                    {
                                                                        DegradationSet[4].Eff = Math.Min(DegradationSet[4].EffMin, DegradationSet[4].EffMax) + point_local[point] * Math.Abs(DegradationSet[4].EffStep);
                                                                        point++;
                                                                    }

                                                                }
                                                                if (SelectedComponents[5] == 1)
                                                                {
                                                                    if (DegradationSet[5].BrickName != "BURNER")
                                                                    {
                                                                        DegradationSet[5].FC = Math.Min(DegradationSet[5].FCMin, DegradationSet[5].FCMax) + point_local[point] * Math.Abs(DegradationSet[5].FCStep);
                                                                        point++;
                                                                        DegradationSet[5].Eff = Math.Min(DegradationSet[5].EffMin, DegradationSet[5].EffMax) + point_local[point] * Math.Abs(DegradationSet[5].EffStep);
                                                                        point++;
                                                                    }
                                                                    else
                                                                    {
                                                                        DegradationSet[5].Eff = Math.Min(DegradationSet[5].EffMin, DegradationSet[5].EffMax) + point_local[point] * Math.Abs(DegradationSet[5].EffStep);
                                                                        point++;
                                                                    }
                                                                }
                                                                if (SelectedComponents[6] == 1)
                                                                {
                                                                    if (DegradationSet[6].BrickName != "BURNER")
                                                                    {
                                                                        DegradationSet[6].FC = Math.Min(DegradationSet[6].FCMin, DegradationSet[6].FCMax) + point_local[point] * Math.Abs(DegradationSet[6].FCStep);
                                                                        point++;
                                                                        DegradationSet[6].Eff = Math.Min(DegradationSet[6].EffMin, DegradationSet[6].EffMax) + point_local[point] * Math.Abs(DegradationSet[6].EffStep);
                                                                        point++;
                                                                    }
                                                                    else
                                                                    {
                                                                        DegradationSet[6].Eff = Math.Min(DegradationSet[6].EffMin, DegradationSet[6].EffMax) + point_local[point] * Math.Abs(DegradationSet[6].EffStep);
                                                                        point++;
                                                                    }
                                                                }

                                                                #endregion


                                                                // Selected entries are packed to the front of
                                                                // DegradationSetLocal in component order, leaving no
                                                                // gaps for unselected ones.
                                                                int tp1 = 0;

                                                                for (int i = 0; i < 7; i++)
                                                                {
                                                                    if (SelectedComponents[i] == 1)
                                                                    {
                                                                        DegradationSetLocal[tp1] = DegradationSet[i];
                                                                        tp1++;
                                                                    }
                                                                }

                                                                // Every packed entry is stamped with the same
                                                                // NumDegradedComponentsLocal count before the set is
                                                                // passed on.
                                                                for (int i = 0; i < NumDegradedComponentsLocal; i++)
                                                                {
                                                                    DegradationSetLocal[i].NumDegraded = NumDegradedComponentsLocal;
                                                                }

                                                                // NumDegradedLocal comes back by reference and is
                                                                // added to NumOffDesgn to give the number of
                                                                // EngData_diag rows handed to the engine model.
                                                                DataArrayTransfer.PassDegradationSettoEngData_diag(ref EngData_diag, DegradationSetLocal, NumOffDesgn, ref NumDegradedLocal);



                                                                // The same ES value goes to both the baseline load
                                                                // and the model run, so the two calls work on the
                                                                // same setting.
                                                                int RunCycleType = 2;

                                                                int ES = 2;

                                                                int ReturnStatus = 0;

                                                                

                                                                // The baseline is loaded again before every grid
                                                                // point's run, each time with the FC and Eff values
                                                                // just assigned.
                                                                EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);

                                                                // Measurement is passed by reference and read right
                                                                // after this call as the clean model response for
                                                                // this grid point.
                                                                EngineModel.RunEngineModel(
                                                                    FortranFilePathNameStr,
                                                                    RunCycleType,
                                                                    ES,
                                                                    NumOffDesgn + NumDegradedLocal, 
                                                                    EngData_diag,
                                                                    NumOffDesgn, 
                                                                    ODSet, 
                                                                    NumOffDesgn + NumMeasureData, 
                                                                    ref Measurement, 
                                                                    ODAdaptFlag, 
                                                                    AdaptedODSF, 
                                                                    ref FixedMapsInModel, 
                                                                    ref FuelProperty, 
                                                                    ref ReturnStatus
                                                                    );
                        

                                                                #region | Run Fortran engine and get responses with random error and bias |
                                                    

                                                                // The first NumOffDesgn entries come from the model
                                                                // targets. The array is then handed by reference,
                                                                // with both counts, to PassMeasurementToSimpleArray,
                                                                // and its return value is kept in NCodeError.
                                                                for (int i = 0; i < NumOffDesgn; i++)
                                                                {
                                                                    MeasurementArray[i] = Measurement[i].TargetValue;
                                                                }

                                                                NCodeError = DataArrayTransfer.PassMeasurementToSimpleArray(NumOffDesgn, NumMeasureData, Measurement, ref MeasurementArray);

                                                                // One model response is reused for all SamplePoints
                                                                // rows. Only the added noise and bias differ from
                                                                // row to row.
                                                                for (int j = 0; j < SamplePoints; j++)
                                                                {// generate sampleing points
                                                                    LineStr = "";
                                                                    for (int i = 0; i < NumOffDesgn + NumMeasureData; i++)
                                                                    {
                                                                        //Calculate noise
                                                                        double RealNoise = 0;

                                                                        // UncertaintyType 1 applies noise and bias, 2
                                                                        // applies noise only and 3 applies bias only. Any
                                                                        // other value leaves both at zero, so every row
                                                                        // equals the model output.
                                                                        if (UncertaintyType == 1 || UncertaintyType == 2)
                                                                        {
                                                                            // NoiseModel sets the noise magnitude for this
                                                                            // column from its type and value. Multiplying by a
                                                                            // new Gasdev() call makes it change on each sample.
                                                                            RealNoise = GeneralFunctions.NoiseModel(NoiseType[i], MeasurementArray[i]);
                                                                            RealNoise = GeneralFunctions.Gasdev() * RealNoise;

                                                                            // Multiplier indices restart at column 8. For
                                                                            // example, column 10 uses NoiseMultiplier[2].
                                                                            if (i < 8)
                                                                            {
                                                                                RealNoise = RealNoise * NoiseMultiplier[i];
                                                                            }
                                                                            else
                                                                            {
                                                                                RealNoise = RealNoise * NoiseMultiplier[i - 8];
                                                                            }
                                                                        }


                                                                        //Calculate bias
                                                                        double RealBias = 0;

                                                                        
                                                                        if (UncertaintyType == 1 || UncertaintyType == 3)
                                                                        {
                                                                            // The bias is DeltaUnit[i] scaled by the same
                                                                            // wrapped multiplier index. It is identical on every
                                                                            // sample row of a grid point.
                                                                            RealBias = DeltaUnit[i];

                                                                            if (i < 8)
                                                                            {
                                                                                RealBias = RealBias * BiasMultiplier[i];
                                                                            }
                                                                            else
                                                                            {
                                                                                RealBias = RealBias * BiasMultiplier[i - 8];
                                                                            }
                                                                        }

                                                                        //Calculatae measurement
                                                                        if (ODSet[i].Meaning == "Flight Mach Number")
                                                                        {
                                                                            // Mach number and altitude get noise and bias added
                                                                            // as absolute amounts, and the sample stores that
                                                                            // absolute deviation instead of a percentage.
                                                                            NoisyMeasurementArray[i] = MeasurementArray[i] + RealNoise + RealBias;  // absolute increment or decrement
                                                                            NNSamples_measurement[i] = RealNoise + RealBias;
                                                                        }
                                                                        else if (ODSet[i].Meaning == "Altitude")
                                                                        {
                                                                            NoisyMeasurementArray[i] = MeasurementArray[i] + RealNoise + RealBias;  // absolute increment or decrement
                                                                            NNSamples_measurement[i] = RealNoise + RealBias;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Example: with a model value of 98, noise 0.01 and
                                                                            // bias 0.5, the noisy value is 98 × 1.01 + 0.5 =
                                                                            // 99.48. If the clean value is 100, the stored
                                                                            // sample is (99.48 − 100) × 100 / 100 = −0.52.
                                                                            NoisyMeasurementArray[i] = MeasurementArray[i] * (1 + RealNoise) + RealBias;    // percent
                                                                            // The reference is MeasurementArrayClean, not this
                                                                            // run's MeasurementArray. The percentage therefore
                                                                            // holds the difference between the two arrays as
                                                                            // well as the added noise and bias.
                                                                            NNSamples_measurement[i] = (NoisyMeasurementArray[i] - MeasurementArrayClean[i]) * 100 / MeasurementArrayClean[i];    //nn samples stored in percent
                                                                        }

                                                                        // Example: a bias of 0.5 on a clean value of 100 is
                                                                        // stored as 0.5 percent.
                                                                        err[j, i] = 100 * RealBias / MeasurementArrayClean[i];    // in percent


                                                                        // flag marks any non-zero bias. With UncertaintyType
                                                                        // 2, every flag is 0.
                                                                        if (RealBias != 0)    //flag stored in 1 and 0
                                                                        {
                                                                            flag[j, i] = 1;
                                                                        }
                                                                        else
                                                                        {
                                                                            flag[j, i] = 0;
                                                                        }
                                                                    }


                                                                    // Columns are joined with ", ", and the last one is
                                                                    // written after the loop so the row has no trailing
                                                                    // comma.
                                                                    for (int i = 0; i < NumOffDesgn + NumMeasureData - 1; i++)
                                                                    {
                                                                        LineStr = LineStr + NNSamples_measurement[i] + ", ";
                                                                    }

                                                                    LineStr = LineStr + NNSamples_measurement[NumOffDesgn + NumMeasureData - 1];

                                                                    // WriteLine("\n") writes a "\n" followed by the line
                                                                    // terminator, so each row is followed by an empty
                                                                    // line.
                                                                    fstr_out1.Write(LineStr);
                                                                    fstr_out1.WriteLine("\n");
                                                                    row = row + 1;
                                                                    progressBarNNSample.Value = row;

                                                                }//for sample point row loop
                                                            #endregion
                                                            
                                                            #region | //write data to the target file |

                                                            // Target rows are written once per grid point, right
                                                            // after its measurement rows. Each block in the
                                                            // second file therefore lines up with SamplePoints
                                                            // rows in the first file.
                                                            switch (NNSampleType)
                                                                {
                                                                    case 1://N/A
                                                                        switch (ComponentDiagnosticType)
                                                                        {
                                                                            // One constant target of 1 per sample row.
                                                                            case 1:
                                                                                for (int j = 0; j < SamplePoints; j++)
                                                                                {
                                                                                    fstr_out2.Write("1");
                                                                                    fstr_out2.WriteLine("\n");
                                                                                }
                                                                                break;
                                                                            // The selection vector covers all
                                                                            // NumDegradedComponents entries and is repeated once
                                                                            // per sample. WriteLine(LineStr) adds no empty line
                                                                            // here.
                                                                            case 2:
                                                                                LineStr = "";
                                                                                for (int i = 0; i < NumDegradedComponents - 1; i++)
                                                                                {
                                                                                    LineStr = LineStr + Convert.ToString(SelectedComponents[i]) + ", ";
                                                                                }

                                                                                LineStr = LineStr + Convert.ToString(SelectedComponents[NumDegradedComponents - 1]);

                                                                                for (int j = 0; j < SamplePoints; j++)
                                                                                {
                                                                                    fstr_out2.WriteLine(LineStr);
                                                                                }
                                                                                break;
                                                                            // Lists FC and Eff (Eff only for a burner) for every
                                                                            // component, selected or not. Selected components
                                                                            // show the current grid point's values, and
                                                                            // unselected ones show whatever values they already
                                                                            // hold.
                                                                            case 3:
                                                                                LineStr = "";
                                                                                for (int i = 0; i < NumDegradedComponents - 1; i++)
                                                                                {
                                                                                    if (DegradationSet[i].BrickName != "BURNER")
                                                                                    {
                                                                                        LineStr = LineStr + Convert.ToString(DegradationSet[i].FC) + ", " + Convert.ToString(DegradationSet[i].Eff) + ", ";
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        LineStr = LineStr + Convert.ToString(DegradationSet[i].Eff) + ", ";
                                                                                    }
                                                                                }
                                                                                // The last component is written without a trailing
                                                                                // comma.
                                                                                if (DegradationSet[NumDegradedComponents - 1].BrickName != "BURNER")
                                                                                {
                                                                                    LineStr = LineStr + Convert.ToString(DegradationSet[NumDegradedComponents - 1].FC) + ", " + Convert.ToString(DegradationSet[NumDegradedComponents - 1].Eff);
                                                                                }
                                                                                else
                                                                                {
                                                                                    LineStr = LineStr + Convert.ToString(DegradationSet[NumDegradedComponents - 1].Eff);
                                                                                }
                                                                                for (int j = 0; j < SamplePoints; j++)
                                                                                {
                                                                                    fstr_out2.WriteLine(LineStr);
                                                                                }
                                                                                break;

                                                                        }
                                                                        break;


                                                                    // Any NNSampleType other than 1 writes one row per
                                                                    // sample. Type 1 writes the flag row and type 2
                                                                    // writes the err row. Any other
                                                                    // ComponentDiagnosticType writes an empty string,
                                                                    // which still produces the line endings.
                                                                    default://Delta
                                                                        for (int i = 0; i < SamplePoints; i++)
                                                                        {
                                                                            LineStr = "";
                                                                            switch (ComponentDiagnosticType)
                                                                            {
                                                                                case 1:
                                                                                    for (int j = 0; j < NumOffDesgn + NumMeasureData - 1; j++)
                                                                                    {
                                                                                        LineStr = LineStr + Convert.ToString(flag[i, j]) + ", ";
                                                                                    }

                                                                                    LineStr = LineStr + Convert.ToString(flag[i, NumOffDesgn + NumMeasureData - 1]);

                                                                                    break;
                                                                                case 2:
                                                                                    for (int j = 0; j < NumOffDesgn + NumMeasureData - 1; j++)
                                                                                    {
                                                                                        LineStr = LineStr + Convert.ToString(err[i, j]) + ", ";
                                                                                    }

                                                                                    LineStr = LineStr + Convert.ToString(err[i, NumOffDesgn + NumMeasureData - 1]);
                                                                                    break;

                                                                            }
                                                                            fstr_out2.Write(LineStr);
                                                                            fstr_out2.WriteLine("\n");
                                                                        }
                                                                        break;

                                                                }

                                                            #endregion

                                                            
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


        }//GenerateDegradedNNSamples



        private void buttonAppend_Click(object sender, EventArgs e)
        {
            // Resets the bar and its colour so a new run starts from zero in black. The bar turns
            // green only when the run finishes.
            progressBarNNSample.Value = 0;
            progressBarNNSample.ForeColor = Color.Black;
            // Convert.ToInt32 throws a FormatException for non-numeric text, and the call is not
            // inside the try blocks below.
            SamplePoints = Convert.ToInt32(textBoxPoints.Text);

            // Combo indices 0, 1 and 2 map to diagnostic types 1, 2 and 3. Any other index leaves
            // the previous ComponentDiagnosticType unchanged.
            if (comboBoxEngineSamples.SelectedIndex == 0)
            {
                ComponentDiagnosticType = 1;
            }
            if (comboBoxEngineSamples.SelectedIndex == 1)
            {
                ComponentDiagnosticType = 2;
            }
            if (comboBoxEngineSamples.SelectedIndex == 2)
            {
                ComponentDiagnosticType = 3;
            }
            // For NNSampleType 2, the sensor combo replaces the value chosen from the engine
            // combo.
            if (NNSampleType == 2)
            {
                ComponentDiagnosticType = comboBoxSensorSamples.SelectedIndex + 1;
            }
           

            try
            {
                // FileMode.Append creates the file if it is missing and otherwise adds to its end,
                // so repeated clicks pile samples onto the same temporary files.
                write1 = new FileStream(TempFileName1, FileMode.Append);
            }
            catch (IOException e1)
            {
                MessageBox.Show(e1.Message, "Error in opening TempFileName1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The writers are kept in fields because the generators write through fstr_out1 and
            // fstr_out2 directly.
            fstr_out1 = new StreamWriter(write1);

            try
            {
                write2 = new FileStream(TempFileName2, FileMode.Append);
            }
            catch (IOException e2)
            {
                // The first writer is already open, so it is closed before returning and the first
                // file is not left held.
                fstr_out1.Close();
                MessageBox.Show(e2.Message, "Error in opening TempFileName2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            fstr_out2 = new StreamWriter(write2);

            // EngineStatus 1 selects the clean generator, and any other value selects the degraded
            // generator.
            if (EngineStatus == 1)
            {
                GenerateCleanNNSamples();
            }
            else
            {
                GenerateDegradedNNSamples();
            }

            // Closing each writer flushes its buffered text and closes the underlying file stream.
            fstr_out1.Close();
            fstr_out2.Close();

            progressBarNNSample.ForeColor = Color.Green;
        }

        private void menuSaveMeasurementAs_Click(object sender, EventArgs e)
        {
            // The check and the copy both use FortranFilePathNameStr plus "tempfile1.txt" as the
            // source path.
            if (!File.Exists(FortranFilePathNameStr + "tempfile1.txt"))
            {
                MessageBox.Show("File with NN sample data does not exist!", "Error!");
                return;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // FilterIndex is 1-based, so the first entry, with a blank description and the pattern
            // *.*, is selected first.
            saveFileDialog1.Filter = " |*.*|model files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;

            DialogResult r = saveFileDialog1.ShowDialog();
            if (r == DialogResult.Cancel)
                return;

            string fname = saveFileDialog1.FileName;

            // The extension check is case-sensitive, and ".txt" is always appended afterward. For
            // example, "run.txt" stays "run.txt", while "run.csv" becomes "run.csv.txt".
            string tp = fname.Substring(fname.Length - 4, 4);

            if (tp == ".txt")
            {
                tp = fname.Substring(0, fname.Length - 4);
                fname = tp;
            }

            // File.Copy without the overwrite argument throws if the target exists, so any
            // existing file is deleted first.
            if (File.Exists(fname + ".txt"))
            {
                File.Delete(fname + ".txt");
            }

            File.Copy(FortranFilePathNameStr + "tempfile1.txt", fname + ".txt");
        }

        private void menuSaveTargetAs_Click(object sender, EventArgs e)
        {
            // Same steps as the measurement save, but the source is "tempfile2.txt".
            if (!File.Exists(FortranFilePathNameStr + "tempfile2.txt"))
            {
                MessageBox.Show("File with NN sample data does not exist!", "Error!");
                return;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = " |*.*|model files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;

            DialogResult r = saveFileDialog1.ShowDialog();
            if (r == DialogResult.Cancel)
                return;

            string fname = saveFileDialog1.FileName;

            string tp = fname.Substring(fname.Length - 4, 4);

            if (tp == ".txt")
            {
                tp = fname.Substring(0, fname.Length - 4);
                fname = tp;
            }

            if (File.Exists(fname + ".txt"))
            {
                File.Delete(fname + ".txt");
            }

            File.Copy(FortranFilePathNameStr + "tempfile2.txt", fname + ".txt");
        }

        private void menuBiasCorrectionDP_Click(object sender, EventArgs e)
        {
            // The check mark is toggled. The stored BiasCorrectionDP is 1 when the item ends up
            // unchecked and 0 when it ends up checked.
            if (menuBiasCorrectionDP.Checked == true)
            {
                menuBiasCorrectionDP.Checked = false;
                ScreenSetting.BiasCorrectionDP = 1;
            }
            else
            {
                menuBiasCorrectionDP.Checked = true;
                ScreenSetting.BiasCorrectionDP = 0;
            }

            // The updated screen settings are written out right away, before BiasCorrectionOption
            // is changed.
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);

            // BiasCorrectionOption follows the new check state: 1 when checked and 0 when
            // unchecked.
            if (menuBiasCorrectionDP.Checked == false)
            {
                BiasCorrectionOption = 0;
            }
            else
            {
                BiasCorrectionOption = 1;
            }
        }

        private void menuBiasCorrectionOD_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, when
            // disposing is true. The base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
