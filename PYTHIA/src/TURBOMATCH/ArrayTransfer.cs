/*
 * Moves engine-model data between connected bricks, and between the model and its flat BD and SV
 * tables. A numeric brick type from 1 to 14 picks the per-type array in classEngineModel, and a
 * 1-based BrickOrder indexes into it. Station data moves along the gas path two ways:
 * GetBrickInletFromUpstreamBrick1 pulls each inlet's vector from the front brick that inlet names,
 * through GetBrickInletFromUpstreamBrick2, while PassBrickOutletToNextBrick pushes a brick's
 * outlet stations into the inlets of the back bricks they name. PassBDtoBricks, GetBDValue and
 * UpdateBD move brick-data values, and PassSVtoBricks and GetSVValue move one station-vector
 * element chosen by station number SN and element index VN. An unrecognised brick type is reported
 * by putting the method's name in a string; an empty string means none was met.
 */
using System.Linq;

namespace TURBOMATCH
{
    /// <summary>
    /// Functions between strutures
    /// </summary>
    public static class ArrayTransfer
    {
       
        /// <summary>
        /// Fills the inlet vector or vectors of the brick at BrickPositionInModels from its
        /// upstream brick. ModelBricks[position] gives BrickType, which picks the per-type array,
        /// and a 1-based BrickOrder, so BrickOrder 3 on a compressor addresses
        /// EngineModel.COMPRE[2]. Each inlet names its FrontBrick by type and order and carries its
        /// own station number SN. These three values go to GetBrickInletFromUpstreamBrick2, which
        /// returns the matching upstream outlet vector. Only Inlet.Vector is written; the inlet's
        /// other fields keep their values. Returns an empty string, or an error name for an
        /// unrecognised type.
        /// </summary>
        public static string GetBrickInletFromUpstreamBrick1(int BrickPositionInModels, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            // Passed by ref to every helper call, and the helper resets it to empty on entry, so
            // for bricks with two inlets the returned string reflects only the second helper call.
            string NCodeError ="";

            // Reused for each inlet in turn; they hold nothing between calls of this method.
            int FrontBrickType = 0, FrontBrickOrder = 0, FrontBrickSN = 0;

            switch (ModelBricks[BrickPositionInModels].BrickType)
            {
                case 2:
                    {
                        // The front brick's type and order come from the inlet station's
                        // FrontBrick link, not from ModelBricks, so that link must already be set
                        // before this runs.
                        FrontBrickType =  EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                        FrontBrickOrder =EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                        // The inlet's own SN is passed on. The helper compares it with the front
                        // brick's port SNs when that brick is a compressor or a PREMAS, to tell
                        // their outlets apart.
                        FrontBrickSN = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                        // If the SN matches no port of a compressor or PREMAS front brick, the
                        // helper returns a newly built classStationVector, and that is what is
                        // stored here.
                        EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector=GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }

                case 3:
                    {
                        // A burner has one inlet, so a single lookup fills it.
                        FrontBrickType= EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                        FrontBrickOrder=EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                        FrontBrickSN= EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                        EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }

                case 4:
                    {
                        FrontBrickType =  EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                        FrontBrickOrder =EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                        FrontBrickSN =EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                        EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }

                case 5:
                    {
                        FrontBrickType =EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                        FrontBrickOrder =EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                        FrontBrickSN =EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                        EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }

                case 7:
                    {
                        // A PREMAS is fed through one inlet, even though it has two outlets.
                        FrontBrickType= EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                        FrontBrickOrder =EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                        EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector =GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }

                // A MIXEES brick has two inlets, each with its own front brick, so the lookup runs
                // twice: the main inlet first, then the bleed inlet.
                case 8:
                    {
                        //MainInlet
                        FrontBrickType = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.SN;
                        EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);

                        //BleedInlet
                        FrontBrickType = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.SN;
                        EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }
                // MIXFUL also has two inlets, Inlet1 and Inlet2, each filled from its own upstream
                // brick in turn.
                case 10:
                    {
                        FrontBrickType= EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.SN;
                        EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel,ref NCodeError);

                        FrontBrickType= EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.SN;
                        EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }
                case 11:
                    {
                        FrontBrickType= EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                        EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }
                case 12:
                    {
                        FrontBrickType = EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                        FrontBrickSN =EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                        EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }
                case 13:
                    {
                        // HETCOL is filled only on its ColdSideInlet here.
                        FrontBrickType =EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickOrder;
                        FrontBrickSN =EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.SN;
                        EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }

                // HETHOT fills both its cold-side and hot-side inlets, each from the front brick
                // named in that inlet.
                case 14:
                    {
                        //ColdSideInlet
                        FrontBrickType = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.SN;
                        EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);

                        //HotSideInlet
                        FrontBrickType = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.FrontBrick.BrickType;
                        FrontBrickOrder = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.FrontBrick.BrickOrder;
                        FrontBrickSN = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.SN;
                        EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.Vector = GetBrickInletFromUpstreamBrick2(FrontBrickType, FrontBrickOrder, FrontBrickSN, EngineModel, ref NCodeError);
                        break;
                    }

                   

                //Unused：

                case 1://Intake
                    {
                        // Intake, PERFOR and ARITHY take no upstream vector here; these cases
                        // change nothing in the model and set no error.
                        break;
                    }

                case 6://PERFOR
                    {
                        break;
                    }

                case 9://ARITHY
                    {
                        break;
                    }

              





