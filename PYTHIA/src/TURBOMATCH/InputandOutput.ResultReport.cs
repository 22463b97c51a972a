/*
 * Writes a plain-text performance report for one solved engine point to the given StreamWriter and
 * returns a status string. The pass walks the model bricks in their stored order and writes a
 * parameter block for each component, reading its values from the matching EngineModel array entry
 * at BrickOrder - 1. It then calls GetBrickSN to learn which station numbers each brick owns, and
 * prints one row per station from the SV table. It ends with an overall thrust or shaft-power
 * summary chosen by PERFOR[0].ISHAFT, a speed line per compressor and a TET line per combustor,
 * and then a row of asterisks.
 */
using System;
using System.IO;


namespace TURBOMATCH
{
    public static partial class InputandOutput
    {
        /// <summary>
        /// Reports ModelBricks[0..TotalBrickNumber-1] in array order, so sections appear in the
        /// order the bricks are stored. The return value is whatever GetBrickSN returns, except
        /// when PERFOR[0].ISHAFT is zero, which returns "ResultOutput" early. SVExist is accepted
        /// but not read here. KFUEL1 is a 1-based index into the fuel-name list, used when the
        /// burner fuel mode is 1 or 3.
        /// </summary>
        public static string ResultOutput(StreamWriter fstr_out1, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist, int KFUEL1)
        {
            string Result = "";
            string ss1 = "";
            // The total is read from element 0, so ModelBricks must hold at least one element or
            // this line throws.
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;

            int I, J, ISV1, K, IP, L, M, N;
            // ICOM and IBU count the compressors and combustors met in the loop. The summary loops
            // at the end print COMPRE[0..ICOM-1] and BURNER[0..IBU-1] by array index, not by brick
            // order.
            int ICOM = 0, IBU = 0;
            // Both arrays are filled by GetBrickSN: INum[K] holds how many station numbers brick K
            // has, and BrickSVNumber[K, n] holds each number. With these sizes, TotalBrickNumber
            // above 20 or more than three stations per brick would index out of range in the
            // station-table loop.
            int[,] BrickSVNumber = new int[20, 3];
            int[] INum = new int[20];
            string[] Fuelss = Constants.GetFuelNames();

            J = Convert.ToInt16(EngineModel.BURNER[0].BrickData[8]);
            I = Convert.ToInt16(EngineModel.BURNER[0].BrickData[9]);
            // Printed as "Mixing Rate" only when J is 3.
            double LiquidPropane_Portion = EngineModel.BURNER[0].BrickData[10];

            // Each case ends with continue, so nothing after the switch runs per brick. Numbers
            // are formatted with the current culture, so the decimal separator follows the
            // machine's settings.
            for (L = 0; L < TotalBrickNumber; L++)
            {
                int k1 = ModelBricks[L].BrickType;
                switch (k1)
                {
                    // Splitter bricks of types 8, 9 and 10 get no parameter block. Their stations
                    // still appear in the table if GetBrickSN lists them.
                    case Constants.iSplitterBrick8:
                        continue;

                    case Constants.iSplitterBrick9:
                        continue;

                    case Constants.iSplitterBrick10:
                        continue;

                    // Intake parameters come from INTAKE[BrickOrder - 1], because BrickOrder is
                    // 1-based. A brick with order 2 reads INTAKE[1].
                    case Constants.iInletBrick1:

                        ss1 = " ***** AMBIENT AND INTAKE " + string.Format("{0:0}", ModelBricks[L].BrickOrder) + " PARAMETERS *****";
                        fstr_out1.WriteLine(ss1);

                        // A BrickData[0] value of -1000 or more is printed as an altitude with its
                        // ISA temperature and pressure deviations. Anything below -1000 makes the
                        // block print the stored Tamb and Pamb instead, with the altitude shown as
                        // asterisks.
                        if (EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[0] >= -1000.0)
                        {
                            ss1 = " Alt. = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[0])
                                 + "       I.S.A. T Dev. = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[1]);
                            fstr_out1.WriteLine(ss1);
                            ss1 = " ISA P Dev. = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[4])
                                 + "         Mach No. = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[2])
                                 + "         Etar = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[3]);

                        }
                        else
                        {
                            // Both branches write their first line themselves and leave the second
                            // line in ss1, which the shared WriteLine below writes.
                            ss1 = " Alt. = ********       Tamb = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].Tamb);
                            fstr_out1.WriteLine(ss1);
                            ss1 = " Pamb = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].Pamb)
                                 + "         Mach No. = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[2])
                                 + "         Etar = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[3]);
                        }
                        // Writes the second line built by whichever branch ran, either "ISA P
                        // Dev." or "Pamb".
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Rel.Humidity = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].BrickData[5]) + "      Momentum Drag = " + string.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[L].BrickOrder - 1].Drag);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");

