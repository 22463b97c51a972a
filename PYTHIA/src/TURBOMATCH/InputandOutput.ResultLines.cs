/*
 * Formats engine results as fixed-width text rows and writes them to StreamWriters passed in by
 * the caller, and builds a table of station serial numbers for each brick. Each routine walks
 * ModelBricks from index 0 up to the brick count held in ModelBricks[0].TotalBrickNumber. It maps
 * each brick to its entry in the matching EngineModel array through BrickOrder - 1. It appends the
 * fields for the brick types it handles to one string, then adds performance or SV columns and
 * writes that string as a single line. The return value is an empty string on success, or a short
 * tag naming the routine when a brick type or shaft flag is not handled; the caller must check it.
 */
using System.IO;
using System.Windows.Forms;
namespace TURBOMATCH
{
    public static partial class InputandOutput
    {
		// brick serial numbers of the input and output for each brick
		public static string GetBrickSN(ref int[] MaxSNumber, ref int[,] SN, classComponent[] ModelBricks, classEngineModel EngineModel)
		{
			// Stays empty unless some brick has a type outside the switch. The loop does not stop
			// at that brick, so later bricks still get their serial numbers.
			string msg = "";
			// Throws if ModelBricks is empty, because the brick count is read from its first
			// element; every ResultOutput routine depends on the same thing.
			int MBN = ModelBricks[0].TotalBrickNumber;
			// Both arrays are created again on every call, and the ref parameters hand them back
			// to the caller. SN has three slots per brick, and any slot not filled below stays 0.
			MaxSNumber = new int[MBN];
			SN = new int[MBN, 3];
			for (int I = 0; I < MBN; I++)
			{
				// BrickOrder is 1-based within one brick type, so the second compressor in the
				// model has BrickOrder 2 and reads COMPRE[1].
				int TypeOrder = ModelBricks[I].BrickOrder;
				switch(ModelBricks[I].BrickType)
				{
					// Intakes report two stations: inlet in slot 0 and outlet in slot 1.
					case (int)ITypeBrick.INTAKE:
						MaxSNumber[I] = 2;
						SN[I, 0] = EngineModel.INTAKE[TypeOrder - 1].Inlet.SN;
						SN[I, 1] = EngineModel.INTAKE[TypeOrder - 1].Outlet.SN;
						break;
					// The compressor outlet is always counted; each bleed is counted only when its
					// SN is positive. Example: outlet 5, Bleed1 7, Bleed2 0 gives MaxSNumber 2 and
					// the SN row {5, 7, 0}.
					case (int)ITypeBrick.COMPRE:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.COMPRE[TypeOrder - 1].Outlet.SN;
						if (EngineModel.COMPRE[TypeOrder - 1].Bleed1.SN>0)
						{
							MaxSNumber[I] = MaxSNumber[I] + 1;
							SN[I, 1] = EngineModel.COMPRE[TypeOrder - 1].Bleed1.SN;
						}
						// Bleed2 always goes to slot 2 whatever Bleed1 holds. With Bleed1 0 and
						// Bleed2 9, MaxSNumber is 2 and the row is {outlet, 0, 9}.
						if (EngineModel.COMPRE[TypeOrder - 1].Bleed2.SN > 0)
						{
							MaxSNumber[I] = MaxSNumber[I] + 1;
							SN[I, 2] = EngineModel.COMPRE[TypeOrder - 1].Bleed2.SN;
						}						
						break;
					case (int)ITypeBrick.BURNER:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.BURNER[TypeOrder - 1].Outlet.SN;
						break;
					case (int)ITypeBrick.TURBIN:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.TURBIN[TypeOrder - 1].Outlet.SN;
						break;
					case (int)ITypeBrick.NOZCON:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.NOZCON[TypeOrder - 1].Outlet.SN;
						break;
					// Shafts carry no gas station, so the count is 0 and the SN row keeps its
					// zeros.
					case (int)ITypeBrick.SHAFT:
						MaxSNumber[I] = 0;
						break;
					case (int)ITypeBrick.PREMAS:
						MaxSNumber[I] = 2;
						SN[I, 0] = EngineModel.PREMAS[TypeOrder - 1].Outlet1.SN;
						SN[I, 1] = EngineModel.PREMAS[TypeOrder - 1].Outlet2.SN;
						break;
					case (int)ITypeBrick.MIXEES:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.MIXEES[TypeOrder - 1].Outlet.SN;
						break;
					// Splitters also report no station here, so their row stays all zeros.
					case (int)ITypeBrick.SPLITR:
						MaxSNumber[I] = 0;
						break;
					case (int)ITypeBrick.MIXFUL:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.MIXFUL[TypeOrder - 1].Outlet.SN;
						break;	
					case (int)ITypeBrick.DUCTER:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.DUCTER[TypeOrder - 1].Outlet.SN;
						break;
					// The convergent-divergent nozzle reports its throat in slot 0 and its outlet
					// in slot 1.
					case (int)ITypeBrick.NOZDIV:
						MaxSNumber[I] = 2;
						SN[I, 0] = EngineModel.NOZDIV[TypeOrder - 1].Throat.SN;
						SN[I, 1] = EngineModel.NOZDIV[TypeOrder - 1].Outlet.SN;
						break;
					// The two heat exchanger brick types each report only the outlet of their own
					// side.
					case (int)ITypeBrick.HETCOL:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.HETCOL[TypeOrder - 1].ColdSideOutlet.SN;
						break;
					case (int)ITypeBrick.HETHOT:
						MaxSNumber[I] = 1;
						SN[I, 0] = EngineModel.HETHOT[TypeOrder - 1].HotSideOutlet.SN;
						break;
					// Any unknown type leaves MaxSNumber at 0 for that brick and sets the error
					// tag.
					default:
						msg = "GetBrickSN";
						break;
				}
			}
			return msg;
		}
		// output file for off_design when sensitivity factor is defined
		public static string ResultSF(StreamWriter fstr_out2, classEngineModel EngineModel)
		{
			// Nothing in this routine changes msg, so it always returns an empty string.
			string msg = "";
			string BUFF = "";
			// For each compressor, writes a header line with its 1-based number, then a line of
			// three sensitivity values. Each value is preceded by a space and printed with four
			// decimals, for example 0.01234 becomes " 0.0123". string.Format without a provider
			// uses the current culture, so the decimal separator follows system settings.
			for (int I = 0; I < EngineModel.nCOMPRE; I++)
			{
				BUFF = "COMPRE " + System.Convert.ToString(I + 1);
				fstr_out2.WriteLine(BUFF);
				BUFF = string.Format(" {0:0.0000}", EngineModel.COMPRE[I].DPsfETA)
					+ string.Format(" {0:0.0000}", EngineModel.COMPRE[I].DPsfPR)
					+ string.Format(" {0:0.0000}", EngineModel.COMPRE[I].DPsfWAC);
				fstr_out2.WriteLine(BUFF);
			}
			// Turbine blocks are written after all compressor blocks, in the same two-line layout.
			for (int I = 0; I < EngineModel.nTURBIN; I++)
			{
				BUFF = "TURBIN " + System.Convert.ToString(I + 1);
				fstr_out2.WriteLine(BUFF);
				BUFF = string.Format(" {0:0.0000}", EngineModel.TURBIN[I].DPsfETA)
					+ string.Format(" {0:0.0000}", EngineModel.TURBIN[I].DPsfDH)
					+ string.Format(" {0:0.0000}", EngineModel.TURBIN[I].DPsfTF);
				fstr_out2.WriteLine(BUFF);
			}
			return msg;
		}
		// result output of engine performance for design and off_design
		public static string ResultOutput1(StreamWriter fstr_out3, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
		{
			// Holds a tag if any brick type is unhandled; the row is still written unless the
			// shaft flag check below returns early.
			string msg = "";
			string BUFF = "";
			int MBN = ModelBricks[0].TotalBrickNumber;
			// Columns follow brick order, so the column layout of each row depends on how the
			// model's bricks are ordered.
			for (int K = 0; K < MBN; K++)
			{
				switch(ModelBricks[K].BrickType)
				{
					// These brick types add no columns to this row.
					case (int)ITypeBrick.SHAFT:
					case (int)ITypeBrick.MIXEES:
					case (int)ITypeBrick.SPLITR:
					case (int)ITypeBrick.MIXFUL:
					case (int)ITypeBrick.DUCTER:
					case (int)ITypeBrick.HETCOL:
					case (int)ITypeBrick.HETHOT:
						break;
					case (int)ITypeBrick.INTAKE:
						// The first intake field is always BrickData[0]. When it is at least
						// -1000, the next two fields are BrickData[1] and BrickData[4]; otherwise
						// Tamb and Pamb are printed instead. The remaining four fields are the
						// same in both branches.
						if (EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0] >= -1000)
						{
							// " {0,7:F1}" writes a space and then the value right-aligned in at
							// least 7 characters. Wider values are not cut, so an oversized number
							// shifts every later column.
							BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[1])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[4])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						}
						else
						{
							BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Tamb)
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Pamb)
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						}
						break;
					case (int)ITypeBrick.COMPRE:
						// Compressor fields are 8 wide with four decimals. For example, 0.8 is
						// written as "   0.8000", including the leading space.
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].BrickData[3])
							+ string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].BrickData[4])
							+ string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].PCN)
							+ string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].CN);
						break;
					// The burner adds five fields: two from BrickData, Water, outlet state element
					// 6, and Fuel.
					case (int)ITypeBrick.BURNER:
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].BrickData[1])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].Water)
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].Outlet.Vector.SV[6])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].BrickData[10])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].Fuel);
						break;
					// The turbine adds BrickData[3] and BrickData[12].
					case (int)ITypeBrick.TURBIN:
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[K].BrickOrder - 1].BrickData[3])
							+ string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[K].BrickOrder - 1].BrickData[12]);
						break;
					// The convergent nozzle adds only element 8 of its outlet state vector.
					case (int)ITypeBrick.NOZCON:
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.NOZCON[ModelBricks[K].BrickOrder - 1].Outlet.Vector.SV[8]);
						break;
					case (int)ITypeBrick.PREMAS:
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.PREMAS[ModelBricks[K].BrickOrder - 1].BypassRatio1);
						break;
					// The divergent nozzle uses a narrower 7-wide field with two decimals.
					case (int)ITypeBrick.NOZDIV:
						BUFF = BUFF + string.Format(" {0,7:F2}", EngineModel.NOZDIV[ModelBricks[K].BrickOrder - 1].BrickData[1])
							+ string.Format(" {0,7:F2}", EngineModel.NOZDIV[ModelBricks[K].BrickOrder - 1].Outlet.Vector.SV[8]);
						break;
					// An unknown type sets the tag, but the loop continues and the row may still
					// be written.
					default:
						msg = "ResultOutput";
						break;
				}
			}
			// The sign of ISHAFT chooses the performance block. A negative value appends six
			// 10-wide values, and a positive value appends nine.
			if(EngineModel.PERFOR[0].ISHAFT<0)
			{
				BUFF = BUFF + string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XG)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XR)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SXN);
			}
			else if(EngineModel.PERFOR[0].ISHAFT>0)
			{
				BUFF = BUFF + string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].EHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].ESFC)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SSHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SEHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].ETH);
			}
			else
			{
				// When ISHAFT is zero, nothing is written. The brick fields built so far are
				// dropped, and no row appears for this point.
				msg = "ResultOutput";
				return msg;
			}
			// This is the routine's only write. Each call adds one row, and flushing and closing
			// are left to the caller.
			fstr_out3.WriteLine(BUFF);
			return msg;
		}
		// result output of engine performance for simulation
		public static string ResultOutput2(StreamWriter fstr_out4, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
		{
			// Produces a shorter row than ResultOutput1. Only intake, compressor and burner bricks
			// contribute, followed by SV columns instead of performance values.
			string msg = "";
			string BUFF = "";
			int MBN = ModelBricks[0].TotalBrickNumber;
			// Requires at least one brick, as in the routines above.
			for (int K = 0; K < MBN; K++)
			{
				// Only intake, compressor and burner cases add text; the types listed here are
				// skipped.
				switch(ModelBricks[K].BrickType)
				{
					case (int)ITypeBrick.TURBIN:
					case (int)ITypeBrick.NOZCON:
					case (int)ITypeBrick.SHAFT:
					case (int)ITypeBrick.PREMAS:
					case (int)ITypeBrick.MIXEES:
					case (int)ITypeBrick.SPLITR:
					case (int)ITypeBrick.MIXFUL:
					case (int)ITypeBrick.DUCTER:
					case (int)ITypeBrick.NOZDIV:
					case (int)ITypeBrick.HETCOL:
					case (int)ITypeBrick.HETHOT:
						break;
					case (int)ITypeBrick.INTAKE:
						// Uses the same intake branch as ResultOutput1, with Tamb and Pamb printed
						// when BrickData[0] is below -1000.
						if (EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0] >= -1000)
						{
							BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[1])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[4])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						}
						else
						{
							BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Tamb)
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Pamb)
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						}
						break;
					case (int)ITypeBrick.COMPRE:
						// Only PCN and CN are written for compressors in this row.
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].PCN)
							+ string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].CN);
						break;
					case (int)ITypeBrick.BURNER:
						// The burner contributes outlet state element 6 and BrickData[10].
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].Outlet.Vector.SV[6])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].BrickData[10]);
						break;
					default:
						msg = "ResultOutput";
						break;
				}
			}
			// Appends SD from column 4 of SV for each row whose SD is positive; zero or negative
			// values add nothing. With SD values 0.5, 0 and 1.2 this adds "   0.5000   1.2000", so
			// the column count of the line varies with the data. SV needs at least MaxSV rows, and
			// each entry read must be non-null.
			for (int J = 0; J < Constants.MaxSV; J++)
			{
				if (SV[J, 4].SD > 0)
				{
					BUFF = BUFF + string.Format(" {0,8:F4}", SV[J, 4].SD);
				}
			}
			// The row is written even when msg holds a tag.
			fstr_out4.WriteLine(BUFF);
			return msg;
		}
		// result output of control performance for engine run w/o control
		public static string ResultOutput3(StreamWriter fstr_out5, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
		{
			// Has the same shape as ResultOutput2, but reads SV column 6 and handles intakes
			// without the Tamb/Pamb branch.
			string msg = "";
			string BUFF = "";
			int MBN = ModelBricks[0].TotalBrickNumber;
			// Requires at least one brick, as in the routines above.
			for (int K = 0; K < MBN; K++)
			{
				switch(ModelBricks[K].BrickType)
				{
					case (int)ITypeBrick.TURBIN:
					case (int)ITypeBrick.NOZCON:
					case (int)ITypeBrick.SHAFT:
					case (int)ITypeBrick.PREMAS:
					case (int)ITypeBrick.MIXEES:
					case (int)ITypeBrick.SPLITR:
					case (int)ITypeBrick.MIXFUL:
					case (int)ITypeBrick.DUCTER:
					case (int)ITypeBrick.NOZDIV:
					case (int)ITypeBrick.HETCOL:
					case (int)ITypeBrick.HETHOT:
						break;
					case (int)ITypeBrick.INTAKE:
						// Intake fields always come from BrickData, whatever the value of
						// BrickData[0].
						BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[1])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[4])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						break;
					case (int)ITypeBrick.COMPRE:
						// The two spaces before each compressor field make these columns 10
						// characters apart instead of 9. Any parser of this output must allow for
						// that.
						BUFF = BUFF + string.Format("  {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].PCN) + string.Format("  {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].CN);
						break;
					case (int)ITypeBrick.BURNER:
						// The burner contributes outlet state element 6 and BrickData[10].
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].Outlet.Vector.SV[6])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].BrickData[10]);
						break;
					default:
						msg = "ResultOutput";
						break;
				}
			}
			// Only positive SD values in SV column 6 are appended, so the row length depends on
			// the data.
			for (int J = 0; J < Constants.MaxSV; J++)
			{
				if (SV[J, 6].SD > 0)
				{
					BUFF = BUFF + string.Format(" {0,8:F4}", SV[J, 6].SD);
				}
			}
			// The row is written even if an unknown brick type set the tag.
			fstr_out5.WriteLine(BUFF);
			return msg;
		}
		// result output of control performance for engine run with control
		public static string ResultOutput4(StreamWriter fstr_out6, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
		{
			// Has the same layout as ResultOutput2, including the intake branch, but takes SV
			// values from column 2.
			string msg = "";
			string BUFF = "";
			int MBN = ModelBricks[0].TotalBrickNumber;
			// Requires at least one brick, as in the routines above.
			for (int K = 0; K < MBN; K++)
			{
				switch(ModelBricks[K].BrickType)
				{
					case (int)ITypeBrick.TURBIN:
					case (int)ITypeBrick.NOZCON:
					case (int)ITypeBrick.SHAFT:
					case (int)ITypeBrick.PREMAS:
					case (int)ITypeBrick.MIXEES:
					case (int)ITypeBrick.SPLITR:
					case (int)ITypeBrick.MIXFUL:
					case (int)ITypeBrick.DUCTER:
					case (int)ITypeBrick.NOZDIV:
					case (int)ITypeBrick.HETCOL:
					case (int)ITypeBrick.HETHOT:
						break;
					case (int)ITypeBrick.INTAKE:
						// When BrickData[0] is below -1000, Tamb and Pamb take the second and
						// third intake fields.
						if (EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0] >= -1000)
						{
							BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[1])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[4])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						}
						else
						{
							BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Tamb)
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Pamb)
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						}
						break;
					case (int)ITypeBrick.COMPRE:
						// The compressor adds PCN and CN, each in a 9-character slot.
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].PCN)
							+ string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].CN);
						break;
					case (int)ITypeBrick.BURNER:
						// The burner contributes outlet state element 6 and BrickData[10].
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].Outlet.Vector.SV[6])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].BrickData[10]);
						break;
					default:
						msg = "ResultOutput";
						break;
				}
			}
			// Appends SD from column 2 for every SV row where it is positive; nonpositive entries
			// are skipped, not written as zero.
			for (int R = 0; R < Constants.MaxSV; R++)
			{
				if (SV[R, 2].SD > 0)
				{
					BUFF = BUFF + string.Format(" {0,8:F4}", SV[R, 2].SD);
				}
			}
			// The row is written even if an unknown brick type set the tag.
			fstr_out6.WriteLine(BUFF);
			return msg;
		}
		// output for output name 'DSF'
		public static string ResultOutputDG1(StreamWriter fstr_out7, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
		{
			// Builds a row like ResultOutput1 with a different set of brick fields, followed by
			// the same ISHAFT-driven performance block.
			string msg = "";
			string BUFF = "";
			int MBN = ModelBricks[0].TotalBrickNumber;
			// Requires at least one brick, as in the routines above.
			for (int K = 0; K < MBN; K++)
			{
				switch(ModelBricks[K].BrickType)
				{
					// Both nozzle types are skipped here, though ResultOutput1 prints them;
					// turbines and PREMAS bricks do add fields.
					case (int)ITypeBrick.NOZCON:
					case (int)ITypeBrick.SHAFT:
					case (int)ITypeBrick.MIXEES:
					case (int)ITypeBrick.SPLITR:
					case (int)ITypeBrick.MIXFUL:
					case (int)ITypeBrick.DUCTER:
					case (int)ITypeBrick.NOZDIV:
					case (int)ITypeBrick.HETCOL:
					case (int)ITypeBrick.HETHOT:
						break;
					case (int)ITypeBrick.INTAKE:
						// Intake fields come from BrickData only, with no Tamb/Pamb substitution.
						BUFF = BUFF + string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[0])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[1])
								+ string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[4])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[2])
								+ string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[3])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].BrickData[5])
								+ string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[K].BrickOrder - 1].Inlet.Vector.SV[2]);
						break;
					case (int)ITypeBrick.COMPRE:
						// The compressor writes BrickData[10] and BrickData[9], in that order,
						// before PCN and CN, giving four fields in all.
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].BrickData[10])
							+ string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].BrickData[9]);
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].PCN)
							+ string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[K].BrickOrder - 1].CN);
						break;
					case (int)ITypeBrick.BURNER:
						// The burner writes BrickData[6], outlet state element 6, and
						// BrickData[10].
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].BrickData[6])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].Outlet.Vector.SV[6])
							+ string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[K].BrickOrder - 1].BrickData[10]);
						break;
					case (int)ITypeBrick.TURBIN:
						// The turbine writes BrickData[10] before BrickData[8].
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[K].BrickOrder - 1].BrickData[10])
							+ string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[K].BrickOrder - 1].BrickData[8]);
						break;
					case (int)ITypeBrick.PREMAS:
						// PREMAS adds its BypassRatio1 in the same 8-wide format.
						BUFF = BUFF + string.Format(" {0,8:F4}", EngineModel.PREMAS[ModelBricks[K].BrickOrder - 1].BypassRatio1);
						break;
					default:
						msg = "ResultOutput";
						break;
				}
			}
			// A negative ISHAFT gives the six-value block and a positive one gives the nine-value
			// block, as in ResultOutput1.
			if(EngineModel.PERFOR[0].ISHAFT<0)
			{
				BUFF = BUFF + string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XG)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XR)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SXN);
			}
			else if(EngineModel.PERFOR[0].ISHAFT>0)
			{
				BUFF = BUFF + string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].EHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].ESFC)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SSHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SEHP)
				+ string.Format(" {0,10:F4}", EngineModel.PERFOR[0].ETH);
			}
			else
			{
				// A zero ISHAFT returns the tag without writing, so this point leaves no line in
				// the output.
				msg = "ResultOutput";
				return msg;
			}
			// The row is written here; a tag from an unknown brick type does not stop the write.
			fstr_out7.WriteLine(BUFF);
			return msg;
		}
	}
}