                default:
                    {
                        // Type 0 and any unlisted type also change nothing in the model, but they
                        // report this method's name.
                        NCodeError = "GetBrickInletFromUpstreamBrick";
                        break;
                    }

            }
            return NCodeError;

        }


        /// <summary>
        /// Returns the outlet vector of the brick given by FrontBrickType and the 1-based
        /// FrontBrickOrder. Single-outlet bricks return their one outlet whatever FrontBrickSN is.
        /// Compressors and PREMAS compare FrontBrickSN against each port's SN. HETCOL answers with
        /// its cold-side outlet and HETHOT with its hot-side outlet. NCodeError is reset to empty
        /// first, so an earlier error held in the caller's variable is cleared.
        /// </summary>
        public static classStationVector GetBrickInletFromUpstreamBrick2(int FrontBrickType, int FrontBrickOrder, int FrontBrickSN, classEngineModel EngineModel, ref string NCodeError)
        {
            // Returned as built when no case assigns it: for types 6 and 9, for an unlisted type,
            // and when FrontBrickSN matches no port.
            classStationVector tempVector = new classStationVector();
            NCodeError = "";


            switch (FrontBrickType)
            {
                  case 1://Intake
                    {
                        tempVector=EngineModel.INTAKE[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 2://COMPRE
                    {
                        // The three tests are separate ifs, not else-if, so when two ports share
                        // the SN the later one wins (Bleed2 over Bleed1 over Outlet). Example:
                        // FrontBrickSN 25, with Outlet.SN 24, Bleed1.SN 25 and Bleed2.SN 26,
                        // returns Bleed1.Vector.
                        if (FrontBrickSN == EngineModel.COMPRE[FrontBrickOrder - 1].Outlet.SN)
                        {
                            tempVector=EngineModel.COMPRE[FrontBrickOrder - 1].Outlet.Vector;
                        }
                        if (FrontBrickSN == EngineModel.COMPRE[FrontBrickOrder - 1].Bleed1.SN)
                        {
                            tempVector=EngineModel.COMPRE[FrontBrickOrder - 1].Bleed1.Vector;
                        }
                        if (FrontBrickSN == EngineModel.COMPRE[FrontBrickOrder - 1].Bleed2.SN)
                        {
                            tempVector=EngineModel.COMPRE[FrontBrickOrder - 1].Bleed2.Vector;
                        }
                        break;
                    }


                    case 3://BURNER
                    {
                        tempVector=EngineModel.BURNER[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 4://TURBINE
                    {
                        tempVector=EngineModel.TURBIN[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 5://NOZCON
                    {
                        tempVector=EngineModel.NOZCON[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 7://PREMAS
                    {
                        // The same SN match as for the compressor; Outlet2 wins if both outlets
                        // carry FrontBrickSN.
                        if (FrontBrickSN == EngineModel.PREMAS[FrontBrickOrder - 1].Outlet1.SN)
                        {
                            tempVector=EngineModel.PREMAS[FrontBrickOrder - 1].Outlet1.Vector;
                        }
                        if (FrontBrickSN == EngineModel.PREMAS[FrontBrickOrder - 1].Outlet2.SN)
                        {
                            tempVector=EngineModel.PREMAS[FrontBrickOrder - 1].Outlet2.Vector;
                        }
                        break;
                    }

                    case 8://MIXEES
                    {
                        // MIXEES and MIXFUL have one outlet each, returned with no SN check.
                        tempVector=EngineModel.MIXEES[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 10://MIXFUL
                    {
                        tempVector=EngineModel.MIXFUL[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 11://DUCTER
                    {
                        tempVector=EngineModel.DUCTER[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 12://NOZDIV
                    {
                        tempVector=EngineModel.NOZDIV[FrontBrickOrder - 1].Outlet.Vector;
                        break;
                    }

                    case 13://HETCOL
                    {
                        // Only ColdSideOutlet is ever returned for HETCOL, and only HotSideOutlet
                        // for HETHOT below; no SN is checked for either.
                        tempVector=EngineModel.HETCOL[FrontBrickOrder - 1].ColdSideOutlet.Vector;
                        break;
                    }

                   case 14://HETHOT
                    {
                        tempVector=EngineModel.HETHOT[FrontBrickOrder - 1].HotSideOutlet.Vector;
                        break;
                    }

            






                //Unused:

                case 6://PERFOR
                    {
                        // PERFOR and ARITHY front bricks yield the newly built vector and set no
                        // error.
                        break;
                    }

                case 9://ARITHY
                    {
                        break;
                    }

            






                    default:
                    {
                        // Type 0 and any unlisted type end here. The newly built vector is still
                        // returned, so only NCodeError shows that the lookup failed.
                        NCodeError = "GetBrickInletFromUpstreamBrick2";
                        break;
                    }

              

            }

            return tempVector;

        } //BrickInlet from upstream brick


        /// <summary>
        /// Pushes the outlet stations of the brick at BrickPositionInModels into the inlets of the
        /// downstream bricks named in each station's BackBrick. GetBrickInletFromUpstreamBrick1
        /// copies only a vector; this method assigns the whole station object to the downstream
        /// inlet. After the call, the inlet's fields, SN and brick links included, are those of the
        /// outlet station. Up to three outlets are handled: a compressor's Outlet, Bleed1 and
        /// Bleed2, a PREMAS's two outlets, and the single outlet of the other types.
        /// </summary>
        public static string PassBrickOutletToNextBrick(int BrickPositionInModels, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {

            string NCodeError = "";

            // All three slots start as new stations, so slots 2 and 3 hold a value even for
            // one-outlet bricks. They are used only when OutletNumSR reaches them.
            classStationFull OutCondition1 = new classStationFull();
            classStationFull OutCondition2 = new classStationFull();
            classStationFull OutCondition3 = new classStationFull();

            int InletBrickType1 = 0, InletBrickType2 = 0, InletBrickType3 = 0;
            int InletBrickOrder1 = 0, InletBrickOrder2 = 0, InletBrickOrder3 = 0;
            // The number of outlet stations the brick has: 0 for PERFOR and ARITHY, 1 for most
            // types, 2 for PREMAS and 3 for a compressor. It decides which BackBrick links are
            // read below.
            int OutletNumSR = 1;

            switch (ModelBricks[BrickPositionInModels].BrickType)
            {
               

                case 1://INTAKE
                    {
                        OutCondition1 = EngineModel.INTAKE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 2://COMPRESSOR
                    {
                        OutCondition1 = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutCondition2 = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Bleed1;
                        OutCondition3 = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Bleed2;
                        // The compressor bleeds count as outlets in their own right, so each bleed
                        // can feed its own downstream brick.
                        OutletNumSR = 3;
                        break;
                    }

                case 3://BURNER
                    {
                        OutCondition1 = EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 4://TURBINE
                    {
                        OutCondition1 = EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 5://NOZCON
                    {
                        OutCondition1 = EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 6://PERFOR
                    {
                        // PERFOR and ARITHY have no outlet station, so OutCondition1 stays the new
                        // station built above.
                        OutletNumSR = 0;
                        break;
                    }

                case 7://PREMAS
                    {
                        OutCondition1 = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet1;
                        OutCondition2 = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet2;
                        OutletNumSR = 2;
                        break;
                    }

                case 8://MIXEES
                    {
                        OutCondition1 = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 9://ARITHY
                    {
                        OutletNumSR = 0;
                        break;
                    }

                case 10://MIXFUL
                    {
                        OutCondition1 =EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 11://DUCTER
                    {
                        OutCondition1 = EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 12://NOZDIV
                    {
                        OutCondition1 = EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 13://HETCOL
                    {
                        OutCondition1 = EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideOutlet;
                        OutletNumSR = 1;
                        break;
                    }

                case 14://HETHOT
                    {
                        OutCondition1 = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideOutlet;
                        OutletNumSR = 1;
                        break;
                    }


                default:
                    {
                        // For an unlisted type, OutCondition1 also stays the new station; its
                        // BackBrick is still read below.
                        NCodeError = "PassBrickOutletToNextBrick";
                        break;
                    }

            }



            // The first slot's link is read for every brick type. Slots 2 and 3 are read only when
            // the count allows; otherwise their type stays 0.
            InletBrickType1 = OutCondition1.BackBrick.BrickType;
            InletBrickOrder1 = OutCondition1.BackBrick.BrickOrder;

            // Example: a PREMAS, with a count of 2, reads slots 1 and 2 and skips slot 3, leaving
            // InletBrickType3 at 0.
            if (OutletNumSR > 1)
            {
                InletBrickType2 = OutCondition2.BackBrick.BrickType;
                InletBrickOrder2 = OutCondition2.BackBrick.BrickOrder;
            }
            if (OutletNumSR > 2)
            {
                InletBrickType3 =OutCondition3.BackBrick.BrickType;
                InletBrickOrder3 = OutCondition3.BackBrick.BrickOrder;
            }

            int InletBrickType = 0, InletBrickOrder = 0;
            // Holds the slot being passed during the current iteration.
            classStationFull OutCondition = new classStationFull();

            // Walks the three slots in order, and a slot whose downstream type is 0 ends the walk,
            // so later slots are not passed. For a compressor with Outlet linked, Bleed1 unlinked
            // (type 0) and Bleed2 linked, only Outlet is passed on.
            for (int OutConditionAmount = 0; OutConditionAmount < 3; OutConditionAmount++)
            {
                switch (OutConditionAmount)
                {
                    case 0:
                        {
                            InletBrickType = InletBrickType1;
                            InletBrickOrder = InletBrickOrder1;
                            OutCondition = OutCondition1;
                            break;
                        }
                    case 1:
                        {
                            InletBrickType = InletBrickType2;
                            InletBrickOrder = InletBrickOrder2;
                            OutCondition = OutCondition2;
                            break;
                        }
                    case 2:
                        {
                            InletBrickType = InletBrickType3;
                            InletBrickOrder = InletBrickOrder3;
                            OutCondition = OutCondition3;
                            break;
                        }
                    default:
                        {
                            NCodeError = "PassBrickOutletToNextBrick";
                            break;
                        }

                }

                // Type 0 means the slot has no downstream brick, either because its link is empty
                // or because OutletNumSR did not reach this slot.
                if (InletBrickType == 0)
                {
                    break;
                }
                else
                {

                    switch (InletBrickType)
                    {

                        case 1://INTAKE
                            {
                                // A downstream Intake, PERFOR or ARITHY receives nothing.
                                break;
                            }


                        case 2://COMPRESSOR

                            {
                                // The whole station replaces the compressor's Inlet;
                                // InletBrickOrder is 1-based, as BrickOrder is elsewhere.
                                EngineModel.COMPRE[InletBrickOrder - 1].Inlet = OutCondition;
                                break;
                            }

                        case 3://BURNER
                            {
                                EngineModel.BURNER[InletBrickOrder - 1].Inlet = OutCondition;
                                break;
                            }

                        case 4://TURBINE
                            {
                                EngineModel.TURBIN[InletBrickOrder - 1].Inlet = OutCondition;
                                break;
                            }

                        case 5://NOZCON
                            {
                                EngineModel.NOZCON[InletBrickOrder - 1].Inlet = OutCondition;
                                break;
                            }

                        case 6://PERFOR
                            {
                                break;
                            }

                        case 7://PREMAS
                            {
                                EngineModel.PREMAS[InletBrickOrder - 1].Inlet = OutCondition;
                                break;
                            }

                        case 8://MIXEES
                            {
                                // A MIXEES has two inlets, so the outlet's SN picks which one is
                                // replaced. The two tests are independent: if both inlets carry
                                // that SN both are replaced, and if neither does nothing is
                                // written and no error is set.
                                if (OutCondition.SN == EngineModel.MIXEES[InletBrickOrder - 1].MainInlet.SN)
                                {
                                    EngineModel.MIXEES[InletBrickOrder - 1].MainInlet = OutCondition;
                                }

                                if (OutCondition.SN == EngineModel.MIXEES[InletBrickOrder - 1].BleedInlet.SN)
                                {
                                    EngineModel.MIXEES[InletBrickOrder - 1].BleedInlet = OutCondition;
                                }
                                break;
                            }

                        case 9://ARITHY  
                            {
                                break;
                            }


                        case 10://MIXFUL
                            {
                                // Inlet1 or Inlet2 is picked by the same SN comparison as for
                                // MIXEES.
                                if (OutCondition.SN == EngineModel.MIXFUL[InletBrickOrder - 1].Inlet1.SN)
                                {
                                    EngineModel.MIXFUL[InletBrickOrder - 1].Inlet1 = OutCondition;
                                }

                                if (OutCondition.SN == EngineModel.MIXFUL[InletBrickOrder - 1].Inlet2.SN)
                                {
                                    EngineModel.MIXFUL[InletBrickOrder - 1].Inlet2 = OutCondition;
                                }

                                break;
                            }

                        case 11://DUCTER
                            {
                                EngineModel.DUCTER[InletBrickOrder - 1].Inlet = OutCondition;
                                break;
                            }

                        case 12://NOZDIV
                            {
                                EngineModel.NOZDIV[InletBrickOrder - 1].Inlet = OutCondition;
                                break;
                            }

                        case 13://HETCOL
                            {
                                // HETCOL takes every upstream station on its ColdSideInlet, with
                                // no SN check.
                                EngineModel.HETCOL[InletBrickOrder - 1].ColdSideInlet = OutCondition;
                                break;
                            }

                        case 14://HETHOT
                            {
                                // HETHOT picks its cold or hot inlet by SN, as the mixers do.
                                if (OutCondition.SN == EngineModel.HETHOT[InletBrickOrder - 1].ColdSideInlet.SN)
                                {
                                    EngineModel.HETHOT[InletBrickOrder - 1].ColdSideInlet = OutCondition;
                                }
                                if (OutCondition.SN == EngineModel.HETHOT[InletBrickOrder - 1].HotSideInlet.SN)
                                {
                                    EngineModel.HETHOT[InletBrickOrder - 1].HotSideInlet = OutCondition;
                                }
                                break;
                            }

                        default:
                            {
                                // An unlisted downstream type sets the error, but the walk still
                                // goes on to the next slot.
                                NCodeError = "PassBrickOutletToNextBrick";
                                break;
                            }

                    }

                }

            }


            return NCodeError;
        }


        /// <summary>
        /// Stores BD[BN].BD in the BrickData array of the brick named by BD[BN]. BrickType picks
        /// the per-type array, the 1-based BrickOrder picks the brick, and ReferredBrickNumberCount
        /// is the slot inside BrickData. Example: BrickType 4, BrickOrder 2 and
        /// ReferredBrickNumberCount 5 write TURBIN[1].BrickData[5]. GetBDValue reads the same place
        /// back, and UpdateBD copies in the opposite direction.
        /// </summary>
        public static string PassBDtoBricks(classComponent[] ModelBricks, int BN, classBD[] BD, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            switch (BD[BN].BrickType)
            {

                case 1://Intake
                    {
                        // ReferredBrickNumberCount must be a valid index into that brick's
                        // BrickData array.
                        EngineModel.INTAKE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                        break;
                    }

                case 2://COMPRE
                    {
                        EngineModel.COMPRE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                        break;
                    }


                case 3://BURNER
                    {
                        EngineModel.BURNER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 4://TURBINE
                    {
                        EngineModel.TURBIN[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 5://NOZCON
                    {
                        EngineModel.NOZCON[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 6://PERFOR
                    {
                        EngineModel.PERFOR[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 7://PREMAS
                    {
                        EngineModel.PREMAS[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 9://ARITHY
                    {
                        EngineModel.ARITHY[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 10://MIXFUL
                    {
                        EngineModel.MIXFUL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                        break;
                    }

                case 11://DUCTER
                    {
                        EngineModel.DUCTER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 12://NOZDIV
                    {
                        EngineModel.NOZDIV[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 13://HETCOL
                    {
                        EngineModel.HETCOL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }

                case 14://HETHOT
                    {
                        EngineModel.HETHOT[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] =  BD[BN].BD;
                        break;
                    }


                // MIXEES takes no brick data here: the value is dropped and no error is set.
                // GetBDValue returns 0 for it and UpdateBD skips it.
                case 8://MIXEES √


                    break;

                default:
                    {
                        // Type 0 or any unlisted type writes nothing and reports this method's
                        // name.
                        NCodeError = "PassBDtoBricks";
                        break;
                    }

            }

            return NCodeError;

        } //BD to bricks




        /// <summary>
        /// Writes one station-vector element, SV.SD, into element VN at each brick port that
        /// carries station SN. The value can be written twice: into an inlet of the brick named by
        /// ReferredBrickTypeAtInlet and ReferredBrickOrderAtInlet, and into an outlet of the brick
        /// named by ReferredBrickTypeAtOutlet and ReferredBrickOrderAtOutlet. Both switches always
        /// run, and type 0 on either side means no brick there. GetSVValue reads from the same
        /// places.
        /// </summary>
        public static string PassSVtoBricks(int SN, int VN, classSV SV, ref classEngineModel EngineModel)
        {
            string NCodeError = "";

            // On the inlet side, single-inlet bricks are written with no SN check; MIXEES, MIXFUL
            // and HETHOT compare SN with each inlet's SN to pick one.
            switch (SV.ReferredBrickTypeAtInlet)
            {
                

                case 1://Intake
                    {
                        // Only element VN of the inlet vector changes; the other elements and the
                        // station's other fields keep their values.
                        EngineModel.INTAKE[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                        break;
                    }

                case 2://COMPRESSOR
                    {
                        EngineModel.COMPRE[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                        break;
                    }


                case 3://BURNER
                    {
                        EngineModel.BURNER[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                        break;
                    }

                case 4://TURBINE
                    {
                        EngineModel.TURBIN[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                        break;
                    }

                case 5://NOZCON
                    {
                        EngineModel.NOZCON[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                        break;
                    }

                    case 7://PREMAS
                    {
                        EngineModel.PREMAS[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 8://MIXEES
                    {
                        // The tests are independent: both inlets are written if both carry SN, and
                        // neither is written, with no error, if none does.
                        if (SN == EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].MainInlet.SN)
                        {
                            EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].MainInlet.Vector.SV[VN] = SV.SD ;
                        }
                        if (SN == EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].BleedInlet.SN)
                        {
                            EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].BleedInlet.Vector.SV[VN] = SV.SD;
                        }
                        break;
                    }

                case 10://MIXFUL
                    {
                        if (SN == EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet1.SN)
                        {
                            EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet1.Vector.SV[VN] = SV.SD ; ;
                        }
                        if (SN == EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet2.SN)
                        {
                            EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet2.Vector.SV[VN] = SV.SD ;
                        }
                        break;
                    }

                case 11://DUCTER
                    {
                        EngineModel.DUCTER[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector .SV[VN] = SV.SD ;
                        break;
                    }

                case 12://NOZDIV
                    {
                        EngineModel.NOZDIV[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 13://HETCOL
                    {
                        // HETCOL is written only on its ColdSideInlet.
                        EngineModel.HETCOL[SV.ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector.SV[VN]= SV.SD  ;
                        break;
                    }

                case 14://HETHOT
                    {

                         if (SN == EngineModel.HETHOT[SV .ReferredBrickOrderAtInlet- 1].ColdSideInlet.SN)
                         {
                             EngineModel.HETHOT[SV.ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector .SV[VN]= SV.SD ;
                         }

                         if (SN == EngineModel.HETHOT[SV.ReferredBrickOrderAtInlet - 1].HotSideInlet.SN)
                         {
                             EngineModel.HETHOT[SV.ReferredBrickOrderAtInlet - 1].HotSideInlet.Vector.SV[VN] = SV.SD ;
                         }
                        
                        break;
                    }

                   

                //Unused:

                case 0:
                    {
                        // No brick on the inlet side: nothing is written and no error is set.
                        break;
                    }

                case 6://PERFOR
                    {
                        break;
                    }

                case 9://ARITHY
                    {
                        break;
                    }

              




                default:
                    {
                        // The error is set, but the outlet-side switch below still runs, and that
                        // switch never clears it.
                        NCodeError = "PassSVtoBricks";
                        break;
                    }

            }



            // On the outlet side, a compressor compares SN with its Outlet, Bleed1 and Bleed2, and
            // a PREMAS with its two outlets. The other types write their single outlet.
            switch (SV.ReferredBrickTypeAtOutlet)
            {


                case 1://Intake
                    {
                        EngineModel.INTAKE[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 2://COMPRESSOR
                    {
                        // Example: an SN equal only to Bleed2.SN writes just Bleed2.Vector.SV[VN],
                        // and the main outlet keeps its value.
                        if (SN == EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Outlet.SN)
                        {
                            EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD ;
                        }
                        if (SN == EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed1.SN)
                        {
                            EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed1.Vector.SV[VN] = SV.SD;
                        }
                        if (SN == EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed2.SN)
                        {
                            EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed2.Vector.SV[VN] = SV.SD ;
                        }
                        break;
                    }


                case 3://BURNER
                    {
                        EngineModel.BURNER[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 4://TURBINE
                    {
                        EngineModel.TURBIN[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 5://NOZCON
                    {
                        EngineModel.NOZCON[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 7://PREMAS 
                    {
                        if (SN == EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet1.SN)
                        {
                            EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet1.Vector.SV[VN] = SV.SD ;
                        }
                        if (SN == EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet2.SN)
                        {
                            EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet2.Vector.SV[VN] = SV.SD ;
                        }
                        break;
                    }

                case 8://MIXEES 
                    {
                        EngineModel.MIXEES[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                        break;
                    }

                case 10://MIXFUL
                    {
                        EngineModel.MIXFUL[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 11://DUCTER
                    {
                        EngineModel.DUCTER[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                        break;
                    }

                case 12://NOZDIV
                    {
                        EngineModel.NOZDIV[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 13://HETCOL
                    {
                        // HETCOL writes its ColdSideOutlet and HETHOT, below, its HotSideOutlet,
                        // with no SN check for either.
                        EngineModel.HETCOL[SV.ReferredBrickOrderAtOutlet - 1].ColdSideOutlet.Vector.SV[VN] = SV.SD ;
                        break;
                    }

                case 14://HETHOT
                    { EngineModel.HETHOT[SV.ReferredBrickOrderAtOutlet - 1].HotSideOutlet.Vector.SV[VN] = SV.SD;
                        
                        break;
                    }

                   

                //Unused:

                case 0:
                    {
                        // No brick on the outlet side: nothing is written.
                        break;
                    }

                case 6://PERFOR
                    {
                        break;
                    }

                case 9://ARITHY
                    {
                        break;
                    }

              




                default:
                    {
                        NCodeError = "PassSVtoBricks";
                        break;
                    }

            }
            return NCodeError;
        }// SV to bricks


        /// <summary>
        /// Returns the current value of brick-data entry BN. An entry with a non-empty BrickName is
        /// read from the referenced brick's BrickData slot, addressed as in PassBDtoBricks. An
        /// entry with an empty BrickName returns its own stored BD. NCodeError is reset on entry.
        /// </summary>
        public static double GetBDValue(int BN, classBD[] BD, classEngineModel EngineModel, ref string NCodeError)
        {
            // Stays 0 for MIXEES and for an unlisted type.
            double StdBDValue = 0;
            NCodeError = "";

            // The name alone decides whether the value comes from the model or from the table.
            if (BD[BN].BrickName !="")
            {
                switch (BD[BN].BrickType)
                {
                    case 8://MIXEES √
                        {
                            // MIXEES keeps no brick data here, so 0 is returned with no error.
                            break;
                        }
                    case 1://Intake
                        {
                            StdBDValue = EngineModel.INTAKE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 2://COMPRE
                        {
                            StdBDValue = EngineModel.COMPRE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }


                    case 3://BURNER
                        {
                            StdBDValue = EngineModel.BURNER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 4://TURBINE
                        {
                            StdBDValue = EngineModel.TURBIN[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 5://NOZCON
                        {
                            StdBDValue = EngineModel.NOZCON[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 6://PERFOR
                        {
                            StdBDValue = EngineModel.PERFOR[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 7://PREMAS
                        {
                            StdBDValue = EngineModel.PREMAS[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 9://ARITHY
                        {
                            StdBDValue = EngineModel.ARITHY[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 10://MIXFUL
                        {
                            StdBDValue = EngineModel.MIXFUL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 11://DUCTER
                        {
                            StdBDValue = EngineModel.DUCTER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 12://NOZDIV
                        {
                            StdBDValue = EngineModel.NOZDIV[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 13://HETCOL
                        {
                            StdBDValue = EngineModel.HETCOL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    case 14://HETHOT
                        {
                            StdBDValue = EngineModel.HETHOT[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                            break;
                        }

                    default:
                        {
                            // For an unlisted type, 0 is returned along with the error name.
                            NCodeError = "GetBDValue";
                            break;
                        }

                }
            }

            else
            {
                // An entry tied to no brick returns the value held in the table itself.
                StdBDValue = BD[BN].BD;
            }

            return StdBDValue;

        }   //GetBDValue

        /// <summary>
        /// Reads element VN of station SN from the engine model, using SV[SN, VN] to find the
        /// bricks that touch the station. The inlet side is tried first and returned at once if it
        /// gives a value. Otherwise the outlet side is tried, then the compressor bleed fields. If
        /// nothing matches, 0 is returned. NCodeError is not reset here; it is only set for an
        /// unlisted type.
        /// </summary>
        public static double GetSVValue(int SN, int VN, classSV[,] SV, classEngineModel EngineModel, ref string NCodeError) //SN is SVZ #SN
        {
            double StdSVValue = 0;
            // Set once a port has supplied the value; it decides whether the outlet-side lookup
            // runs and whether the bleed checks apply.
            bool SVFound = false;

            // SV is indexed [SN, VN], so each station and element pair carries its own brick
            // references.
            switch (SV[SN,VN].ReferredBrickTypeAtInlet)
            {


                case 1://Intake
                    {
                        // Single-inlet bricks are read without an SN check.
                        StdSVValue = EngineModel.INTAKE[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 2://COMPRESSOR
                    {
                        StdSVValue= EngineModel.COMPRE[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }


                case 3://BURNER
                    {
                        StdSVValue = EngineModel.BURNER[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 4://TURBINE
                    {
                        StdSVValue= EngineModel.TURBIN[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 5://NOZCON
                    {
                        StdSVValue= EngineModel.NOZCON[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 7://PREMAS
                    {
                        StdSVValue= EngineModel.PREMAS[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 8://MIXEES
                    {
                        // Example: SV[7, 2] naming MIXEES order 1 at its inlet, with MainInlet.SN
                        // 7, returns MIXEES[0].MainInlet.Vector.SV[2]. If SN matches neither
                        // inlet, SVFound stays false and the lookup moves on to the outlet side.
                        if (SN== EngineModel.MIXEES[SV[SN,VN].ReferredBrickOrderAtInlet - 1].MainInlet.SN)
                        {
                            StdSVValue= EngineModel.MIXEES[SV[SN,VN].ReferredBrickOrderAtInlet - 1].MainInlet.Vector.SV[VN];
                            SVFound = true;
                        }
                        if (SN== EngineModel.MIXEES[SV[SN,VN].ReferredBrickOrderAtInlet - 1].BleedInlet.SN)
                        {
                            StdSVValue= EngineModel.MIXEES[SV[SN,VN].ReferredBrickOrderAtInlet - 1].BleedInlet.Vector.SV[VN];
                            SVFound = true;
                        }
                        break;
                    }

                case 10://MIXFUL
                    {
                        if (SN==EngineModel.MIXFUL[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet1.SN)
                        {
                            StdSVValue= EngineModel.MIXFUL[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet1.Vector.SV[VN];
                            SVFound = true;
                        }
                        if (SN== EngineModel.MIXFUL[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet2.SN)
                        {
                            StdSVValue=EngineModel.MIXFUL[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet2.Vector.SV[VN];
                            SVFound = true;
                        }
                        break;
                    }

                case 11://DUCTER
                    {
                        StdSVValue= EngineModel.DUCTER[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 12://NOZDIV
                    {
                        StdSVValue=EngineModel.NOZDIV[SV[SN,VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 13://HETCOL
                    {
                        StdSVValue= EngineModel.HETCOL[SV[SN,VN].ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 14://HETHOT
                    {

                         if (SN==EngineModel.HETHOT[SV[SN,VN].ReferredBrickOrderAtInlet- 1].ColdSideInlet.SN)
                         {
                             StdSVValue= EngineModel.HETHOT[SV[SN,VN].ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector.SV[VN];
                             SVFound = true;
                         }

                         if (SN==EngineModel.HETHOT[SV[SN,VN].ReferredBrickOrderAtInlet - 1].HotSideInlet.SN)
                         {
                             StdSVValue = EngineModel.HETHOT[SV[SN, VN].ReferredBrickOrderAtInlet - 1].HotSideInlet.Vector.SV[VN];
                             SVFound = true;
                         }
                        
                        break;
                    }

                   

                //Unused:

                case 0:
                    {
                        // Types 0, 6 and 9 on the inlet side leave SVFound false, so the outlet
                        // side is tried.
                        break;
                    }

                case 6://PERFOR
                    {
                        break;
                    }

                case 9://ARITHY
                    {
                        break;
                    }

              




                default:
                    {
                        // For an unlisted inlet type the error is set, but the outlet lookup below
                        // still runs and may supply a value.
                        NCodeError = "GetSVValue";
                        break;
                    }

            }

            // The inlet takes priority: when the station is one brick's inlet and another brick's
            // outlet, the inlet copy is returned and the outlet copy is not read.
            if (SVFound)
            {
                return StdSVValue;
            }

            switch (SV[SN, VN].ReferredBrickTypeAtOutlet)
            {
                

                case 1://Intake
                    {
                        StdSVValue = EngineModel.INTAKE[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 2://COMPRESSOR
                    {
                        // A compressor's outlet side reads Outlet with no SN check; bleed stations
                        // are reached through the bleed fields at the end.
                        StdSVValue=EngineModel.COMPRE[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }


                case 3://BURNER
                    {
                        StdSVValue=EngineModel.BURNER[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 4://TURBINE
                    {
                        StdSVValue= EngineModel.TURBIN[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 5://NOZCON
                    {
                        StdSVValue= EngineModel.NOZCON[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                    case 7://PREMAS 
                    {
                        // A PREMAS picks its outlet by SN. If neither outlet matches, SVFound
                        // stays false and the bleed checks below can still supply the value.
                        if (SN== EngineModel.PREMAS[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet1.SN)
                        {
                            StdSVValue=EngineModel.PREMAS[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet1.Vector.SV[VN];
                            SVFound = true;
                        }
                        if (SN==EngineModel.PREMAS[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet2.SN)
                        {
                            StdSVValue=EngineModel.PREMAS[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet2.Vector.SV[VN];
                            SVFound = true;
                        }
                        break;
                    }

                case 8://MIXEES 
                    {
                        StdSVValue=EngineModel.MIXEES[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 10://MIXFUL
                    {
                        StdSVValue= EngineModel.MIXFUL[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 11://DUCTER
                    {
                        StdSVValue= EngineModel.DUCTER[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 12://NOZDIV
                    {
                        // NOZDIV reads Outlet by default and switches to Throat when SN is the
                        // throat's station number; in both cases the value counts as found.
                        StdSVValue= EngineModel.NOZDIV[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                        if (SN == EngineModel.NOZDIV[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Throat.SN) StdSVValue = EngineModel.NOZDIV[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].Throat.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 13://HETCOL
                    {
                        StdSVValue= EngineModel.HETCOL[SV[SN,VN].ReferredBrickOrderAtOutlet - 1].ColdSideOutlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                case 14://HETHOT
                    {
                        StdSVValue = EngineModel.HETHOT[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].HotSideOutlet.Vector.SV[VN];
                        SVFound = true;
                        break;
                    }

                   

                //Unused:

                case 0:
                    {
                        break;
                    }

                case 6://PERFOR
                    {
                        break;
                    }

                case 9://ARITHY
                    {
                        break;
                    }

              




                default:
                    {
                        NCodeError = "GetSVValue";
                        break;
                    }

            }

            // A compressor bleed station is tagged only in the AtBleed fields, not the outlet ones.
            if (!SVFound && SV[SN, VN].ReferredBrickTypeAtBleed1 == (int)classComponent.EBrickType.ECOMPRE) StdSVValue = EngineModel.COMPRE[SV[SN, VN].ReferredBrickOrderAtBleed1 - 1].Bleed1.Vector.SV[VN];
            // Checked after Bleed1, so if both bleed fields name a compressor, the Bleed2 value is
            // the one returned.
            if (!SVFound && SV[SN, VN].ReferredBrickTypeAtBleed2 == (int)classComponent.EBrickType.ECOMPRE) StdSVValue = EngineModel.COMPRE[SV[SN, VN].ReferredBrickOrderAtBleed2 - 1].Bleed2.Vector.SV[VN];

            // Still 0 when no side matched.
            return StdSVValue;

        }   //GetSVValue




        /// <summary>
        /// Copies every brick's BrickData into the BD table, the reverse of PassBDtoBricks over the
        /// whole model. For each of the first TotalBrickNumber entries of ModelBricks, every data
        /// slot below the per-type Constants.MaxBD_ count is written to
        /// BD[BrickNumber[dataOrder]].BD. Example: a compressor whose BrickNumber[0] is 40 copies
        /// its BrickData[0] into BD[40].BD.
        /// </summary>
        public static string UpdateBD(ref classBD[] BD, classComponent[] ModelBricks, classEngineModel EngineModel)
        {
            string NCodeError = "";
            int BrickType, BrickOrder, BN;
            // The total is read from the first element, so ModelBricks must hold at least one
            // entry, and at least MBN of them.
            int MBN = ModelBricks[0].TotalBrickNumber;
            double BDBuffer;

            // An unlisted type sets the error, but the loop goes on with the remaining bricks and
            // never clears it.
            for (int i = 0; i < MBN; i++)
            {
                BrickType = ModelBricks[i].BrickType;
                BrickOrder = ModelBricks[i].BrickOrder;

                switch (BrickType)
                {

                    case 8://Due to the mainstream and bleed inlet   
                        {
                            break;
                        }

                    // ARITHY is skipped here, although PassBDtoBricks and GetBDValue both handle
                    // it.
                    case 9:
                        {
                            break;
                        }
                    case 1:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_INTAKE; dataOrder++)
                            {
                                // BrickNumber maps a slot of this brick to its index in BD; if two
                                // slots map to the same index, the later slot's value remains.
                                BN = EngineModel.INTAKE[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.INTAKE[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 2:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_COMPRE; dataOrder++)
                            {
                                BN = EngineModel.COMPRE[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.COMPRE[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 3:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_BURNER; dataOrder++)
                            {
                                BN = EngineModel.BURNER[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.BURNER[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 4:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_TURBIN; dataOrder++)
                            {
                                BN = EngineModel.TURBIN[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.TURBIN[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 5:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_NOZCON; dataOrder++)
                            {
                                BN = EngineModel.NOZCON[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.NOZCON[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 6:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_PERFOR; dataOrder++)
                            {
                                BN = EngineModel.PERFOR[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.PERFOR[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 7:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_PREMAS; dataOrder++)
                            {
                                BN = EngineModel.PREMAS[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.PREMAS[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }


                    case 10:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_MIXFUL; dataOrder++)
                            {
                                BN = EngineModel.MIXFUL[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.MIXFUL[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 11:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_DUCTER; dataOrder++)
                            {
                                BN = EngineModel.DUCTER[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.DUCTER[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 12:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_NOZDIV; dataOrder++)
                            {
                                BN = EngineModel.NOZDIV[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.NOZDIV[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 13:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_HETCOL; dataOrder++)
                            {
                                BN = EngineModel.HETCOL[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.HETCOL[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }

                    case 14:
                        {
                            for (int dataOrder = 0; dataOrder < Constants.MaxBD_HETHOT; dataOrder++)
                            {
                                BN = EngineModel.HETHOT[BrickOrder - 1].BrickNumber[dataOrder];
                                BDBuffer = EngineModel.HETHOT[BrickOrder - 1].BrickData[dataOrder];
                                BD[BN].BD = BDBuffer;
                            }
                            break;
                        }


                    default:
                        {
                            NCodeError = "UpdateBD";
                            break;
                        }

                }
            }


            return NCodeError;
        }


        /// <summary>
        /// Removes empty strings from the array and keeps the rest in order. The kept strings are
        /// first moved to the front of OldString itself, so the caller's array is changed. The
        /// first j are then copied into a new array of exactly that length. A null entry does not
        /// equal the empty string, so nulls are kept.
        /// </summary>
        public static string[] DeleteStringSpace(string[] OldString)      //删多余空位
        {
            int count = OldString.GetLength(0);
            int j = 0;
            for (int i = 0; i < count; i++)
            {
                if (OldString[i] != "")
                {
                    // Example: {"a", "", "b"} becomes {"a", "b", "b"} in place with j = 2, and
                    // {"a", "b"} is returned.
                    OldString[j] = OldString[i];
                    j++;
                }
            }
            // An input made only of empty strings gives an array of length 0.
            string[] NewString = new string[j];
            for (int i = 0; i < j; i++)
            {
                NewString[i] = OldString[i];
            }
            return NewString;
        }                                                   //DeleteStringSpace
    } //ArrayTransfer
} //TURBOMATCH