                        continue;

                    case Constants.iCompressorBrick2:

                        // Counted before anything is written, so the count matches the number of
                        // compressor bricks in ModelBricks. It does not depend on which heading is
                        // printed.
                        ICOM = ICOM + 1;

                        // A non-zero BrickData[14] marks the compressor as variable and changes
                        // only the heading. The two tests below are exact opposites, so exactly
                        // one heading is written.
                        if (EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[14] != 0.0)
                        {
                            ss1 = " ***** VARIABLE COMPRESSOR  " + string.Format("{0:0}", ModelBricks[L].BrickOrder) + " PARAMETERS *****";
                            fstr_out1.WriteLine(ss1);
                        }

                        if (EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[14] == 0.0)
                        {
                            ss1 = " ***** COMPRESSOR  " + string.Format("{0:0}", ModelBricks[L].BrickOrder) + " PARAMETERS *****";
                            fstr_out1.WriteLine(ss1);
                        }

                        // The first three values are the design-point scale factors held on the
                        // component, not in BrickData.
                        ss1 = " PRSF = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].DPsfPR) + "   ETASF = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].DPsfETA) + "    WASF = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].DPsfWAC);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " DGPRSF = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[8]) + "   DGWACSF = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[9]) + "   DGETASF = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[10]);
                        fstr_out1.WriteLine(ss1);
                        // BrickData[17] selects the print layout. Values of 0 or less and values
                        // above 2 fall back to 1, so only layouts 1 and 2 exist. For example, 0
                        // becomes 1, 3 becomes 1, and 2 stays 2.
                        IP = Convert.ToInt16(EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[17]);

                        if (IP <= 0)
                        {
                            IP = 1;
                        }
                        if (IP > 2)
                        {
                            IP = 1;
                        }

                        if (IP == 1)
                        {
                            ss1 = " Z = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[0]) + "   PR = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[3]) + "   ETA = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[4]);
                            fstr_out1.WriteLine(ss1);
                            ss1 = " PCN = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].PCN) + "   CN = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].CN) + "   COMWK = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].COMWK);
                            fstr_out1.WriteLine(ss1);
                            // SM is printed as 1 - Z, where Z is BrickData[0]. For example, Z =
                            // 0.85 prints SM = 0.1500.
                            ss1 = " SM = " + string.Format("      {0:0.0000}", (1.0 - EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[0])) + "    WA = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].WAD);
                            fstr_out1.WriteLine(ss1);
                        }

                        // Layout 2 prints the same values as layout 1, plus the stator angle from
                        // BrickData[15].
                        if (IP == 2)
                        {
                            ss1 = " Z = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[0]) + "   PR = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[3]) + "   ETA = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[4]);
                            fstr_out1.WriteLine(ss1);
                            ss1 = " PCN = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].PCN) + "   CN = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].CN) + "   COMWK = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].COMWK);
                            fstr_out1.WriteLine(ss1);
                            ss1 = " STATOR ANGLE = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[15]) + "   SM = " + string.Format("      {0:0.0000}", (1.0 - EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].BrickData[0])) + "   WA = " + string.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[L].BrickOrder - 1].WAD);
                            fstr_out1.WriteLine(ss1);
                        }

                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iCombustorBrick3:

                        // The heading uses the burner's own Order field, while the data is still
                        // looked up by the brick's BrickOrder.
                        IBU = IBU + 1;
                        ss1 = " ***** COMBUSTOR " + string.Format("{0:0}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERSS *****";
                        fstr_out1.WriteLine(ss1);
                        ss1 = " ETASF = " + string.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].DPsfETA) + "   DGETASF = " + string.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].BrickData[6]);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " ETA = " + string.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].BrickData[1]) + "   Pressure Drop = " + string.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].DLP) + "   Fuel Flow = " + string.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].Fuel) + "   Water Flow = " + string.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].Water);                        
                        fstr_out1.WriteLine(ss1);

                        // Uses the J read from the first burner for every combustor. Mode 1 names
                        // the fuel from KFUEL1, mode 2 names it from I, and mode 3 names both
                        // fuels joined with " + " and adds the mixing rate and TET.
                        switch (J)
                        {
                            case 1:
                                ss1 = " LHV = " + string.Format("      {0:0.0}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].LHV);
                                // KFUEL1 is 1-based. A KFUEL1 of 1 prints Fuelss[0], and 0 or a
                                // value past the list length throws.
                                ss1 = ss1 + "   Fuel = " + Fuelss[KFUEL1 - 1];
                                break;
                            case 2:
                                ss1 = " LHV = " + string.Format("      {0:0.0}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].LHV);
                                ss1 = ss1 + "   Fuel = " + Fuelss[I - 1];
                                break;
                            case 3:
                                ss1 = " LHV = " + string.Format("      {0:0.0}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].LHV);
                                // For a mixture, the first fuel comes from KFUEL1 and the second
                                // from I. For example, KFUEL1 = 1 and I = 3 print Fuelss[0] + " +
                                // " + Fuelss[2].
                                ss1 = ss1 + "   Fuel = " + Fuelss[KFUEL1 - 1] + " + " + Fuelss[I - 1];
                                ss1 = ss1 + "   Mixing Rate = " + string.Format("      {0:0.0000}", LiquidPropane_Portion);
                                ss1 = ss1 + "   TET = " + string.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[L].BrickOrder - 1].TET);
                                break;

                        }
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iTurbineBrick4:

                        // A non-zero BrickData[11] gives the "VARIABLE" heading. The same value is
                        // printed as the NGV angle in layout 2 below.
                        if (EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[11] != 0.0)
                        {
                            ss1 = " ***** VARIABLE TURBINE  " + string.Format("{0:0}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERS *****";
                            fstr_out1.WriteLine(ss1);
                        }

                        if (EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[11] == 0.0)
                        {
                            ss1 = " ***** TURBINE " + string.Format("{0:0}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERS *****";
                            fstr_out1.WriteLine(ss1);
                        }

                        ss1 = " CNSF = " + string.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].DPsfCN) + "   ETASF = " + string.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].DPsfETA) + "    TFSF = " + string.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].DPsfTF) + "    DHSF = " + string.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].DPsfDH);
                        fstr_out1.WriteLine(ss1);
                        // The format strings in this and the next line use narrower leading
                        // padding than the compressor lines.
                        ss1 = " DGETASF = " + string.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[10]) + "  DGTFSF = " + string.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[8]) + "  DGDHSF = " + string.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[9]) + "  LoadCoef = " + string.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[12]);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " SHAFTEFF = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[13]) + "    SHAFTLOSS = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].ShaftLoss) + "    Referred AUXWK = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].ShaftPowerReferred);
                        fstr_out1.WriteLine(ss1);
                        // Turbine layout selector, read from BrickData[15] and clamped to 1 or 2
                        // exactly as for the compressor.
                        IP = Convert.ToInt16(EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[15]);

                        if (IP <= 0)
                        {
                            IP = 1;
                        }
                        if (IP > 2)
                        {
                            IP = 1;
                        }

                        if (IP == 1)
                        {
                            ss1 = " TF = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].TF) + "   DH = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].DHactual) + "   ETA = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[3]) + "    CN = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[2]) + "    AUXWK = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].AUXWK);
                            fstr_out1.WriteLine(ss1);
                        }

                        if (IP == 2)
                        {
                            // Layout 2 is layout 1 with the NGV angle from BrickData[11] appended.
                            ss1 = " TF = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].TF) + "   DH = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].DHactual) + "   ETA = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[3]) + "    CN = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[2]) + "    AUXWK = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].AUXWK) + "    NGV ANGLE = " + string.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[L].BrickOrder - 1].BrickData[11]);
                            fstr_out1.WriteLine(ss1);
                        }

                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iNozzleConBrick5:

                        // The area and exit velocity are read from the outlet station vector at
                        // indices 8 and 7, the same indices the station table prints as Area and
                        // Vel.
                        ss1 = " ***** CONVERGENT NOZZLE  " + string.Format("{0:0}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERS *****";
                        fstr_out1.WriteLine(ss1);
                        ss1 = " NCOSF = " + string.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].sfA) + "   DGNCOSF = " + string.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].BrickData[1]);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Area = " + string.Format("      {0:0.00000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].Outlet.Vector.SV[8]) + "   Exit Velocity = " + string.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].Outlet.Vector.SV[7]) + "    Gross Thrust = " + string.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].GrossThrust);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Nozzle Coeff. = " + string.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].COEF) + "   EXIT MACH No = " + string.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].AMB) + "   PR Coef = " + string.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[L].BrickOrder - 1].PRCoef);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iPerformanceBrick6:

                        // The performance block is written only when BrickData[2] is exactly 1.0.
                        // Any other value, including 0, skips the block with no output.
                        if (EngineModel.PERFOR[ModelBricks[L].BrickOrder - 1].BrickData[2] != 1.0)
                        {
                            continue;
                        }

                        ss1 = " ***** PERFOR PARAMETERSS *****";
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Scaling Index  = " + string.Format("      {0:0.0000}", EngineModel.PERFOR[ModelBricks[L].BrickOrder - 1].ScalingIndex);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iPreMixerBrick7:

                        // Prints the stored split value (BrickData[0]) together with the two
                        // bypass ratios held on the component.
                        ss1 = " ***** PREMAS " + string.Format("{0:0}", EngineModel.PREMAS[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERSS *****";
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Lambda (W)  = " + string.Format("      {0:0.0000}", EngineModel.PREMAS[ModelBricks[L].BrickOrder - 1].BrickData[0]) + "   BPR = " + string.Format("      {0:0.0000}", EngineModel.PREMAS[ModelBricks[L].BrickOrder - 1].BypassRatio1) + "   1/BPR = " + string.Format("      {0:0.0000}", EngineModel.PREMAS[ModelBricks[L].BrickOrder - 1].BypassRatio2);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iDuctBrick11:

                        // Writes the duct's pressure loss, efficiency and fuel, then its
                        // afterburner temperature on a separate line.
                        ss1 = " ***** DUCTER " + string.Format("{0:0}", EngineModel.DUCTER[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERSS *****";
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Delta P = " + string.Format("      {0:0.0000}", EngineModel.DUCTER[ModelBricks[L].BrickOrder - 1].BrickData[1]) + "   ETA = " + string.Format("      {0:0.0000}", EngineModel.DUCTER[ModelBricks[L].BrickOrder - 1].BrickData[2]) + "   Fuel = " + string.Format("      {0:0.0000}", EngineModel.DUCTER[ModelBricks[L].BrickOrder - 1].Fuel);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Afterburner Temperature = " + string.Format("      {0:0.0}", EngineModel.DUCTER[ModelBricks[L].BrickOrder - 1].AfterburnerTemperature);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iConvDivNozzleBrick12:

                        ss1 = " ***** CONVERGENT/DIVERGENT NOZZLE PARAMETERS *****";
                        fstr_out1.WriteLine(ss1);
                        // Unlike the convergent nozzle, this heading carries no component order
                        // number. The scale-factor partner value comes from BrickData[2].
                        ss1 = " NDISF = " + string.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[L].BrickOrder - 1].sfA) + "   DGNDISF = " + string.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[L].BrickOrder - 1].BrickData[2]);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Throat Mach No. = " + string.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[L].BrickOrder - 1].AMT) + "   Exit Mach No. = " + string.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[L].BrickOrder - 1].AMB);
                        fstr_out1.WriteLine(ss1);
                        ss1 = " Nozzle Coeff. = " + string.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[L].BrickOrder - 1].COEF) + "   PR Coef = " + string.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[L].BrickOrder - 1].PRCoef);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iHetXchangerColdBrick13:

                        // The cold side prints only raw BrickData values.
                        ss1 = " ***** HEAT EXCHANGER COLD SIDE " + string.Format("{0:0}", EngineModel.HETCOL[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERS *****";
                        fstr_out1.WriteLine(ss1);
                        ss1 = " ETAD = " + string.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[L].BrickOrder - 1].BrickData[1]) + "   DLP = " + string.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[L].BrickOrder - 1].BrickData[0]) + "   HETYP = " + string.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[L].BrickOrder - 1].BrickData[2]) + "   DELW = " + string.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[L].BrickOrder - 1].BrickData[3]);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");
                        continue;

                    case Constants.iHetXchangerHotBrick14:

                        ss1 = " ***** HEAT EXCHANGER HOT SIDE " + string.Format("{0:0}", EngineModel.HETHOT[ModelBricks[L].BrickOrder - 1].Order) + " PARAMETERS *****";
                        fstr_out1.WriteLine(ss1);
                        ss1 = " ETAD = " + string.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[L].BrickOrder - 1].BrickData[1]) + "   HEUA = " + string.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[L].BrickOrder - 1].HEUA) + "   ETASF = " + string.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[L].BrickOrder - 1].ETASF);
                        fstr_out1.WriteLine(ss1);
                        // TOTHOT is the hot-side outlet station value at index 6, which the
                        // station table prints as total temperature.
                        ss1 = " DLP = " + string.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[L].BrickOrder - 1].DLP) + "   TOTHOT = " + string.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[L].BrickOrder - 1].HotSideOutlet.Vector.SV[6]);
                        fstr_out1.WriteLine(ss1);
                        fstr_out1.WriteLine("  ");

                        continue;

                    // For an unrecognised brick type, break leaves only the switch, so the loop
                    // continues and no block is written. The "ResultOutput" stored here is
                    // replaced when GetBrickSN's result is assigned after the loop.
                    default:
                        Result = "ResultOutput";
                        break;
                }
            }

            // The header columns map in order to SV[station, 1] through SV[station, 10]. Column 0
            // of SV is not printed.
            ss1 = " Station F.A.R.  Mass Flow   Pstatic    Ptotal    Tstatic      Ttotal     Vel        Area    W.A.R.    X   ";
            fstr_out1.WriteLine(ss1);

            // Must run before the table loop, because INum and BrickSVNumber are empty until
            // GetBrickSN fills them from the bricks and the engine model.
            Result = GetBrickSN(ref INum, ref BrickSVNumber, ModelBricks, EngineModel);

            // One row is written per station number, in brick order and then in the order
            // GetBrickSN listed them. A station listed under two bricks is printed twice.
            for (K = 0; K < TotalBrickNumber; K++)
            {
                for (IP = 0; IP < INum[K]; IP++)
                {
                    if (INum[K] != 0)
                    {
                        // The station number is used directly as the first index into SV, so it
                        // must lie within SV's first dimension.
                        ISV1 = BrickSVNumber[K, IP];
                        ss1 = "";
                        ss1 = string.Format("  {0,4}", ISV1);

                        // A positive area (index 8) means the full row is printed. Otherwise, some
                        // columns are replaced by the text "xxxxxx".
                        if (SV[ISV1, 8].SD > 0.0)
                        {
                            ss1 += string.Format("   {0,6:F4}", SV[ISV1, 1].SD);
                            ss1 += string.Format("    {0,6:F2}", SV[ISV1, 2].SD);
                            ss1 += string.Format("    {0,7:F4}", SV[ISV1, 3].SD);
                            ss1 += string.Format("    {0,7:F4}", SV[ISV1, 4].SD);
                            ss1 += string.Format("    {0,6:F1}", SV[ISV1, 5].SD);
                            ss1 += string.Format("     {0,6:F1}", SV[ISV1, 6].SD);
                            ss1 += string.Format("     {0,6:F1}", SV[ISV1, 7].SD);
                            ss1 += string.Format("    {0,7:F4}", SV[ISV1, 8].SD);
                            ss1 += string.Format("   {0,6:F4}", SV[ISV1, 9].SD);
                            ss1 += string.Format("  {0,6:F4}", SV[ISV1, 10].SD);
                        }
                        else
                        {
                            // A station with no area whose ReferredBrickTypeAtInlet is 1 hides
                            // only the area column. Any other type hides static pressure, static
                            // temperature, velocity and area.
                            if (SV[ISV1, 1].ReferredBrickTypeAtInlet == 1)
                            {
                                ss1 += string.Format("   {0,6:F4}", SV[ISV1, 1].SD);
                                ss1 += string.Format("    {0,6:F2}", SV[ISV1, 2].SD);
                                ss1 += string.Format("    {0,7:F4}", SV[ISV1, 3].SD);
                                ss1 += string.Format("    {0,7:F4}", SV[ISV1, 4].SD);
                                ss1 += string.Format("    {0,6:F1}", SV[ISV1, 5].SD);
                                ss1 += string.Format("     {0,6:F1}", SV[ISV1, 6].SD);
                                ss1 += string.Format("     {0,6:F1}", SV[ISV1, 7].SD);
                                // When the argument is a string, string.Format ignores the F4
                                // specifier but still applies the width, so "xxxxxx" is
                                // right-aligned in the same 7-character field as a number.
                                ss1 += string.Format("    {0,7:F4}", "xxxxxx");
                                ss1 += string.Format("   {0,6:F4}", SV[ISV1, 9].SD);
                                ss1 += string.Format("  {0,6:F4}", SV[ISV1, 10].SD);
                            }
                            else
                            {

                                ss1 += string.Format("   {0,6:F4}", SV[ISV1, 1].SD);
                                ss1 += string.Format("    {0,6:F2}", SV[ISV1, 2].SD);
                                ss1 += string.Format("    {0,7:F4}", "xxxxxx");
                                ss1 += string.Format("    {0,7:F4}", SV[ISV1, 4].SD);
                                ss1 += string.Format("    {0,6:F1}", "xxxxxx");
                                ss1 += string.Format("     {0,6:F1}", SV[ISV1, 6].SD);
                                ss1 += string.Format("     {0,6:F1}", "xxxxxx");
                                ss1 += string.Format("    {0,7:F4}", "xxxxxx");
                                ss1 += string.Format("   {0,6:F4}", SV[ISV1, 9].SD);
                                ss1 += string.Format("  {0,6:F4}", SV[ISV1, 10].SD);
                            }
                        }
                        fstr_out1.WriteLine(ss1);
                    }
                }
            }

            ss1 = "";
            fstr_out1.WriteLine(ss1);
            // ISHAFT chooses the summary. A negative value prints thrust figures, a positive value
            // prints shaft and equivalent power figures, and zero prints no summary and returns
            // early. Only PERFOR[0] is read, whatever the number of performance bricks.
            if (EngineModel.PERFOR[0].ISHAFT < 0)
            {
                ss1 = " Gross Thrust = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].XG);
                fstr_out1.WriteLine(ss1);
                ss1 = "Momentum Drug = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].XR);
                fstr_out1.WriteLine(ss1);
                ss1 = "   Net Thrust = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].XN);
                fstr_out1.WriteLine(ss1);
                ss1 = "    Fuel Flow = " + string.Format(" {0,8:F4}", EngineModel.PERFOR[0].WFB);
                fstr_out1.WriteLine(ss1);
                ss1 = "       S.F.C. = " + string.Format(" {0,8:F4}", EngineModel.PERFOR[0].SFC);
                fstr_out1.WriteLine(ss1);
                ss1 = "   Sp. Thrust = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].SXN);
                fstr_out1.WriteLine(ss1);
            }
            else
            {
                // The shaft-power branch also prints net thrust, taken from the same XN field as
                // the thrust branch.
                if (EngineModel.PERFOR[0].ISHAFT > 0)
                {
                    ss1 = "  Shaft Power = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].SHP);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "   Net Thrust = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].XN);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "  Equiv Power = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].EHP);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "      Fuel Flow = " + string.Format(" {0,8:F4}", EngineModel.PERFOR[0].WFB);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "              SFC = " + string.Format(" {0,8:F4}", EngineModel.PERFOR[0].SFC);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "            ESFC = " + string.Format(" {0,8:F4}", EngineModel.PERFOR[0].ESFC);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "  Sp Sh Power = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].SSHP);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "  Sp Eq Power = " + string.Format(" {0,8:F2}", EngineModel.PERFOR[0].SEHP);
                    fstr_out1.WriteLine(ss1);
                    ss1 = "    Sh Th Effy  = " + string.Format(" {0,8:F4}", EngineModel.PERFOR[0].ETH);
                    fstr_out1.WriteLine(ss1);
                }
                else
                {
                    // This return skips the per-compressor and per-combustor lines and the closing
                    // asterisk row. The report then ends after the blank line written above.
                    Result = "ResultOutput";
                    return Result;
                }
            }

            // Numbers the lines from 1 using M + 1. For example, with ICOM = 2, this prints "PCN
            // 1", "CN 1", "PCN 2" and "CN 2" from COMPRE[0] and COMPRE[1].
            for (M = 0; M < ICOM; M++)
            {
                ss1 = "        PCN " + Convert.ToString(M + 1) + " = " + string.Format(" {0,8:F4}", EngineModel.COMPRE[M].PCN);
                fstr_out1.WriteLine(ss1);
                ss1 = "         CN " + Convert.ToString(M + 1) + " = " + string.Format(" {0,8:F4}", EngineModel.COMPRE[M].CN);
                fstr_out1.WriteLine(ss1);
            }

            // One TET line per combustor counted in the brick loop, taken from BURNER[0..IBU-1] in
            // array order.
            for (N = 0; N < IBU; N++)
            {
                ss1 = "        TET " + Convert.ToString(N + 1) + " = " + string.Format(" {0,8:F1}", EngineModel.BURNER[N].TET);
                fstr_out1.WriteLine(ss1);
            }


            // The asterisk row closes the report for this point, so several calls to the same
            // writer give separated blocks.
            fstr_out1.WriteLine("***********************************************");
            fstr_out1.WriteLine("  ");

            // Unless the early return above was taken, this is GetBrickSN's result.
            return Result;
        }
    }
}
