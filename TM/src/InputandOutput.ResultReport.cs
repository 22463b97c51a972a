/*
 * Writes the plain-text results report for a solved engine model to the given StreamWriter. A
 * first pass walks ModelBricks in order and writes a parameter block for each brick. For each
 * brick it finds the component in EngineModel's per-type array at BrickOrder - 1, and it counts
 * compressor and burner bricks as it goes. A second pass writes a station table from SV, using the
 * station numbers that GetBrickSN puts into nX and nA. Last come the thrust or shaft-power figures
 * from PERFOR[0], chosen by the sign of ISHAFT, then one speed pair per counted compressor and one
 * TET per counted burner. The returned string is "ResultOutput" when ISHAFT is zero and otherwise
 * whatever GetBrickSN returned.
 */
using System;
using System.Linq;
using System.IO;

namespace TM
{
    static public partial class InputandOutput
    {
        /// <summary>
        /// Reads the model state and writes report lines; it changes no model values, and nothing
        /// here flushes or closes fstr_out1, so the caller keeps ownership of the stream. KFUEL1 is
        /// a 1-based index into the fuel name list used in the combustor blocks. SV is indexed as
        /// [station, quantity], with quantity 1 to 10 matching the station table columns. SVExist
        /// is not read anywhere in this method.
        /// </summary>
        static public string ResultOutput(StreamWriter fstr_out1, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist, int KFUEL1)
        {
            #region Result Output SubModule

            // Error text handed back to the caller; it stays empty unless one of the later steps
            // replaces it.
            string Err = "";

            string s;

            string[] fuelnames;


            // Taken from element 0, so ModelBricks must hold at least one element, and both passes
            // below visit brick positions 0 to NTOT - 1.
            int NTOT = ModelBricks[0].TotalBrickNumber;
            int k;
            int k1;
            int k2;
            // icomp and ibrnr count the compressor and combustor bricks seen in the first pass;
            // the summary loops at the end print that many COMPRE and BURNER entries, starting
            // from index 0.
            int icomp = 0;
            int ibrnr = 0;
            int[,] nA = new int[20, 3];
            int[] nX = new int[20];

            // Indexed below with 1-based fuel codes, so code 1 selects fuelnames[0].
            fuelnames = Constants.GetFuelNames();
            // Convert.ToInt16 rounds a double to the nearest whole number, with ties going to the
            // even one, so a stored 2.0 gives 2 and 2.5 also gives 2. Values outside the Int16
            // range throw OverflowException. k1 selects the fuel line layout and k2 is the second
            // fuel code.
            k1 = Convert.ToInt16(EngineModel.BURNER[0].BrickData[8]);
            k2 = Convert.ToInt16(EngineModel.BURNER[0].BrickData[9]);
            // Read once from burner 0, so every combustor block in the report shows this same
            // mixing rate.
            double mixingrate = EngineModel.BURNER[0].BrickData[10];

            for (int I = 0; I < NTOT; I++)
            {
                // Each case picks the component array for its brick type and indexes it with
                // BrickOrder - 1, because brick orders start at 1. Brick order 1 therefore reads
                // array element 0.
                switch (ModelBricks[I].BrickType)
                {

                    case 1:
                        s = " ***** AMBIENT AND INTAKE " + String.Format("{0:0}", ModelBricks[I].BrickOrder) + " PARAMETERS *****";
                        fstr_out1.WriteLine(s);

                        // Selects between two layouts: the altitude and ISA deviation layout when
                        // BrickData[0] is at least -1000, and the direct Tamb/Pamb layout
                        // otherwise. A stored value of -1001, for example, takes the Tamb/Pamb
                        // path.
                        if (EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[0] >= -1000)
                        {
                            s = " Alt. = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[0])
                               + "       I.S.A. T Dev. = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[1]);
                            fstr_out1.WriteLine(s);
                            // Only built inside this branch; the WriteLine after the if/else
                            // writes it. In the other branch that same shared WriteLine writes the
                            // Pamb line.
                            s = " ISA P Dev. = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[4])
                               + "         Mach No. = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[2])
                               + "         Etar = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[3]);

                        }
                        else
                        {
                            // In this layout the altitude field is shown as asterisks and the
                            // ambient temperature and pressure come from the component's Tamb and
                            // Pamb fields instead of BrickData.
                            s = " Alt. = ********       Tamb = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].Tamb);
                            fstr_out1.WriteLine(s);
                            s = " Pamb = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].Pamb)
                               + "         Mach No. = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[2])
                               + "         Etar = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[3]);
                        }
                        fstr_out1.WriteLine(s);
                        // Shared by both intake layouts: humidity comes from BrickData[5] and the
                        // momentum drag from the component's Drag field.
                        s = " Rel.Humidity = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].BrickData[5])
                           + "      Momentum Drag = " + String.Format("      {0:0.0000}", EngineModel.INTAKE[ModelBricks[I].BrickOrder - 1].Drag);
                        fstr_out1.WriteLine(s);
                        fstr_out1.WriteLine("  ");
                        break;


                    case 2:
                        // Counted before anything else in the case, so every compressor brick adds
                        // one to the summary at the end, whatever its layout.
                        icomp += 1;
                        // The two conditions on BrickData[14] are complementary, so exactly one
                        // header is written: the VARIABLE one for a nonzero value and the plain
                        // one for zero.
                        if (EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[14] != 0)
                        {
                            s = " ***** VARIABLE COMPRESSOR  " + String.Format("{0:0}", ModelBricks[I].BrickOrder) + " PARAMETERS *****";
                            fstr_out1.WriteLine(s);
                        }

                        if (EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[14] == 0)
                        {
                            s = " ***** COMPRESSOR  " + String.Format("{0:0}", ModelBricks[I].BrickOrder) + " PARAMETERS *****";
                            fstr_out1.WriteLine(s);
                        }

                        s = " PRSF = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].DPsfPR)
                           + "   ETASF = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].DPsfETA)
                           + "    WASF = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].DPsfWAC);
                        fstr_out1.WriteLine(s);
                        s = " DGPRSF = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[8])
                           + "   DGWACSF = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[9])
                           + "   DGETASF = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[10]);
                        fstr_out1.WriteLine(s);

                        // The rounded BrickData[17] picks the compressor layout; layout 2 adds the
                        // stator angle.
                        k = Convert.ToInt16(EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[17]);

                        // Any value outside 1 to 2 falls back to layout 1. For example, 0, -3 and
                        // 3 all give k = 1, so exactly one of the two blocks below is written.
                        if (k <= 0) k = 1;
                        if (k > 2) k = 1;

                        if (k == 1)
                        {
                            s = " Z = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[0])
                              + "   PR = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[3])
                              + "   ETA = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[4]);
                            fstr_out1.WriteLine(s);
                            s = " PCN = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].PCN)
                              + "   CN = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].CN)
                              + "   COMWK = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].COMWK);
                            fstr_out1.WriteLine(s);
                            // The SM value is computed on the fly as 1 minus the Z value in
                            // BrickData[0]; a Z of 0.85 prints SM = 0.1500.
                            s = " SM = " + String.Format("      {0:0.0000}", 1 - EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[0])
                                       + "    WA = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].WAD);
                            fstr_out1.WriteLine(s);
                        }

                        if (k == 2)
                        {
                            s = " Z = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[0])
                              + "   PR = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[3])
                              + "   ETA = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[4]);
                            fstr_out1.WriteLine(s);
                            s = " PCN = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].PCN)
                               + "   CN = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].CN)
                               + "   COMWK = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].COMWK);
                            fstr_out1.WriteLine(s);

                            // Layout 2 swaps the plain SM/WA line for one that starts with the
                            // stator angle in BrickData[15], the same slot the compressor flags do
                            // not use.
                            s = " STATOR ANGLE = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[15])
                              + "   SM = " + String.Format("      {0:0.0000}", 1 - EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[0])
                              + "   WA = " + String.Format("      {0:0.0000}", EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].WAD);
                            fstr_out1.WriteLine(s);
                        }

                        fstr_out1.WriteLine("  ");
                        break;


                    case 3:
                        // Counted so the closing summary prints BURNER[0] to BURNER[ibrnr - 1] TET
                        // values.
                        ibrnr += 1;

                        // Unlike the intake and compressor headers, the number shown here is the
                        // component's own Order field, not the brick's BrickOrder.
                        s = " ***** COMBUSTOR " + String.Format("{0:0}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERSS *****";
                        fstr_out1.WriteLine(s);
                        s = " ETASF = " + String.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].DPsfETA)
                           + "   DGETASF = " + String.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].BrickData[6]);
                        fstr_out1.WriteLine(s);
                        s = " ETA = " + String.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].BrickData[1])
                           + "   Pressure Drop = " + String.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].DLP)
                           + "   Fuel Flow = " + String.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].Fuel)
                           + "   Water Flow = " + String.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].Water);
                        fstr_out1.WriteLine(s);
                        // k1 comes from burner 0, so every combustor in the report uses the same
                        // fuel line layout: 1 names the KFUEL1 fuel, 2 names fuel k2, and 3 names
                        // both and adds the mixing rate and TET.
                        k = k1;
                        switch (k)
                        {
                            case 1:
                                s = " LHV = " + String.Format("      {0:0.0}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].LHV);
                                // KFUEL1 is 1-based, so KFUEL1 = 2 prints fuelnames[1]; a value of
                                // 0 or one past the list would throw IndexOutOfRangeException.
                                s = s + "   Fuel = " + fuelnames[KFUEL1 - 1];
                                break;
                            case 2:
                                s = " LHV = " + String.Format("      {0:0.0}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].LHV);
                                s = s + "   Fuel = " + fuelnames[k2 - 1];
                                break;
                            case 3:
                                s = " LHV = " + String.Format("      {0:0.0}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].LHV);
                                // Mixed-fuel layout: both names are joined with " + ", and the
                                // line is extended with the shared mixing rate and this burner's
                                // TET.
                                s = s + "   Fuel = " + fuelnames[KFUEL1 - 1] + " + " + fuelnames[k2 - 1];
                                s = s + "   Mixing Rate = " + String.Format("      {0:0.0000}", mixingrate);
                                s = s + "   TET = " + String.Format("      {0:0.0000}", EngineModel.BURNER[ModelBricks[I].BrickOrder - 1].TET);
                                break;
                        }
                        // For a k1 value other than 1, 2 or 3, s still holds the ETA/flow line
                        // built above, and that line is written a second time.
                        fstr_out1.WriteLine(s);
                        fstr_out1.WriteLine("  ");
                        break;


                    case 4:
                        // As with compressors, the two conditions on BrickData[11] are
                        // complementary: a nonzero value gives the VARIABLE header, and the same
                        // value is later printed as the NGV angle.
                        if (EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[11] != 0)
                        {
                            s = " ***** VARIABLE TURBINE  " + String.Format("{0:0}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERS *****";
                            fstr_out1.WriteLine(s);
                        }

                        if (EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[11] == 0)
                        {
                            s = " ***** TURBINE " + String.Format("{0:0}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERS *****";
                            fstr_out1.WriteLine(s);
                        }

                        s = " CNSF = " + String.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].DPsfCN)
                           + "   ETASF = " + String.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].DPsfETA)
                           + "    TFSF = " + String.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].DPsfTF)
                           + "    DHSF = " + String.Format("      {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].DPsfDH);
                        fstr_out1.WriteLine(s);
                        s = " DGETASF = " + String.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[10])
                           + "  DGTFSF = " + String.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[8])
                           + "  DGDHSF = " + String.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[9])
                           + "  LoadCoef = " + String.Format("  {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[12]);
                        fstr_out1.WriteLine(s);
                        s = " SHAFTEFF = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[13])
                           + "    SHAFTLOSS = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].ShaftLoss)
                           + "    Referred AUXWK = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].ShaftPowerReferred);
                        fstr_out1.WriteLine(s);

                        // The rounded BrickData[15] picks the turbine layout and uses the same
                        // clamp as the compressor: anything outside 1 to 2 becomes 1.
                        k = Convert.ToInt16(EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[15]);
                        if (k <= 0) k = 1;
                        if (k > 2) k = 1;

                        if (k == 1)
                        {
                            s = " TF = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].TF)
                               + "   DH = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].DHactual)
                               + "   ETA = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[3])
                               + "    CN = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[2])
                               + "    AUXWK = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].AUXWK);
                            fstr_out1.WriteLine(s);
                        }

                        if (k == 2)
                        {
                            // Layout 2 repeats layout 1 and appends the NGV angle from
                            // BrickData[11].
                            s = " TF = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].TF)
                               + "   DH = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].DHactual)
                               + "   ETA = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[3])
                               + "    CN = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[2])
                               + "    AUXWK = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].AUXWK)
                               + "    NGV ANGLE = " + String.Format("   {0:0.0000}", EngineModel.TURBIN[ModelBricks[I].BrickOrder - 1].BrickData[11]);
                            fstr_out1.WriteLine(s);
                        }
                        fstr_out1.WriteLine("  ");
                        break;


                    case 5:
                        s = " ***** CONVERGENT NOZZLE  " + String.Format("{0:0}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERS *****";
                        fstr_out1.WriteLine(s);
                        s = " NCOSF = " + String.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].sfA) + "   DGNCOSF = " + String.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].BrickData[1]);
                        fstr_out1.WriteLine(s);
                        // The outlet vector uses the same quantity slots as the station table
                        // columns: SV[8] is area, printed with five decimals here, and SV[7] is
                        // velocity.
                        s = " Area = " + String.Format("      {0:0.00000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].Outlet.Vector.SV[8])
                           + "   Exit Velocity = " + String.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].Outlet.Vector.SV[7])
                           + "    Gross Thrust = " + String.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].GrossThrust);
                        fstr_out1.WriteLine(s);
                        s = " Nozzle Coeff. = " + String.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].COEF)
                           + "   EXIT MACH No = " + String.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].AMB)
                           + "   PR Coef = " + String.Format("      {0:0.0000}", EngineModel.NOZCON[ModelBricks[I].BrickOrder - 1].PRCoef);
                        fstr_out1.WriteLine(s);
                        fstr_out1.WriteLine("  ");
                        break;


                    case 6:
                        // The block is written only when BrickData[2] equals 1; for any other
                        // value this brick produces no output, not even the blank separator line.
                        if (EngineModel.PERFOR[ModelBricks[I].BrickOrder - 1].BrickData[2] == 1)
                        {
                            s = " ***** PERFOR PARAMETERSS *****";
                            fstr_out1.WriteLine(s);

                            s = " Scaling Index  = " + String.Format("      {0:0.0000}", EngineModel.PERFOR[ModelBricks[I].BrickOrder - 1].ScalingIndex);
                            fstr_out1.WriteLine(s);
                            fstr_out1.WriteLine("  ");
                        }
                        break;



                    case 7:
                        s = " ***** PREMAS " + String.Format("{0:0}", EngineModel.PREMAS[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERSS *****";
                        fstr_out1.WriteLine(s);
                        s = " Lambda (W)  = " + String.Format("      {0:0.0000}", EngineModel.PREMAS[ModelBricks[I].BrickOrder - 1].BrickData[0])
                      + "   BPR = " + String.Format("      {0:0.0000}", EngineModel.PREMAS[ModelBricks[I].BrickOrder - 1].BypassRatio1)
                      + "   1/BPR = " + String.Format("      {0:0.0000}", EngineModel.PREMAS[ModelBricks[I].BrickOrder - 1].BypassRatio2);
                        fstr_out1.WriteLine(s);

                        fstr_out1.WriteLine("  ");
                        break;



                    // Types 8, 9 and 10 write nothing. Listing them keeps them out of the default
                    // branch.
                    case 8:
                        break;



                    case 9:
                        break;



                    case 10:
                        break;



                    case 11:
                        s = " ***** DUCTER " + String.Format("{0:0}", EngineModel.DUCTER[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERSS *****";
                        fstr_out1.WriteLine(s);
                        s = " Delta P = " + String.Format("      {0:0.0000}", EngineModel.DUCTER[ModelBricks[I].BrickOrder - 1].BrickData[1])
                               + "   ETA = " + String.Format("      {0:0.0000}", EngineModel.DUCTER[ModelBricks[I].BrickOrder - 1].BrickData[2])
                               + "   Fuel = " + String.Format("      {0:0.0000}", EngineModel.DUCTER[ModelBricks[I].BrickOrder - 1].Fuel);
                        fstr_out1.WriteLine(s);
                        s = " Afterburner Temperature = " + String.Format("      {0:0.0}", EngineModel.DUCTER[ModelBricks[I].BrickOrder - 1].AfterburnerTemperature);
                        fstr_out1.WriteLine(s);
                        fstr_out1.WriteLine("  ");
                        break;


                    case 12:
                        // Unlike the other headers, this one carries no order number, so several
                        // such nozzles would print identical headers.
                        s = " ***** CONVERGENT/DIVERGENT NOZZLE PARAMETERS *****";
                        fstr_out1.WriteLine(s);
                        s = " NDISF = " + String.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[I].BrickOrder - 1].sfA) + "   DGNDISF = " + String.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[I].BrickOrder - 1].BrickData[2]);
                        fstr_out1.WriteLine(s);
                        s = " Throat Mach No. = " + String.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[I].BrickOrder - 1].AMT)
                           + "   Exit Mach No. = " + String.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[I].BrickOrder - 1].AMB);
                        fstr_out1.WriteLine(s);
                        s = " Nozzle Coeff. = " + String.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[I].BrickOrder - 1].COEF)
                              + "   PR Coef = " + String.Format("      {0:0.0000}", EngineModel.NOZDIV[ModelBricks[I].BrickOrder - 1].PRCoef);
                        fstr_out1.WriteLine(s);
                        fstr_out1.WriteLine("  ");
                        break;


                    case 13:
                        // The cold side prints its raw BrickData slots 1, 0, 2 and 3 in that
                        // order, under the labels shown.
                        s = " ***** HEAT EXCHANGER COLD SIDE " + String.Format("{0:0}", EngineModel.HETCOL[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERS *****";
                        fstr_out1.WriteLine(s);
                        s = " ETAD = " + String.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[I].BrickOrder - 1].BrickData[1])
                           + "   DLP = " + String.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[I].BrickOrder - 1].BrickData[0])
                           + "   HETYP = " + String.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[I].BrickOrder - 1].BrickData[2])
                           + "   DELW = " + String.Format("      {0:0.0000}", EngineModel.HETCOL[ModelBricks[I].BrickOrder - 1].BrickData[3]);
                        fstr_out1.WriteLine(s);
                        fstr_out1.WriteLine("  ");
                        break;


                    case 14:
                        s = " ***** HEAT EXCHANGER HOT SIDE " + String.Format("{0:0}", EngineModel.HETHOT[ModelBricks[I].BrickOrder - 1].Order) + " PARAMETERS *****";
                        fstr_out1.WriteLine(s);
                        s = " ETAD = " + String.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[I].BrickOrder - 1].BrickData[1])
                           + "   HEUA = " + String.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[I].BrickOrder - 1].HEUA)
                           + "   ETASF = " + String.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[I].BrickOrder - 1].ETASF);
                        fstr_out1.WriteLine(s);
                        // TOTHOT is slot 6 of the hot-side outlet vector, which is the Ttotal
                        // column in the station table.
                        s = " DLP = " + String.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[I].BrickOrder - 1].DLP)
                           + "   TOTHOT = " + String.Format("      {0:0.0000}", EngineModel.HETHOT[ModelBricks[I].BrickOrder - 1].HotSideOutlet.Vector.SV[6]);
                        fstr_out1.WriteLine(s);
                        fstr_out1.WriteLine("  ");

                        break;



                    default:
                        // Marks an unrecognised brick type. Err is reassigned by the GetBrickSN
                        // call below, so this marker does not reach the caller.
                        Err = "ResultOutput";
                        break;

                }

            }

            // The columns after the station number map to SV quantity slots 1 to 10 in order:
            // F.A.R., mass flow, Pstatic, Ptotal, Tstatic, Ttotal, velocity, area, W.A.R. and X.
            s = " Station F.A.R.  Mass Flow   Pstatic    Ptotal    Tstatic      Ttotal     Vel        Area    W.A.R.    X   ";
            fstr_out1.WriteLine(s);
            // Replaces any earlier Err. The station numbers it writes into nA become the first
            // index into SV below.
            Err = GetBrickSN(ref nX, ref nA, ModelBricks, EngineModel);

            for (int I = 0; I < NTOT; I++)
            {
                // Walks the nX[I] stations listed for brick position I; a brick with a count of
                // zero adds no rows.
                for (int J = 0; J < nX[I]; J++)
                {
                    if (nX[I] == 0) { continue; }

                    s = "";

                    s = string.Format("  {0,4}", nA[I, J]);


                    // A positive area in slot 8 means every column is printed from SV.
                    if (SV[nA[I, J], 8].SD > 0)
                    {
                        s += string.Format("   {0,6:F4}", SV[nA[I, J], 1].SD);
                        s += string.Format("    {0,6:F2}", SV[nA[I, J], 2].SD);
                        s += string.Format("    {0,7:F4}", SV[nA[I, J], 3].SD);
                        s += string.Format("    {0,7:F4}", SV[nA[I, J], 4].SD);
                        s += string.Format("    {0,6:F1}", SV[nA[I, J], 5].SD);
                        s += string.Format("     {0,6:F1}", SV[nA[I, J], 6].SD);
                        s += string.Format("     {0,6:F1}", SV[nA[I, J], 7].SD);
                        s += string.Format("    {0,7:F4}", SV[nA[I, J], 8].SD);
                        s += string.Format("   {0,6:F4}", SV[nA[I, J], 9].SD);
                        s += string.Format("  {0,6:F4}", SV[nA[I, J], 10].SD);
                    }
                    else
                    {

                        // With no positive area but an inlet brick type of 1, only the area column
                        // is blanked; all static values are still printed.
                        if (SV[nA[I, J], 1].ReferredBrickTypeAtInlet == 1)
                        {
                            s += string.Format("   {0,6:F4}", SV[nA[I, J], 1].SD);
                            s += string.Format("    {0,6:F2}", SV[nA[I, J], 2].SD);
                            s += string.Format("    {0,7:F4}", SV[nA[I, J], 3].SD);
                            s += string.Format("    {0,7:F4}", SV[nA[I, J], 4].SD);
                            s += string.Format("    {0,6:F1}", SV[nA[I, J], 5].SD);
                            s += string.Format("     {0,6:F1}", SV[nA[I, J], 6].SD);
                            s += string.Format("     {0,6:F1}", SV[nA[I, J], 7].SD);
                            // A format specifier on a string argument has no effect; only the
                            // width applies, so the placeholder is right-aligned in 7 characters
                            // and the columns stay lined up with the numeric rows.
                            s += string.Format("    {0,7:F4}", "xxxxxx");
                            s += string.Format("   {0,6:F4}", SV[nA[I, J], 9].SD);
                            s += string.Format("  {0,6:F4}", SV[nA[I, J], 10].SD);
                        }

                        else
                        {
                            // For any other station without a positive area, only totals and the
                            // mass and mixture columns are printed; static pressure, static
                            // temperature, velocity and area are replaced by placeholders.
                            s += string.Format("   {0,6:F4}", SV[nA[I, J], 1].SD);
                            s += string.Format("    {0,6:F2}", SV[nA[I, J], 2].SD);
                            s += string.Format("    {0,7:F4}", "xxxxxx");
                            s += string.Format("    {0,7:F4}", SV[nA[I, J], 4].SD);
                            s += string.Format("    {0,6:F1}", "xxxxxx");
                            s += string.Format("     {0,6:F1}", SV[nA[I, J], 6].SD);
                            s += string.Format("     {0,6:F1}", "xxxxxx");
                            s += string.Format("    {0,7:F4}", "xxxxxx");
                            s += string.Format("   {0,6:F4}", SV[nA[I, J], 9].SD);
                            s += string.Format("  {0,6:F4}", SV[nA[I, J], 10].SD);
                        }

                    }
                    fstr_out1.WriteLine(s);

                }

            }

            // Cleared so that the first WriteLine in either performance branch writes an empty
            // separator line.
            s = "";

            //Figure out whether power levers or burner radio -
            if (EngineModel.PERFOR[0].ISHAFT < 0)
            {
                fstr_out1.WriteLine(s);
                // Thrust figures all come from PERFOR[0], whatever PERFOR bricks the model holds;
                // thrust values use two decimals and fuel flow and SFC use four, each in an 8-wide
                // field.
                s = " Gross Thrust = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].XG);
                fstr_out1.WriteLine(s);
                s = "Momentum Drug = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].XR);
                fstr_out1.WriteLine(s);
                s = "   Net Thrust = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].XN);
                fstr_out1.WriteLine(s);
                s = "    Fuel Flow = " + String.Format(" {0,8:F4}", EngineModel.PERFOR[0].WFB);
                fstr_out1.WriteLine(s);
                s = "       S.F.C. = " + String.Format(" {0,8:F4}", EngineModel.PERFOR[0].SFC);
                fstr_out1.WriteLine(s);
                s = "   Sp. Thrust = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].SXN);
                fstr_out1.WriteLine(s);
            }
            else if (EngineModel.PERFOR[0].ISHAFT > 0)
            {
                // Shaft-power layout for a positive ISHAFT; it reports shaft, equivalent and
                // specific powers plus thermal efficiency, again from PERFOR[0] only.
                fstr_out1.WriteLine(s);
                s = "  Shaft Power = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].SHP);
                fstr_out1.WriteLine(s);
                s = "   Net Thrust = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].XN);
                fstr_out1.WriteLine(s);
                s = "  Equiv Power = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].EHP);
                fstr_out1.WriteLine(s);
                s = "      Fuel Flow = " + String.Format(" {0,8:F4}", EngineModel.PERFOR[0].WFB);
                fstr_out1.WriteLine(s);
                s = "              SFC = " + String.Format(" {0,8:F4}", EngineModel.PERFOR[0].SFC);
                fstr_out1.WriteLine(s);
                s = "            ESFC = " + String.Format(" {0,8:F4}", EngineModel.PERFOR[0].ESFC);
                fstr_out1.WriteLine(s);
                s = "  Sp Sh Power = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].SSHP);
                fstr_out1.WriteLine(s);
                s = "  Sp Eq Power = " + String.Format(" {0,8:F2}", EngineModel.PERFOR[0].SEHP);
                fstr_out1.WriteLine(s);
                s = "    Sh Th Effy  = " + String.Format(" {0,8:F4}", EngineModel.PERFOR[0].ETH);
                fstr_out1.WriteLine(s);
            }
            else
            {
                // An ISHAFT of zero matches neither layout. The method returns here, so the
                // compressor and burner summaries and the closing asterisk line are not written.
                Err = "ResultOutput";
                return Err;
            }


            // Uses the count from the first pass and assumes compressor bricks fill COMPRE from
            // index 0; with two compressor bricks, COMPRE[0] and COMPRE[1] are printed as PCN 1
            // and PCN 2.
            for (int I = 0; I < icomp; I++)
            {
                s = "        PCN " + Convert.ToString(I + 1) + " = " + String.Format(" {0,8:F4}", EngineModel.COMPRE[I].PCN);
                fstr_out1.WriteLine(s);
                s = "         CN " + Convert.ToString(I + 1) + " = " + String.Format(" {0,8:F4}", EngineModel.COMPRE[I].CN);
                fstr_out1.WriteLine(s);
            }

            // Lists BURNER[0] to BURNER[ibrnr - 1] with one decimal, numbered from 1 in the same
            // way as the compressors.
            for (int I = 0; I < ibrnr; I++)
            {
                s = "        TET " + Convert.ToString(I + 1) + " = " + String.Format(" {0,8:F1}", EngineModel.BURNER[I].TET);
                fstr_out1.WriteLine(s);
            }
            // Marks the end of a complete report; it is reached only when ISHAFT is nonzero.
            fstr_out1.WriteLine("***********************************************");
            fstr_out1.WriteLine("  ");

            // Returns GetBrickSN's result, since the only later assignment of Err is on the
            // early-return path.
            return Err;

            #endregion Result Output SubModule
        }

    }
}
