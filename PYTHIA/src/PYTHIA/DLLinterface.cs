namespace PYTHIA
{
    public static class DLLinterface
    {
        /// <summary>
        /// This builds a new array of library-side measurements. NumOfMeasurements must not exceed
        /// the source length. A count of zero returns an empty array.
        /// </summary>
        public static TURBOMATCH.classMeasurement_TM[] PassMeasurementPythiaToTM(classMeasurement[] Measurement, int NumOfMeasurements)
        {
            TURBOMATCH.classMeasurement_TM[] Measurement_TM = new TURBOMATCH.classMeasurement_TM[NumOfMeasurements];
            // Every element is constructed before any field is copied, so the copy loop never
            // dereferences null.
            for (int i = 0; i < NumOfMeasurements; i++)
            {
                Measurement_TM[i] = new TURBOMATCH.classMeasurement_TM();
            }

            for (int i = 0; i < NumOfMeasurements; i++)
            {
                // Each value is paired with its Flag field, and the two are copied together so
                // that every quantity arrives with its matching flag.
                Measurement_TM[i].SN = Measurement[i].SN;

                Measurement_TM[i].VN = Measurement[i].VN;
                Measurement_TM[i].VD = Measurement[i].VD;

                Measurement_TM[i].ThrustFlag = Measurement[i].ThrustFlag;
                Measurement_TM[i].Thrust = Measurement[i].Thrust;

                Measurement_TM[i].MDragFlag = Measurement[i].MDragFlag;
                Measurement_TM[i].MDrag = Measurement[i].MDrag;

                Measurement_TM[i].NThrustFlag = Measurement[i].NThrustFlag;
                Measurement_TM[i].NThrust = Measurement[i].NThrust;

                Measurement_TM[i].FuelFlag = Measurement[i].FuelFlag;
                Measurement_TM[i].Fuel = Measurement[i].Fuel;

                Measurement_TM[i].SpThrustFlag = Measurement[i].SpThrustFlag;
                Measurement_TM[i].SpThrust = Measurement[i].SpThrust;

                Measurement_TM[i].SFCFlag = Measurement[i].SFCFlag;
                Measurement_TM[i].SFC = Measurement[i].SFC;

                Measurement_TM[i].ShaftPowerFlag = Measurement[i].ShaftPowerFlag;
                Measurement_TM[i].ShaftPower = Measurement[i].ShaftPower;

                Measurement_TM[i].ThermalEffFlag = Measurement[i].ThermalEffFlag;
                Measurement_TM[i].ThermalEff = Measurement[i].ThermalEff;

                Measurement_TM[i].TargetValue = Measurement[i].TargetValue;

                Measurement_TM[i].PTurbinSpeedFlag = Measurement[i].PTurbinSpeedFlag;
                Measurement_TM[i].PTurbinSpeed = Measurement[i].PTurbinSpeed;

                // -----------------------------------------------------------------

                Measurement_TM[i].ThroatAreaFlag = Measurement[i].ThroatAreaFlag;
                Measurement_TM[i].ThroatArea = Measurement[i].ThroatArea;

                Measurement_TM[i].RelHumFlag = Measurement[i].RelHumFlag;
                Measurement_TM[i].RelHum = Measurement[i].RelHum;

                Measurement_TM[i].InjWFlag = Measurement[i].InjWFlag;
                Measurement_TM[i].InjW = Measurement[i].InjW;

                // The target arrays are always allocated here with 5 entries, so the result never
                // shares array storage with the source. The source arrays must have at least 5
                // entries.
                Measurement_TM[i].SpeedFlag = new int[5];
                Measurement_TM[i].CompSpeed = new double[5];
                Measurement_TM[i].COMWKFlag = new int[5];
                Measurement_TM[i].COMWK = new double[5];
                // The 5 per-shaft slots (speed and the COMWK values with their flags) are copied
                // by index, so slot j keeps its meaning on both sides.
                for (int j = 0; j < 5; j++)
                {
                    Measurement_TM[i].SpeedFlag[j] = Measurement[i].SpeedFlag[j];
                    Measurement_TM[i].CompSpeed[j] = Measurement[i].CompSpeed[j];
                    Measurement_TM[i].COMWKFlag[j] = Measurement[i].COMWKFlag[j];
                    Measurement_TM[i].COMWK[j] = Measurement[i].COMWK[j];
                }
                
            }

            return Measurement_TM;
        }

        /// <summary>
        /// This copies the twelve adapted off-design scale-factor entries into the library's
        /// 13-slot, one-based array.
        /// </summary>
        public static TURBOMATCH.ClassODAdaptSF_TM[] PassAdaptedODSFPythiaToTM(ClassODAdaptSF[] AdaptedODSF)
        {
            // The result has 13 slots, but only slots 1 to 12 are filled from the source. Slot 0
            // keeps whatever a freshly constructed object holds, so the receiving side reads these
            // scale factors one-based.
            TURBOMATCH.ClassODAdaptSF_TM[] AdaptedODSF_TM = new TURBOMATCH.ClassODAdaptSF_TM[13];
            for (int i = 0; i < 13; i++)
            {
                AdaptedODSF_TM[i] = new TURBOMATCH.ClassODAdaptSF_TM();
            }

            // This shifts each entry up by one: source entry 0 goes to slot 1, and source entry 11
            // goes to slot 12. The source array must have at least 12 entries, or indexing it
            // throws. Any entries past the twelfth are ignored.
            for (int i = 0; i < 12; i++)
            {
                AdaptedODSF_TM[i + 1].Flag = AdaptedODSF[i].Flag;
                // BrickName is a string reference shared with the source. Strings are immutable,
                // so sharing it cannot couple later edits on either side.
                AdaptedODSF_TM[i + 1].BrickName = AdaptedODSF[i].BrickName;
                AdaptedODSF_TM[i + 1].Order = AdaptedODSF[i].Order;
                AdaptedODSF_TM[i + 1].AdaptedComp = AdaptedODSF[i].AdaptedComp;
                AdaptedODSF_TM[i + 1].ODSFEff_b = AdaptedODSF[i].ODSFEff_b;
                AdaptedODSF_TM[i + 1].ODSFEff_c = AdaptedODSF[i].ODSFEff_c;
                AdaptedODSF_TM[i + 1].ODSFWA_b = AdaptedODSF[i].ODSFWA_b;
                AdaptedODSF_TM[i + 1].ODSFWA_c = AdaptedODSF[i].ODSFWA_c;
                AdaptedODSF_TM[i + 1].ODSFPRDH_b = AdaptedODSF[i].ODSFPRDH_b;
                AdaptedODSF_TM[i + 1].ODSFPRDH_c = AdaptedODSF[i].ODSFPRDH_c;
            }

            return AdaptedODSF_TM;
        }

        /// <summary>
        /// This deep-copies every characteristic map into the library's type. The counts decide how
        /// many maps of each kind are copied.
        /// </summary>
        public static TURBOMATCH.classFixedMapsInModel_TM PassFixedMapsInModelPythiaToTM(classFixedMapsInModel FixedMapsInModel)
        {
            // The counts passed to the constructor are followed by fresh arrays sized from the
            // source counts. The map arrays that end up in the result therefore match the source
            // model, not 6, 6, 3 and so on.
            TURBOMATCH.classFixedMapsInModel_TM FixedMapsInModel_TM = new TURBOMATCH.classFixedMapsInModel_TM(6, 6, 3, 6, 6, 6, 10, 10);

            // The counts are copied as well as the maps, because every consumer loops over these
            // counts rather than over array lengths.
            FixedMapsInModel_TM.nCOMPRE_MAPS = FixedMapsInModel.nCOMPRE_MAPS;
            FixedMapsInModel_TM.nTURBIN_MAPS = FixedMapsInModel.nTURBIN_MAPS;
            FixedMapsInModel_TM.nBURNER_MAPS = FixedMapsInModel.nBURNER_MAPS;
            FixedMapsInModel_TM.nHETHOT_MAPS = FixedMapsInModel.nHETHOT_MAPS;
            FixedMapsInModel_TM.nNOZCON_MAPS = FixedMapsInModel.nNOZCON_MAPS;
            FixedMapsInModel_TM.nNOZDIV_MAPS = FixedMapsInModel.nNOZDIV_MAPS;
            FixedMapsInModel_TM.nDUCTER_MAPS = FixedMapsInModel.nDUCTER_MAPS;
            FixedMapsInModel_TM.nPREMAS_MAPS = FixedMapsInModel.nPREMAS_MAPS;

            // Each compressor has 4 characteristic maps (second index 0 to 3). Burner, turbine and
            // the two nozzle kinds have 2 each, and HETHOT, DUCTER and PREMAS have one map per
            // entry. The same shapes are used in every copy method here, so both sides must agree
            // on them.
            FixedMapsInModel_TM.COMPRE_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nCOMPRE_MAPS, 4];
            FixedMapsInModel_TM.BURNER_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nBURNER_MAPS, 2];
            FixedMapsInModel_TM.TURBIN_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nTURBIN_MAPS, 2];
            FixedMapsInModel_TM.HETHOT_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nHETHOT_MAPS];
            FixedMapsInModel_TM.NOZCON_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nNOZCON_MAPS, 2];
            FixedMapsInModel_TM.NOZDIV_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nNOZDIV_MAPS, 2];
            FixedMapsInModel_TM.DUCTER_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nDUCTER_MAPS];
            FixedMapsInModel_TM.PREMAS_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nPREMAS_MAPS];


            // Every slot is filled before any field is set. A slot left as null would throw at the
            // field assignments in the next loop. A count of zero gives an empty array, and both
            // loops are skipped.
            for (int i = 0; i < FixedMapsInModel.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // The (20, 20) sizing is only temporary. AX, BX, CX and DX are reassigned
                    // below with sizes taken from the source map.
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // The source count array must provide at least nCOMPRE_MAPS rows of 4 maps.
                    // Otherwise this indexing throws.
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].nCN = FixedMapsInModel.COMPRE_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].nPOINTS = FixedMapsInModel.COMPRE_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].BXM = FixedMapsInModel.COMPRE_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].DBX = FixedMapsInModel.COMPRE_MAPS[i, j].DBX;

                    // CN is the count of the first axis (AX) and POINTS the count per entry of the
                    // 2-D tables. For example, CN = 8 and POINTS = 15 give AX of length 8 and BX,
                    // CX and DX of 8×15 = 120 values each.
                    int CN = FixedMapsInModel.COMPRE_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.COMPRE_MAPS[i, j].nPOINTS;

                    // Fresh arrays are made instead of assigning the source references, so that
                    // the two sides never share storage. The result is a deep copy.
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].DX = new double[CN, POINTS];
                    // AX is indexed by k alone, while BX, CX and DX are indexed by [k, l]. The
                    // source arrays must be at least CN long, and CN by POINTS, or the copy
                    // throws.
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.COMPRE_MAPS[i, j].AX[k] = FixedMapsInModel.COMPRE_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.COMPRE_MAPS[i, j].BX[k, l] = FixedMapsInModel.COMPRE_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.COMPRE_MAPS[i, j].CX[k, l] = FixedMapsInModel.COMPRE_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.COMPRE_MAPS[i, j].DX[k, l] = FixedMapsInModel.COMPRE_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Turbine maps use the same two-pass pattern: create every slot, then copy sizes and
            // data.
            for (int i = 0; i < FixedMapsInModel.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // The (20, 20) arrays are temporary and replaced once the real CN and POINTS
                    // are known.
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].nCN = FixedMapsInModel.TURBIN_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].nPOINTS = FixedMapsInModel.TURBIN_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].BXM = FixedMapsInModel.TURBIN_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].DBX = FixedMapsInModel.TURBIN_MAPS[i, j].DBX;

                    // The table sizes come from the source map, so each map can have its own CN
                    // and POINTS.
                    int CN = FixedMapsInModel.TURBIN_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.TURBIN_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.TURBIN_MAPS[i, j].AX[k] = FixedMapsInModel.TURBIN_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.TURBIN_MAPS[i, j].BX[k, l] = FixedMapsInModel.TURBIN_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.TURBIN_MAPS[i, j].CX[k, l] = FixedMapsInModel.TURBIN_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.TURBIN_MAPS[i, j].DX[k, l] = FixedMapsInModel.TURBIN_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Burner maps are 2 per burner and are copied with the same two-pass scheme.
            for (int i = 0; i < FixedMapsInModel.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.BURNER_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].nCN = FixedMapsInModel.BURNER_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].nPOINTS = FixedMapsInModel.BURNER_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].BXM = FixedMapsInModel.BURNER_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].DBX = FixedMapsInModel.BURNER_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel.BURNER_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.BURNER_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.BURNER_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.BURNER_MAPS[i, j].AX[k] = FixedMapsInModel.BURNER_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.BURNER_MAPS[i, j].BX[k, l] = FixedMapsInModel.BURNER_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.BURNER_MAPS[i, j].CX[k, l] = FixedMapsInModel.BURNER_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.BURNER_MAPS[i, j].DX[k, l] = FixedMapsInModel.BURNER_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }




            // Convergent nozzle maps are 2 per nozzle, copied like the others.
            for (int i = 0; i < FixedMapsInModel.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].nCN = FixedMapsInModel.NOZCON_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].nPOINTS = FixedMapsInModel.NOZCON_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].BXM = FixedMapsInModel.NOZCON_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].DBX = FixedMapsInModel.NOZCON_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel.NOZCON_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.NOZCON_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.NOZCON_MAPS[i, j].AX[k] = FixedMapsInModel.NOZCON_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.NOZCON_MAPS[i, j].BX[k, l] = FixedMapsInModel.NOZCON_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.NOZCON_MAPS[i, j].CX[k, l] = FixedMapsInModel.NOZCON_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.NOZCON_MAPS[i, j].DX[k, l] = FixedMapsInModel.NOZCON_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }







	        // Divergent nozzle maps are 2 per nozzle, copied like the others.
	        for (int i = 0; i < FixedMapsInModel.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nCN = FixedMapsInModel.NOZDIV_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nPOINTS = FixedMapsInModel.NOZDIV_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BXM = FixedMapsInModel.NOZDIV_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DBX = FixedMapsInModel.NOZDIV_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel.NOZDIV_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.NOZDIV_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.NOZDIV_MAPS[i, j].AX[k] = FixedMapsInModel.NOZDIV_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BX[k, l] = FixedMapsInModel.NOZDIV_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.NOZDIV_MAPS[i, j].CX[k, l] = FixedMapsInModel.NOZDIV_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DX[k, l] = FixedMapsInModel.NOZDIV_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // HETHOT maps are one-dimensional, so the loop indices shift: j walks CN and k walks
            // POINTS.
            for (int i = 0; i < FixedMapsInModel.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel_TM.HETHOT_MAPS[i] = new TURBOMATCH.classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel_TM.HETHOT_MAPS[i].nCN = FixedMapsInModel.HETHOT_MAPS[i].nCN;
                FixedMapsInModel_TM.HETHOT_MAPS[i].nPOINTS = FixedMapsInModel.HETHOT_MAPS[i].nPOINTS;
                FixedMapsInModel_TM.HETHOT_MAPS[i].BXM = FixedMapsInModel.HETHOT_MAPS[i].BXM;
                FixedMapsInModel_TM.HETHOT_MAPS[i].DBX = FixedMapsInModel.HETHOT_MAPS[i].DBX;

                int CN = FixedMapsInModel.HETHOT_MAPS[i].nCN;
                int POINTS = FixedMapsInModel.HETHOT_MAPS[i].nPOINTS;

                FixedMapsInModel_TM.HETHOT_MAPS[i].AX = new double[CN];
                FixedMapsInModel_TM.HETHOT_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel_TM.HETHOT_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel_TM.HETHOT_MAPS[i].DX = new double[CN, POINTS];
                // Here j is the CN index and k the POINTS index. These are the same roles as k and
                // l in the 2-D map kinds above.
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel_TM.HETHOT_MAPS[i].AX[j] = FixedMapsInModel.HETHOT_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel_TM.HETHOT_MAPS[i].BX[j, k] = FixedMapsInModel.HETHOT_MAPS[i].BX[j, k];
                        FixedMapsInModel_TM.HETHOT_MAPS[i].CX[j, k] = FixedMapsInModel.HETHOT_MAPS[i].CX[j, k];
                        FixedMapsInModel_TM.HETHOT_MAPS[i].DX[j, k] = FixedMapsInModel.HETHOT_MAPS[i].DX[j, k];
                    }
                }
            }



            // DUCTER maps are one per entry and use the same single-index pattern as HETHOT.
            for (int i = 0; i < FixedMapsInModel.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel_TM.DUCTER_MAPS[i] = new TURBOMATCH.classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel_TM.DUCTER_MAPS[i].nCN = FixedMapsInModel.DUCTER_MAPS[i].nCN;
                FixedMapsInModel_TM.DUCTER_MAPS[i].nPOINTS = FixedMapsInModel.DUCTER_MAPS[i].nPOINTS;
                FixedMapsInModel_TM.DUCTER_MAPS[i].BXM = FixedMapsInModel.DUCTER_MAPS[i].BXM;
                FixedMapsInModel_TM.DUCTER_MAPS[i].DBX = FixedMapsInModel.DUCTER_MAPS[i].DBX;

                int CN = FixedMapsInModel.DUCTER_MAPS[i].nCN;
                int POINTS = FixedMapsInModel.DUCTER_MAPS[i].nPOINTS;

                FixedMapsInModel_TM.DUCTER_MAPS[i].AX = new double[CN];
                FixedMapsInModel_TM.DUCTER_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel_TM.DUCTER_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel_TM.DUCTER_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel_TM.DUCTER_MAPS[i].AX[j] = FixedMapsInModel.DUCTER_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel_TM.DUCTER_MAPS[i].BX[j, k] = FixedMapsInModel.DUCTER_MAPS[i].BX[j, k];
                        FixedMapsInModel_TM.DUCTER_MAPS[i].CX[j, k] = FixedMapsInModel.DUCTER_MAPS[i].CX[j, k];
                        FixedMapsInModel_TM.DUCTER_MAPS[i].DX[j, k] = FixedMapsInModel.DUCTER_MAPS[i].DX[j, k];
                    }
                }
            }




            // PREMAS maps are one per entry and use the same single-index pattern as HETHOT.
            for (int i = 0; i < FixedMapsInModel.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel_TM.PREMAS_MAPS[i] = new TURBOMATCH.classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel_TM.PREMAS_MAPS[i].nCN = FixedMapsInModel.PREMAS_MAPS[i].nCN;
                FixedMapsInModel_TM.PREMAS_MAPS[i].nPOINTS = FixedMapsInModel.PREMAS_MAPS[i].nPOINTS;
                FixedMapsInModel_TM.PREMAS_MAPS[i].BXM = FixedMapsInModel.PREMAS_MAPS[i].BXM;
                FixedMapsInModel_TM.PREMAS_MAPS[i].DBX = FixedMapsInModel.PREMAS_MAPS[i].DBX;

                int CN = FixedMapsInModel.PREMAS_MAPS[i].nCN;
                int POINTS = FixedMapsInModel.PREMAS_MAPS[i].nPOINTS;

                FixedMapsInModel_TM.PREMAS_MAPS[i].AX = new double[CN];
                FixedMapsInModel_TM.PREMAS_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel_TM.PREMAS_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel_TM.PREMAS_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel_TM.PREMAS_MAPS[i].AX[j] = FixedMapsInModel.PREMAS_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel_TM.PREMAS_MAPS[i].BX[j, k] = FixedMapsInModel.PREMAS_MAPS[i].BX[j, k];
                        FixedMapsInModel_TM.PREMAS_MAPS[i].CX[j, k] = FixedMapsInModel.PREMAS_MAPS[i].CX[j, k];
                        FixedMapsInModel_TM.PREMAS_MAPS[i].DX[j, k] = FixedMapsInModel.PREMAS_MAPS[i].DX[j, k];
                    }
                }
            }

            return FixedMapsInModel_TM;
        }

        /// <summary>
        /// This copies the axis values and the four property tables (h, s, rho and Cp) into a
        /// library object sized from this object's counts.
        /// </summary>
        public static TURBOMATCH.classFuelProperty_TM PassFuelPropertyPythiaToTM(classFuelProperty FuelProperty)
        {
            int FARsize = FuelProperty.FARsize;
            int WARsize = FuelProperty.WARsize;
            int Psize = FuelProperty.Psize;         // Pressure list length
            int Tsize = FuelProperty.Tsize;        // Temperature list length

            // The target tables are sized by the constructor from these four counts. The element
            // loops below depend on that constructor making FARs, WARs, Ps, Ts and the four tables
            // at least this large.
            TURBOMATCH.classFuelProperty_TM FuelProperty_TM = new TURBOMATCH.classFuelProperty_TM(FARsize, WARsize, Psize, Tsize);
            // The counts are written again after construction so that the stored sizes match the
            // arrays the loops fill.
            FuelProperty_TM.FARsize = FuelProperty.FARsize;
            FuelProperty_TM.WARsize = FuelProperty.WARsize;
            FuelProperty_TM.Psize = FuelProperty.Psize;         // Pressure list length
            FuelProperty_TM.Tsize = FuelProperty.Tsize;        // Temperature list length

            for (int i = 0; i < FARsize; i++)
            {
                FuelProperty_TM.FARs[i] = FuelProperty.FARs[i];
            }

            for (int i = 0; i < WARsize; i++)
            {
                FuelProperty_TM.WARs[i] = FuelProperty.WARs[i];
            }

            for (int i = 0; i < Psize; i++)
            {
                FuelProperty_TM.Ps[i] = FuelProperty.Ps[i];
            }

            for (int i = 0; i < Tsize; i++)
            {
                FuelProperty_TM.Ts[i] = FuelProperty.Ts[i];
            }

            // The tables are indexed [FAR, WAR, P, T] on both sides. The loops run T (k) outside P
            // (l), but the indices are written as [i, j, l, k], so each element still lands at the
            // same position. Only the visiting order differs from the reverse copy.
            for (int i = 0; i < FARsize; i++)
            {
                for (int j = 0; j < WARsize; j++)
                {
                    for (int k = 0; k < Tsize; k++)
                    {
                        for (int l = 0; l < Psize; l++)
                        {
                            // The loop bounds come from the source size fields, not from the array
                            // lengths. If a size field is larger than the table actually allocated
                            // in the source, this line throws IndexOutOfRangeException.
                            FuelProperty_TM.Table_h[i, j, l, k] = FuelProperty.Table_h[i, j, l, k];
                            FuelProperty_TM.Table_s[i, j, l, k] = FuelProperty.Table_s[i, j, l, k];
                            FuelProperty_TM.Table_rho[i, j, l, k] = FuelProperty.Table_rho[i, j, l, k];
                            FuelProperty_TM.Table_Cp[i, j, l, k] = FuelProperty.Table_Cp[i, j, l, k];
                        }
                    }
                }
            }

            return FuelProperty_TM;
        }

        /// <summary>
        /// This is the reverse of PassMeasurementPythiaToTM. Each field and flag pair is copied
        /// back one-for-one.
        /// </summary>
        public static classMeasurement[] PassMeasurementTMToPythia(TURBOMATCH.classMeasurement_TM[] Measurement_TM, int NumOfMeasurements)
        {
            // The result holds exactly NumOfMeasurements new objects. The library array must have
            // at least that many elements.
            classMeasurement[] Measurement = new classMeasurement[NumOfMeasurements];
            for (int i = 0; i < NumOfMeasurements; i++)
            {
                Measurement[i] = new classMeasurement();
            }

            for (int i = 0; i < NumOfMeasurements; i++)
            {
                Measurement[i].SN = Measurement_TM[i].SN;

                Measurement[i].VN = Measurement_TM[i].VN;
                Measurement[i].VD = Measurement_TM[i].VD;

                Measurement[i].ThrustFlag = Measurement_TM[i].ThrustFlag;
                Measurement[i].Thrust = Measurement_TM[i].Thrust;

                Measurement[i].MDragFlag = Measurement_TM[i].MDragFlag;
                Measurement[i].MDrag = Measurement_TM[i].MDrag;

                Measurement[i].NThrustFlag = Measurement_TM[i].NThrustFlag;
                Measurement[i].NThrust = Measurement_TM[i].NThrust;

                Measurement[i].FuelFlag = Measurement_TM[i].FuelFlag;
                Measurement[i].Fuel = Measurement_TM[i].Fuel;

                Measurement[i].SpThrustFlag = Measurement_TM[i].SpThrustFlag;
                Measurement[i].SpThrust = Measurement_TM[i].SpThrust;

                Measurement[i].SFCFlag = Measurement_TM[i].SFCFlag;
                Measurement[i].SFC = Measurement_TM[i].SFC;

                Measurement[i].ShaftPowerFlag = Measurement_TM[i].ShaftPowerFlag;
                Measurement[i].ShaftPower = Measurement_TM[i].ShaftPower;

                Measurement[i].ThermalEffFlag = Measurement_TM[i].ThermalEffFlag;
                Measurement[i].ThermalEff = Measurement_TM[i].ThermalEff;

                Measurement[i].TargetValue = Measurement_TM[i].TargetValue;

                Measurement[i].PTurbinSpeedFlag = Measurement_TM[i].PTurbinSpeedFlag;
                Measurement[i].PTurbinSpeed = Measurement_TM[i].PTurbinSpeed;

                Measurement[i].ThroatAreaFlag = Measurement_TM[i].ThroatAreaFlag;
                Measurement[i].ThroatArea = Measurement_TM[i].ThroatArea;

                Measurement[i].RelHumFlag = Measurement_TM[i].RelHumFlag;
                Measurement[i].RelHum = Measurement_TM[i].RelHum;

                Measurement[i].InjWFlag = Measurement_TM[i].InjWFlag;
                Measurement[i].InjW = Measurement_TM[i].InjW;

                // Fresh arrays of 5 entries mean the application-side object does not alias the
                // library's arrays.
                Measurement[i].SpeedFlag = new int[5];
                Measurement[i].CompSpeed = new double[5];
                Measurement[i].COMWKFlag = new int[5];
                Measurement[i].COMWK = new double[5];
                for (int j = 0; j < 5; j++)
                {
                    Measurement[i].SpeedFlag[j] = Measurement_TM[i].SpeedFlag[j];
                    Measurement[i].CompSpeed[j] = Measurement_TM[i].CompSpeed[j];
                    Measurement[i].COMWKFlag[j] = Measurement_TM[i].COMWKFlag[j];
                    Measurement[i].COMWK[j] = Measurement_TM[i].COMWK[j];
                }
            }

            return Measurement;
        }

        /// <summary>
        /// This rebuilds the application's map set from the library's, reading all eight counts,
        /// including DUCTER and PREMAS.
        /// </summary>
        public static classFixedMapsInModel PassFixedMapsInModelTMToPythia(TURBOMATCH.classFixedMapsInModel_TM FixedMapsInModel_TM)
        {
            // The constructor arguments are overridden: every map array is reallocated below from
            // the counts read from the source.
            classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

            // The counts are set to the library's values, and the map arrays below are sized from
            // the same values, so the two stay consistent.
            FixedMapsInModel.nCOMPRE_MAPS = FixedMapsInModel_TM.nCOMPRE_MAPS;
            FixedMapsInModel.nTURBIN_MAPS = FixedMapsInModel_TM.nTURBIN_MAPS;
            FixedMapsInModel.nBURNER_MAPS = FixedMapsInModel_TM.nBURNER_MAPS;
            FixedMapsInModel.nHETHOT_MAPS = FixedMapsInModel_TM.nHETHOT_MAPS;
            FixedMapsInModel.nNOZCON_MAPS = FixedMapsInModel_TM.nNOZCON_MAPS;
            FixedMapsInModel.nNOZDIV_MAPS = FixedMapsInModel_TM.nNOZDIV_MAPS;
            FixedMapsInModel.nDUCTER_MAPS = FixedMapsInModel_TM.nDUCTER_MAPS;
            FixedMapsInModel.nPREMAS_MAPS = FixedMapsInModel_TM.nPREMAS_MAPS;

            // These shapes mirror the library side: 4 maps per compressor, 2 for burner, turbine
            // and both nozzle kinds, and a single map for HETHOT, DUCTER and PREMAS.
            FixedMapsInModel.COMPRE_MAPS = new classFixedMap[FixedMapsInModel_TM.nCOMPRE_MAPS, 4];
            FixedMapsInModel.BURNER_MAPS = new classFixedMap[FixedMapsInModel_TM.nBURNER_MAPS, 2];
            FixedMapsInModel.TURBIN_MAPS = new classFixedMap[FixedMapsInModel_TM.nTURBIN_MAPS, 2];
            FixedMapsInModel.HETHOT_MAPS = new classFixedMap[FixedMapsInModel_TM.nHETHOT_MAPS];
            FixedMapsInModel.NOZCON_MAPS = new classFixedMap[FixedMapsInModel_TM.nNOZCON_MAPS, 2];
            FixedMapsInModel.NOZDIV_MAPS = new classFixedMap[FixedMapsInModel_TM.nNOZDIV_MAPS, 2];
            FixedMapsInModel.DUCTER_MAPS = new classFixedMap[FixedMapsInModel_TM.nDUCTER_MAPS];
            FixedMapsInModel.PREMAS_MAPS = new classFixedMap[FixedMapsInModel_TM.nPREMAS_MAPS];


            // The slots are created first so that the field copy below never meets a null entry.
            for (int i = 0; i < FixedMapsInModel_TM.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // The initial (20, 20) storage is replaced below by arrays sized from the
                    // source map's nCN and nPOINTS.
                    FixedMapsInModel.COMPRE_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    FixedMapsInModel.COMPRE_MAPS[i, j].nCN = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nCN;
                    FixedMapsInModel.COMPRE_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.COMPRE_MAPS[i, j].BXM = FixedMapsInModel_TM.COMPRE_MAPS[i, j].BXM;
                    FixedMapsInModel.COMPRE_MAPS[i, j].DBX = FixedMapsInModel_TM.COMPRE_MAPS[i, j].DBX;

                    // CN and POINTS come from the library-side map. For example, CN = 5 and POINTS
                    // = 12 give AX[5] and BX, CX and DX of [5, 12].
                    int CN = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nPOINTS;

                    // The arrays are allocated anew, so the result does not alias the library's
                    // arrays.
                    FixedMapsInModel.COMPRE_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.COMPRE_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.COMPRE_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.COMPRE_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.COMPRE_MAPS[i, j].AX[k] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.COMPRE_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.COMPRE_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.COMPRE_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Turbine maps, 2 per turbine.
            for (int i = 0; i < FixedMapsInModel_TM.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.TURBIN_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.TURBIN_MAPS[i, j].nCN = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nCN;
                    FixedMapsInModel.TURBIN_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.TURBIN_MAPS[i, j].BXM = FixedMapsInModel_TM.TURBIN_MAPS[i, j].BXM;
                    FixedMapsInModel.TURBIN_MAPS[i, j].DBX = FixedMapsInModel_TM.TURBIN_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.TURBIN_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.TURBIN_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.TURBIN_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.TURBIN_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.TURBIN_MAPS[i, j].AX[k] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.TURBIN_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.TURBIN_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.TURBIN_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Burner maps, 2 per burner.
            for (int i = 0; i < FixedMapsInModel_TM.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.BURNER_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.BURNER_MAPS[i, j].nCN = FixedMapsInModel_TM.BURNER_MAPS[i, j].nCN;
                    FixedMapsInModel.BURNER_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.BURNER_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.BURNER_MAPS[i, j].BXM = FixedMapsInModel_TM.BURNER_MAPS[i, j].BXM;
                    FixedMapsInModel.BURNER_MAPS[i, j].DBX = FixedMapsInModel_TM.BURNER_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.BURNER_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.BURNER_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.BURNER_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.BURNER_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.BURNER_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.BURNER_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.BURNER_MAPS[i, j].AX[k] = FixedMapsInModel_TM.BURNER_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.BURNER_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.BURNER_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.BURNER_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.BURNER_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.BURNER_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.BURNER_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }




            // Convergent nozzle maps, 2 per nozzle.
            for (int i = 0; i < FixedMapsInModel_TM.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZCON_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZCON_MAPS[i, j].nCN = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nCN;
                    FixedMapsInModel.NOZCON_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.NOZCON_MAPS[i, j].BXM = FixedMapsInModel_TM.NOZCON_MAPS[i, j].BXM;
                    FixedMapsInModel.NOZCON_MAPS[i, j].DBX = FixedMapsInModel_TM.NOZCON_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.NOZCON_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.NOZCON_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.NOZCON_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.NOZCON_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.NOZCON_MAPS[i, j].AX[k] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.NOZCON_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.NOZCON_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.NOZCON_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }







            // Divergent nozzle maps, 2 per nozzle.
            for (int i = 0; i < FixedMapsInModel_TM.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZDIV_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZDIV_MAPS[i, j].nCN = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nCN;
                    FixedMapsInModel.NOZDIV_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.NOZDIV_MAPS[i, j].BXM = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BXM;
                    FixedMapsInModel.NOZDIV_MAPS[i, j].DBX = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.NOZDIV_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.NOZDIV_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.NOZDIV_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.NOZDIV_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.NOZDIV_MAPS[i, j].AX[k] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.NOZDIV_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.NOZDIV_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.NOZDIV_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // The single-index map kinds start here. j indexes CN and k indexes POINTS.
            for (int i = 0; i < FixedMapsInModel_TM.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel.HETHOT_MAPS[i] = new classFixedMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel_TM.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel.HETHOT_MAPS[i].nCN = FixedMapsInModel_TM.HETHOT_MAPS[i].nCN;
                FixedMapsInModel.HETHOT_MAPS[i].nPOINTS = FixedMapsInModel_TM.HETHOT_MAPS[i].nPOINTS;
                FixedMapsInModel.HETHOT_MAPS[i].BXM = FixedMapsInModel_TM.HETHOT_MAPS[i].BXM;
                FixedMapsInModel.HETHOT_MAPS[i].DBX = FixedMapsInModel_TM.HETHOT_MAPS[i].DBX;

                int CN = FixedMapsInModel_TM.HETHOT_MAPS[i].nCN;
                int POINTS = FixedMapsInModel_TM.HETHOT_MAPS[i].nPOINTS;

                FixedMapsInModel.HETHOT_MAPS[i].AX = new double[CN];
                FixedMapsInModel.HETHOT_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel.HETHOT_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel.HETHOT_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel.HETHOT_MAPS[i].AX[j] = FixedMapsInModel_TM.HETHOT_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel.HETHOT_MAPS[i].BX[j, k] = FixedMapsInModel_TM.HETHOT_MAPS[i].BX[j, k];
                        FixedMapsInModel.HETHOT_MAPS[i].CX[j, k] = FixedMapsInModel_TM.HETHOT_MAPS[i].CX[j, k];
                        FixedMapsInModel.HETHOT_MAPS[i].DX[j, k] = FixedMapsInModel_TM.HETHOT_MAPS[i].DX[j, k];
                    }
                }
            }



            // DUCTER maps, one per entry.
            for (int i = 0; i < FixedMapsInModel_TM.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel.DUCTER_MAPS[i] = new classFixedMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel_TM.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel.DUCTER_MAPS[i].nCN = FixedMapsInModel_TM.DUCTER_MAPS[i].nCN;
                FixedMapsInModel.DUCTER_MAPS[i].nPOINTS = FixedMapsInModel_TM.DUCTER_MAPS[i].nPOINTS;
                FixedMapsInModel.DUCTER_MAPS[i].BXM = FixedMapsInModel_TM.DUCTER_MAPS[i].BXM;
                FixedMapsInModel.DUCTER_MAPS[i].DBX = FixedMapsInModel_TM.DUCTER_MAPS[i].DBX;

                int CN = FixedMapsInModel_TM.DUCTER_MAPS[i].nCN;
                int POINTS = FixedMapsInModel_TM.DUCTER_MAPS[i].nPOINTS;

                FixedMapsInModel.DUCTER_MAPS[i].AX = new double[CN];
                FixedMapsInModel.DUCTER_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel.DUCTER_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel.DUCTER_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel.DUCTER_MAPS[i].AX[j] = FixedMapsInModel_TM.DUCTER_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel.DUCTER_MAPS[i].BX[j, k] = FixedMapsInModel_TM.DUCTER_MAPS[i].BX[j, k];
                        FixedMapsInModel.DUCTER_MAPS[i].CX[j, k] = FixedMapsInModel_TM.DUCTER_MAPS[i].CX[j, k];
                        FixedMapsInModel.DUCTER_MAPS[i].DX[j, k] = FixedMapsInModel_TM.DUCTER_MAPS[i].DX[j, k];
                    }
                }
            }




            // PREMAS maps, one per entry.
            for (int i = 0; i < FixedMapsInModel_TM.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel.PREMAS_MAPS[i] = new classFixedMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel_TM.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel.PREMAS_MAPS[i].nCN = FixedMapsInModel_TM.PREMAS_MAPS[i].nCN;
                FixedMapsInModel.PREMAS_MAPS[i].nPOINTS = FixedMapsInModel_TM.PREMAS_MAPS[i].nPOINTS;
                FixedMapsInModel.PREMAS_MAPS[i].BXM = FixedMapsInModel_TM.PREMAS_MAPS[i].BXM;
                FixedMapsInModel.PREMAS_MAPS[i].DBX = FixedMapsInModel_TM.PREMAS_MAPS[i].DBX;

                int CN = FixedMapsInModel_TM.PREMAS_MAPS[i].nCN;
                int POINTS = FixedMapsInModel_TM.PREMAS_MAPS[i].nPOINTS;

                FixedMapsInModel.PREMAS_MAPS[i].AX = new double[CN];
                FixedMapsInModel.PREMAS_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel.PREMAS_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel.PREMAS_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel.PREMAS_MAPS[i].AX[j] = FixedMapsInModel_TM.PREMAS_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel.PREMAS_MAPS[i].BX[j, k] = FixedMapsInModel_TM.PREMAS_MAPS[i].BX[j, k];
                        FixedMapsInModel.PREMAS_MAPS[i].CX[j, k] = FixedMapsInModel_TM.PREMAS_MAPS[i].CX[j, k];
                        FixedMapsInModel.PREMAS_MAPS[i].DX[j, k] = FixedMapsInModel_TM.PREMAS_MAPS[i].DX[j, k];
                    }
                }
            }

            return FixedMapsInModel;
        }

        /// <summary>
        /// This rebuilds the fuel property set, sizing every array from the counts stored in the
        /// library object.
        /// </summary>
        public static classFuelProperty PassFuelPropertyTMToPythia(TURBOMATCH.classFuelProperty_TM FuelProperty_TM)
        {
            // The sizes passed here are replaced below by arrays sized from the source counts.
            // What the object finally holds therefore follows the source, not 10, 10, 28 and 71.
            classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);

            int FARsize = FuelProperty_TM.FARsize;
            int WARsize = FuelProperty_TM.WARsize;
            int Psize = FuelProperty_TM.Psize;         // Pressure list length
            int Tsize = FuelProperty_TM.Tsize;        // Temperature list length

            // The stored counts must match the array sizes set just below, because later readers
            // use these counts as loop bounds.
            FuelProperty.FARsize = FARsize;
            FuelProperty.WARsize = WARsize;
            FuelProperty.Psize = Psize;         // Pressure list length
            FuelProperty.Tsize = Tsize;        // Temperature list length

            // The new tables use the source counts exactly. For example, counts of 10, 10, 28 and
            // 71 give 10·10·28·71 = 198,800 doubles per table, and four such tables are made. No
            // storage is shared with the source.
            FuelProperty.Table_h = new double[FARsize, WARsize, Psize, Tsize];
            FuelProperty.Table_s = new double[FARsize, WARsize, Psize, Tsize];
            FuelProperty.Table_rho = new double[FARsize, WARsize, Psize, Tsize];
            FuelProperty.Table_Cp = new double[FARsize, WARsize, Psize, Tsize];

            // The axis arrays are sized to match the table dimensions. An interpolation over
            // Table_h[FAR, WAR, P, T] then finds one axis value per index.
            FuelProperty.FARs = new double[FARsize];
            FuelProperty.WARs = new double[WARsize];
            FuelProperty.Ps = new double[Psize];
            FuelProperty.Ts = new double[Tsize];

            // Here the loop order matches the index order [FAR, WAR, P, T]. Any size of zero
            // yields empty arrays, and the copy is skipped.
            for (int i = 0; i < FARsize; i++)
            {
                for (int j = 0; j < WARsize; j++)
                {
                    for (int k = 0; k < Psize; k++)
                    {
                        for (int l = 0; l < Tsize; l++)
                        {
                            FuelProperty.Table_h[i, j, k, l] = FuelProperty_TM.Table_h[i, j, k, l];
                            FuelProperty.Table_s[i, j, k, l] = FuelProperty_TM.Table_s[i, j, k, l];
                            FuelProperty.Table_rho[i, j, k, l] = FuelProperty_TM.Table_rho[i, j, k, l];
                            FuelProperty.Table_Cp[i, j, k, l] = FuelProperty_TM.Table_Cp[i, j, k, l];
                        }
                    }
                }
            }

            for (int i = 0; i < FARsize; i++)
            {
                FuelProperty.FARs[i] = FuelProperty_TM.FARs[i];
            }

            for (int i = 0; i < WARsize; i++)
            {
                FuelProperty.WARs[i] = FuelProperty_TM.WARs[i];
            }

            for (int i = 0; i < Psize; i++)
            {
                FuelProperty.Ps[i] = FuelProperty_TM.Ps[i];
            }

            for (int i = 0; i < Tsize; i++)
            {
                FuelProperty.Ts[i] = FuelProperty_TM.Ts[i];
            }

            return FuelProperty;
        }






        // Adaptvl PassMeasurementPythiaToTM  (  Due to conflict between PYTHIA and TUBOMATCH and CIMNETODE class definition's name space
        //                                      TM is used instead of TURBOMATHC like above method
        // ________________________________________________________________________________________________________________
        public static TURBOMATCH.classMeasurement_TM[] PassMeasurementPythiaToTMDLL(classMeasurement[] Measurement, int NumOfMeasurements)
        {
            // The elements are constructed first and then filled. The count must not exceed the
            // source length.
            TURBOMATCH.classMeasurement_TM[] Measurement_TM = new TURBOMATCH.classMeasurement_TM[NumOfMeasurements];
            for (int i = 0; i < NumOfMeasurements; i++)
            {
                Measurement_TM[i] = new TURBOMATCH.classMeasurement_TM();
            }

            for (int i = 0; i < NumOfMeasurements; i++)
            {
                Measurement_TM[i].SN = Measurement[i].SN;

                Measurement_TM[i].VN = Measurement[i].VN;
                Measurement_TM[i].VD = Measurement[i].VD;

                Measurement_TM[i].ThrustFlag = Measurement[i].ThrustFlag;
                Measurement_TM[i].Thrust = Measurement[i].Thrust;

                Measurement_TM[i].MDragFlag = Measurement[i].MDragFlag;
                Measurement_TM[i].MDrag = Measurement[i].MDrag;

                Measurement_TM[i].NThrustFlag = Measurement[i].NThrustFlag;
                Measurement_TM[i].NThrust = Measurement[i].NThrust;

                Measurement_TM[i].FuelFlag = Measurement[i].FuelFlag;
                Measurement_TM[i].Fuel = Measurement[i].Fuel;

                Measurement_TM[i].SpThrustFlag = Measurement[i].SpThrustFlag;
                Measurement_TM[i].SpThrust = Measurement[i].SpThrust;

                Measurement_TM[i].SFCFlag = Measurement[i].SFCFlag;
                Measurement_TM[i].SFC = Measurement[i].SFC;

                Measurement_TM[i].ShaftPowerFlag = Measurement[i].ShaftPowerFlag;
                Measurement_TM[i].ShaftPower = Measurement[i].ShaftPower;

                Measurement_TM[i].ThermalEffFlag = Measurement[i].ThermalEffFlag;
                Measurement_TM[i].ThermalEff = Measurement[i].ThermalEff;

                Measurement_TM[i].TargetValue = Measurement[i].TargetValue;

                Measurement_TM[i].PTurbinSpeedFlag = Measurement[i].PTurbinSpeedFlag;
                Measurement_TM[i].PTurbinSpeed = Measurement[i].PTurbinSpeed;

                // -----------------------------------------------------------------

                Measurement_TM[i].ThroatAreaFlag = Measurement[i].ThroatAreaFlag;
                Measurement_TM[i].ThroatArea = Measurement[i].ThroatArea;

                Measurement_TM[i].RelHumFlag = Measurement[i].RelHumFlag;
                Measurement_TM[i].RelHum = Measurement[i].RelHum;

                Measurement_TM[i].InjWFlag = Measurement[i].InjWFlag;
                Measurement_TM[i].InjW = Measurement[i].InjW;

                // Unlike the TURBOMATCH variant, no arrays are allocated here. This loop writes
                // into the arrays that the classMeasurement_TM constructor provides, which must
                // already exist with at least 5 entries.
                for (int j = 0; j < 5; j++)
                {
                    Measurement_TM[i].SpeedFlag[j] = Measurement[i].SpeedFlag[j];
                    Measurement_TM[i].CompSpeed[j] = Measurement[i].CompSpeed[j];
                    Measurement_TM[i].COMWKFlag[j] = Measurement[i].COMWKFlag[j];
                    Measurement_TM[i].COMWK[j] = Measurement[i].COMWK[j];
                }

            }

            return Measurement_TM;
        }

        /// <summary>
        /// This copies the twelve adapted scale-factor entries into a 13-slot, one-based array.
        /// </summary>
        public static TURBOMATCH.ClassODAdaptSF_TM[] PassAdaptedODSFPythiaToTMDLL(ClassODAdaptSF[] AdaptedODSF)
        {
            // As in the TURBOMATCH variant, slot 0 is constructed but never written, and the data
            // occupies slots 1 to 12.
            TURBOMATCH.ClassODAdaptSF_TM[] AdaptedODSF_TM = new TURBOMATCH.ClassODAdaptSF_TM[13];
            for (int i = 0; i < 13; i++)
            {
                AdaptedODSF_TM[i] = new TURBOMATCH.ClassODAdaptSF_TM();
            }

            // Source index i lands in slot i + 1. For example, source entry 4 goes to slot 5. At
            // least 12 source entries are required.
            for (int i = 0; i < 12; i++)
            {
                AdaptedODSF_TM[i + 1].Flag = AdaptedODSF[i].Flag;
                AdaptedODSF_TM[i + 1].BrickName = AdaptedODSF[i].BrickName;
                AdaptedODSF_TM[i + 1].Order = AdaptedODSF[i].Order;
                AdaptedODSF_TM[i + 1].AdaptedComp = AdaptedODSF[i].AdaptedComp;
                AdaptedODSF_TM[i + 1].ODSFEff_b = AdaptedODSF[i].ODSFEff_b;
                AdaptedODSF_TM[i + 1].ODSFEff_c = AdaptedODSF[i].ODSFEff_c;
                AdaptedODSF_TM[i + 1].ODSFWA_b = AdaptedODSF[i].ODSFWA_b;
                AdaptedODSF_TM[i + 1].ODSFWA_c = AdaptedODSF[i].ODSFWA_c;
                AdaptedODSF_TM[i + 1].ODSFPRDH_b = AdaptedODSF[i].ODSFPRDH_b;
                AdaptedODSF_TM[i + 1].ODSFPRDH_c = AdaptedODSF[i].ODSFPRDH_c;
            }

            return AdaptedODSF_TM;
        }

        /// <summary>
        /// This copies compressor, turbine, burner, both nozzle kinds, HETHOT, DUCTER and PREMAS
        /// maps to the TM type.
        /// </summary>
        public static TURBOMATCH.classFixedMapsInModel_TM PassFixedMapsInModelPythiaToTMDLL(classFixedMapsInModel FixedMapsInModel)
        {
            // The map arrays for the eight kinds copied below are replaced with arrays sized from
            // the source counts.
            TURBOMATCH.classFixedMapsInModel_TM FixedMapsInModel_TM = new TURBOMATCH.classFixedMapsInModel_TM(6, 6, 3, 6, 6, 6, 10, 10);

            FixedMapsInModel_TM.nCOMPRE_MAPS = FixedMapsInModel.nCOMPRE_MAPS;
            FixedMapsInModel_TM.nTURBIN_MAPS = FixedMapsInModel.nTURBIN_MAPS;
            FixedMapsInModel_TM.nBURNER_MAPS = FixedMapsInModel.nBURNER_MAPS;
            FixedMapsInModel_TM.nHETHOT_MAPS = FixedMapsInModel.nHETHOT_MAPS;
            FixedMapsInModel_TM.nNOZCON_MAPS = FixedMapsInModel.nNOZCON_MAPS;
            FixedMapsInModel_TM.nNOZDIV_MAPS = FixedMapsInModel.nNOZDIV_MAPS;
            FixedMapsInModel_TM.nDUCTER_MAPS = FixedMapsInModel.nDUCTER_MAPS;
            FixedMapsInModel_TM.nPREMAS_MAPS = FixedMapsInModel.nPREMAS_MAPS;

            // The shapes are the same as in the TURBOMATCH variant: 4 maps per compressor and 2
            // per burner, turbine and nozzle, with HETHOT, DUCTER and PREMAS one-dimensional.
            FixedMapsInModel_TM.COMPRE_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nCOMPRE_MAPS, 4];
            FixedMapsInModel_TM.BURNER_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nBURNER_MAPS, 2];
            FixedMapsInModel_TM.TURBIN_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nTURBIN_MAPS, 2];
            FixedMapsInModel_TM.HETHOT_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nHETHOT_MAPS];
            FixedMapsInModel_TM.NOZCON_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nNOZCON_MAPS, 2];
            FixedMapsInModel_TM.NOZDIV_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nNOZDIV_MAPS, 2];
            FixedMapsInModel_TM.DUCTER_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nDUCTER_MAPS];
            FixedMapsInModel_TM.PREMAS_MAPS = new TURBOMATCH.classFixedGeometryMap[FixedMapsInModel.nPREMAS_MAPS];


            // The slots are created before the fields are copied, so no entry is null when
            // accessed.
            for (int i = 0; i < FixedMapsInModel.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].nCN = FixedMapsInModel.COMPRE_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].nPOINTS = FixedMapsInModel.COMPRE_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].BXM = FixedMapsInModel.COMPRE_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].DBX = FixedMapsInModel.COMPRE_MAPS[i, j].DBX;

                    // Each map's own CN and POINTS size its arrays. The source must hold at least
                    // that many values.
                    int CN = FixedMapsInModel.COMPRE_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.COMPRE_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.COMPRE_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.COMPRE_MAPS[i, j].AX[k] = FixedMapsInModel.COMPRE_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.COMPRE_MAPS[i, j].BX[k, l] = FixedMapsInModel.COMPRE_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.COMPRE_MAPS[i, j].CX[k, l] = FixedMapsInModel.COMPRE_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.COMPRE_MAPS[i, j].DX[k, l] = FixedMapsInModel.COMPRE_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Turbine maps, 2 per turbine.
            for (int i = 0; i < FixedMapsInModel.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].nCN = FixedMapsInModel.TURBIN_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].nPOINTS = FixedMapsInModel.TURBIN_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].BXM = FixedMapsInModel.TURBIN_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].DBX = FixedMapsInModel.TURBIN_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel.TURBIN_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.TURBIN_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.TURBIN_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.TURBIN_MAPS[i, j].AX[k] = FixedMapsInModel.TURBIN_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.TURBIN_MAPS[i, j].BX[k, l] = FixedMapsInModel.TURBIN_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.TURBIN_MAPS[i, j].CX[k, l] = FixedMapsInModel.TURBIN_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.TURBIN_MAPS[i, j].DX[k, l] = FixedMapsInModel.TURBIN_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Burner maps, 2 per burner.
            for (int i = 0; i < FixedMapsInModel.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.BURNER_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].nCN = FixedMapsInModel.BURNER_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].nPOINTS = FixedMapsInModel.BURNER_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].BXM = FixedMapsInModel.BURNER_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].DBX = FixedMapsInModel.BURNER_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel.BURNER_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.BURNER_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.BURNER_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.BURNER_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.BURNER_MAPS[i, j].AX[k] = FixedMapsInModel.BURNER_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.BURNER_MAPS[i, j].BX[k, l] = FixedMapsInModel.BURNER_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.BURNER_MAPS[i, j].CX[k, l] = FixedMapsInModel.BURNER_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.BURNER_MAPS[i, j].DX[k, l] = FixedMapsInModel.BURNER_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }




            // Convergent nozzle maps, 2 per nozzle.
            for (int i = 0; i < FixedMapsInModel.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].nCN = FixedMapsInModel.NOZCON_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].nPOINTS = FixedMapsInModel.NOZCON_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].BXM = FixedMapsInModel.NOZCON_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].DBX = FixedMapsInModel.NOZCON_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel.NOZCON_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.NOZCON_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZCON_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.NOZCON_MAPS[i, j].AX[k] = FixedMapsInModel.NOZCON_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.NOZCON_MAPS[i, j].BX[k, l] = FixedMapsInModel.NOZCON_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.NOZCON_MAPS[i, j].CX[k, l] = FixedMapsInModel.NOZCON_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.NOZCON_MAPS[i, j].DX[k, l] = FixedMapsInModel.NOZCON_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }







            // Divergent nozzle maps, 2 per nozzle.
            for (int i = 0; i < FixedMapsInModel.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j] = new TURBOMATCH.classFixedGeometryMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nCN = FixedMapsInModel.NOZDIV_MAPS[i, j].nCN;
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nPOINTS = FixedMapsInModel.NOZDIV_MAPS[i, j].nPOINTS;
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BXM = FixedMapsInModel.NOZDIV_MAPS[i, j].BXM;
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DBX = FixedMapsInModel.NOZDIV_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel.NOZDIV_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel.NOZDIV_MAPS[i, j].nPOINTS;

                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel_TM.NOZDIV_MAPS[i, j].AX[k] = FixedMapsInModel.NOZDIV_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BX[k, l] = FixedMapsInModel.NOZDIV_MAPS[i, j].BX[k, l];
                            FixedMapsInModel_TM.NOZDIV_MAPS[i, j].CX[k, l] = FixedMapsInModel.NOZDIV_MAPS[i, j].CX[k, l];
                            FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DX[k, l] = FixedMapsInModel.NOZDIV_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // HETHOT maps are one-dimensional.
            for (int i = 0; i < FixedMapsInModel.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel_TM.HETHOT_MAPS[i] = new TURBOMATCH.classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel_TM.HETHOT_MAPS[i].nCN = FixedMapsInModel.HETHOT_MAPS[i].nCN;
                FixedMapsInModel_TM.HETHOT_MAPS[i].nPOINTS = FixedMapsInModel.HETHOT_MAPS[i].nPOINTS;
                FixedMapsInModel_TM.HETHOT_MAPS[i].BXM = FixedMapsInModel.HETHOT_MAPS[i].BXM;
                FixedMapsInModel_TM.HETHOT_MAPS[i].DBX = FixedMapsInModel.HETHOT_MAPS[i].DBX;

                int CN = FixedMapsInModel.HETHOT_MAPS[i].nCN;
                int POINTS = FixedMapsInModel.HETHOT_MAPS[i].nPOINTS;

                FixedMapsInModel_TM.HETHOT_MAPS[i].AX = new double[CN];
                FixedMapsInModel_TM.HETHOT_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel_TM.HETHOT_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel_TM.HETHOT_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel_TM.HETHOT_MAPS[i].AX[j] = FixedMapsInModel.HETHOT_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel_TM.HETHOT_MAPS[i].BX[j, k] = FixedMapsInModel.HETHOT_MAPS[i].BX[j, k];
                        FixedMapsInModel_TM.HETHOT_MAPS[i].CX[j, k] = FixedMapsInModel.HETHOT_MAPS[i].CX[j, k];
                        FixedMapsInModel_TM.HETHOT_MAPS[i].DX[j, k] = FixedMapsInModel.HETHOT_MAPS[i].DX[j, k];
                    }
                }
            }

            // DUCTER maps are one per entry and use the same single-index pattern as HETHOT.
            for (int i = 0; i < FixedMapsInModel.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel_TM.DUCTER_MAPS[i] = new TURBOMATCH.classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel_TM.DUCTER_MAPS[i].nCN = FixedMapsInModel.DUCTER_MAPS[i].nCN;
                FixedMapsInModel_TM.DUCTER_MAPS[i].nPOINTS = FixedMapsInModel.DUCTER_MAPS[i].nPOINTS;
                FixedMapsInModel_TM.DUCTER_MAPS[i].BXM = FixedMapsInModel.DUCTER_MAPS[i].BXM;
                FixedMapsInModel_TM.DUCTER_MAPS[i].DBX = FixedMapsInModel.DUCTER_MAPS[i].DBX;

                int CN = FixedMapsInModel.DUCTER_MAPS[i].nCN;
                int POINTS = FixedMapsInModel.DUCTER_MAPS[i].nPOINTS;

                FixedMapsInModel_TM.DUCTER_MAPS[i].AX = new double[CN];
                FixedMapsInModel_TM.DUCTER_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel_TM.DUCTER_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel_TM.DUCTER_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel_TM.DUCTER_MAPS[i].AX[j] = FixedMapsInModel.DUCTER_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel_TM.DUCTER_MAPS[i].BX[j, k] = FixedMapsInModel.DUCTER_MAPS[i].BX[j, k];
                        FixedMapsInModel_TM.DUCTER_MAPS[i].CX[j, k] = FixedMapsInModel.DUCTER_MAPS[i].CX[j, k];
                        FixedMapsInModel_TM.DUCTER_MAPS[i].DX[j, k] = FixedMapsInModel.DUCTER_MAPS[i].DX[j, k];
                    }
                }
            }




            // PREMAS maps are one per entry and use the same single-index pattern as HETHOT.
            for (int i = 0; i < FixedMapsInModel.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel_TM.PREMAS_MAPS[i] = new TURBOMATCH.classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel_TM.PREMAS_MAPS[i].nCN = FixedMapsInModel.PREMAS_MAPS[i].nCN;
                FixedMapsInModel_TM.PREMAS_MAPS[i].nPOINTS = FixedMapsInModel.PREMAS_MAPS[i].nPOINTS;
                FixedMapsInModel_TM.PREMAS_MAPS[i].BXM = FixedMapsInModel.PREMAS_MAPS[i].BXM;
                FixedMapsInModel_TM.PREMAS_MAPS[i].DBX = FixedMapsInModel.PREMAS_MAPS[i].DBX;

                int CN = FixedMapsInModel.PREMAS_MAPS[i].nCN;
                int POINTS = FixedMapsInModel.PREMAS_MAPS[i].nPOINTS;

                FixedMapsInModel_TM.PREMAS_MAPS[i].AX = new double[CN];
                FixedMapsInModel_TM.PREMAS_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel_TM.PREMAS_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel_TM.PREMAS_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel_TM.PREMAS_MAPS[i].AX[j] = FixedMapsInModel.PREMAS_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel_TM.PREMAS_MAPS[i].BX[j, k] = FixedMapsInModel.PREMAS_MAPS[i].BX[j, k];
                        FixedMapsInModel_TM.PREMAS_MAPS[i].CX[j, k] = FixedMapsInModel.PREMAS_MAPS[i].CX[j, k];
                        FixedMapsInModel_TM.PREMAS_MAPS[i].DX[j, k] = FixedMapsInModel.PREMAS_MAPS[i].DX[j, k];
                    }
                }
            }

            return FixedMapsInModel_TM;
        }

        /// <summary>
        /// This is the same copy as PassFuelPropertyPythiaToTM, but for the TM type.
        /// </summary>
        public static TURBOMATCH.classFuelProperty_TM PassFuelPropertyPythiaToTMDLL(classFuelProperty FuelProperty)
        {
            int FARsize = FuelProperty.FARsize;
            int WARsize = FuelProperty.WARsize;
            int Psize = FuelProperty.Psize;         // Pressure list length
            int Tsize = FuelProperty.Tsize;        // Temperature list length

            // The copy loops below rely on this constructor allocating the axis arrays and the
            // four [FAR, WAR, P, T] tables with at least the given sizes.
            TURBOMATCH.classFuelProperty_TM FuelProperty_TM = new TURBOMATCH.classFuelProperty_TM(FARsize, WARsize, Psize, Tsize);
            FuelProperty_TM.FARsize = FuelProperty.FARsize;
            FuelProperty_TM.WARsize = FuelProperty.WARsize;
            FuelProperty_TM.Psize = FuelProperty.Psize;         // Pressure list length
            FuelProperty_TM.Tsize = FuelProperty.Tsize;        // Temperature list length

            for (int i = 0; i < FARsize; i++)
            {
                FuelProperty_TM.FARs[i] = FuelProperty.FARs[i];
            }

            for (int i = 0; i < WARsize; i++)
            {
                FuelProperty_TM.WARs[i] = FuelProperty.WARs[i];
            }

            for (int i = 0; i < Psize; i++)
            {
                FuelProperty_TM.Ps[i] = FuelProperty.Ps[i];
            }

            for (int i = 0; i < Tsize; i++)
            {
                FuelProperty_TM.Ts[i] = FuelProperty.Ts[i];
            }

            // The outer loop runs over T and the inner one over P, yet the indices are [i, j, l,
            // k] in [FAR, WAR, P, T] order. This mirrors the copy in the TURBOMATCH variant, so
            // element positions are preserved.
            for (int i = 0; i < FARsize; i++)
            {
                for (int j = 0; j < WARsize; j++)
                {
                    for (int k = 0; k < Tsize; k++)
                    {
                        for (int l = 0; l < Psize; l++)
                        {
                            FuelProperty_TM.Table_h[i, j, l, k] = FuelProperty.Table_h[i, j, l, k];
                            FuelProperty_TM.Table_s[i, j, l, k] = FuelProperty.Table_s[i, j, l, k];
                            FuelProperty_TM.Table_rho[i, j, l, k] = FuelProperty.Table_rho[i, j, l, k];
                            FuelProperty_TM.Table_Cp[i, j, l, k] = FuelProperty.Table_Cp[i, j, l, k];
                        }
                    }
                }
            }

            return FuelProperty_TM;
        }






        // Adaptvl PassMeasurementTMToPythia  (  Due to conflict between PYTHIA and TUBOMATHC and CIMNETODE class definition's name space
        //                                      TM is used instead of TURBOMATHC like above method
        // ________________________________________________________________________________________________________________
        public static classMeasurement[] PassMeasurementTMDLLToPythia(TURBOMATCH.classMeasurement_TM[] Measurement_TM, int NumOfMeasurements)
        {
            // This is the reverse copy from the TM measurement type. The count must not exceed the
            // length of the input array.
            classMeasurement[] Measurement = new classMeasurement[NumOfMeasurements];
            for (int i = 0; i < NumOfMeasurements; i++)
            {
                Measurement[i] = new classMeasurement();
            }
            
            for (int i = 0; i < NumOfMeasurements; i++)
            {
                Measurement[i].SN = Measurement_TM[i].SN;

                Measurement[i].VN = Measurement_TM[i].VN;
                Measurement[i].VD = Measurement_TM[i].VD;

                Measurement[i].ThrustFlag = Measurement_TM[i].ThrustFlag;
                Measurement[i].Thrust = Measurement_TM[i].Thrust;

                Measurement[i].MDragFlag = Measurement_TM[i].MDragFlag;
                Measurement[i].MDrag = Measurement_TM[i].MDrag;

                Measurement[i].NThrustFlag = Measurement_TM[i].NThrustFlag;
                Measurement[i].NThrust = Measurement_TM[i].NThrust;

                Measurement[i].FuelFlag = Measurement_TM[i].FuelFlag;
                Measurement[i].Fuel = Measurement_TM[i].Fuel;

                Measurement[i].SpThrustFlag = Measurement_TM[i].SpThrustFlag;
                Measurement[i].SpThrust = Measurement_TM[i].SpThrust;

                Measurement[i].SFCFlag = Measurement_TM[i].SFCFlag;
                Measurement[i].SFC = Measurement_TM[i].SFC;

                Measurement[i].ShaftPowerFlag = Measurement_TM[i].ShaftPowerFlag;
                Measurement[i].ShaftPower = Measurement_TM[i].ShaftPower;

                Measurement[i].ThermalEffFlag = Measurement_TM[i].ThermalEffFlag;
                Measurement[i].ThermalEff = Measurement_TM[i].ThermalEff;

                Measurement[i].TargetValue = Measurement_TM[i].TargetValue;

                Measurement[i].PTurbinSpeedFlag = Measurement_TM[i].PTurbinSpeedFlag;
                Measurement[i].PTurbinSpeed = Measurement_TM[i].PTurbinSpeed;

                Measurement[i].ThroatAreaFlag = Measurement_TM[i].ThroatAreaFlag;
                Measurement[i].ThroatArea = Measurement_TM[i].ThroatArea;

                Measurement[i].RelHumFlag = Measurement_TM[i].RelHumFlag;
                Measurement[i].RelHum = Measurement_TM[i].RelHum;

                Measurement[i].InjWFlag = Measurement_TM[i].InjWFlag;
                Measurement[i].InjW = Measurement_TM[i].InjW;

                // The arrays are always allocated anew with 5 entries, and the source arrays must
                // be at least that long.
                Measurement[i].SpeedFlag = new int[5];
                Measurement[i].CompSpeed = new double[5];
                Measurement[i].COMWKFlag = new int[5];
                Measurement[i].COMWK = new double[5];
                // Slot j keeps the same meaning in both directions.
                for (int j = 0; j < 5; j++)
                {
                    Measurement[i].SpeedFlag[j] = Measurement_TM[i].SpeedFlag[j];
                    Measurement[i].CompSpeed[j] = Measurement_TM[i].CompSpeed[j];
                    Measurement[i].COMWKFlag[j] = Measurement_TM[i].COMWKFlag[j];
                    Measurement[i].COMWK[j] = Measurement_TM[i].COMWK[j];
                }
            }

            return Measurement;
        }

        /// <summary>
        /// This is the reverse of the TM map copy. All eight map kinds are read back.
        /// </summary>
        public static classFixedMapsInModel PassFixedMapsInModelTMDLLToPythia(TURBOMATCH.classFixedMapsInModel_TM FixedMapsInModel_TM)
        {
            // Each map array is replaced below, using the counts read from the source, so the
            // constructor sizes do not limit the result.
            classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

            FixedMapsInModel.nCOMPRE_MAPS = FixedMapsInModel_TM.nCOMPRE_MAPS;
            FixedMapsInModel.nTURBIN_MAPS = FixedMapsInModel_TM.nTURBIN_MAPS;
            FixedMapsInModel.nBURNER_MAPS = FixedMapsInModel_TM.nBURNER_MAPS;
            FixedMapsInModel.nHETHOT_MAPS = FixedMapsInModel_TM.nHETHOT_MAPS;
            FixedMapsInModel.nNOZCON_MAPS = FixedMapsInModel_TM.nNOZCON_MAPS;
            FixedMapsInModel.nNOZDIV_MAPS = FixedMapsInModel_TM.nNOZDIV_MAPS;
            FixedMapsInModel.nDUCTER_MAPS = FixedMapsInModel_TM.nDUCTER_MAPS;
            FixedMapsInModel.nPREMAS_MAPS = FixedMapsInModel_TM.nPREMAS_MAPS;

            FixedMapsInModel.COMPRE_MAPS = new classFixedMap[FixedMapsInModel_TM.nCOMPRE_MAPS, 4];
            FixedMapsInModel.BURNER_MAPS = new classFixedMap[FixedMapsInModel_TM.nBURNER_MAPS, 2];
            FixedMapsInModel.TURBIN_MAPS = new classFixedMap[FixedMapsInModel_TM.nTURBIN_MAPS, 2];
            FixedMapsInModel.HETHOT_MAPS = new classFixedMap[FixedMapsInModel_TM.nHETHOT_MAPS];
            FixedMapsInModel.NOZCON_MAPS = new classFixedMap[FixedMapsInModel_TM.nNOZCON_MAPS, 2];
            FixedMapsInModel.NOZDIV_MAPS = new classFixedMap[FixedMapsInModel_TM.nNOZDIV_MAPS, 2];
            FixedMapsInModel.DUCTER_MAPS = new classFixedMap[FixedMapsInModel_TM.nDUCTER_MAPS];
            FixedMapsInModel.PREMAS_MAPS = new classFixedMap[FixedMapsInModel_TM.nPREMAS_MAPS];


            // The slots are created first and filled in the next loop. A count of zero skips both.
            for (int i = 0; i < FixedMapsInModel_TM.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    FixedMapsInModel.COMPRE_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    FixedMapsInModel.COMPRE_MAPS[i, j].nCN = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nCN;
                    FixedMapsInModel.COMPRE_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.COMPRE_MAPS[i, j].BXM = FixedMapsInModel_TM.COMPRE_MAPS[i, j].BXM;
                    FixedMapsInModel.COMPRE_MAPS[i, j].DBX = FixedMapsInModel_TM.COMPRE_MAPS[i, j].DBX;

                    // The sizes are read from the library-side map and used to allocate fresh,
                    // unshared arrays.
                    int CN = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.COMPRE_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.COMPRE_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.COMPRE_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.COMPRE_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.COMPRE_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.COMPRE_MAPS[i, j].AX[k] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.COMPRE_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.COMPRE_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.COMPRE_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.COMPRE_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Turbine maps, 2 per turbine.
            for (int i = 0; i < FixedMapsInModel_TM.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.TURBIN_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.TURBIN_MAPS[i, j].nCN = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nCN;
                    FixedMapsInModel.TURBIN_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.TURBIN_MAPS[i, j].BXM = FixedMapsInModel_TM.TURBIN_MAPS[i, j].BXM;
                    FixedMapsInModel.TURBIN_MAPS[i, j].DBX = FixedMapsInModel_TM.TURBIN_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.TURBIN_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.TURBIN_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.TURBIN_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.TURBIN_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.TURBIN_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.TURBIN_MAPS[i, j].AX[k] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.TURBIN_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.TURBIN_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.TURBIN_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.TURBIN_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // Burner maps, 2 per burner.
            for (int i = 0; i < FixedMapsInModel_TM.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.BURNER_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.BURNER_MAPS[i, j].nCN = FixedMapsInModel_TM.BURNER_MAPS[i, j].nCN;
                    FixedMapsInModel.BURNER_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.BURNER_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.BURNER_MAPS[i, j].BXM = FixedMapsInModel_TM.BURNER_MAPS[i, j].BXM;
                    FixedMapsInModel.BURNER_MAPS[i, j].DBX = FixedMapsInModel_TM.BURNER_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.BURNER_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.BURNER_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.BURNER_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.BURNER_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.BURNER_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.BURNER_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.BURNER_MAPS[i, j].AX[k] = FixedMapsInModel_TM.BURNER_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.BURNER_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.BURNER_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.BURNER_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.BURNER_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.BURNER_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.BURNER_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }




            // Convergent nozzle maps, 2 per nozzle.
            for (int i = 0; i < FixedMapsInModel_TM.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZCON_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZCON_MAPS[i, j].nCN = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nCN;
                    FixedMapsInModel.NOZCON_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.NOZCON_MAPS[i, j].BXM = FixedMapsInModel_TM.NOZCON_MAPS[i, j].BXM;
                    FixedMapsInModel.NOZCON_MAPS[i, j].DBX = FixedMapsInModel_TM.NOZCON_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.NOZCON_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.NOZCON_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.NOZCON_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.NOZCON_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.NOZCON_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.NOZCON_MAPS[i, j].AX[k] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.NOZCON_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.NOZCON_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.NOZCON_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.NOZCON_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }







	        // Divergent nozzle maps, 2 per nozzle.
	        for (int i = 0; i < FixedMapsInModel_TM.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZDIV_MAPS[i, j] = new classFixedMap(20, 20);
                }
            }

            for (int i = 0; i < FixedMapsInModel_TM.nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FixedMapsInModel.NOZDIV_MAPS[i, j].nCN = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nCN;
                    FixedMapsInModel.NOZDIV_MAPS[i, j].nPOINTS = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nPOINTS;
                    FixedMapsInModel.NOZDIV_MAPS[i, j].BXM = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BXM;
                    FixedMapsInModel.NOZDIV_MAPS[i, j].DBX = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DBX;

                    int CN = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nCN;
                    int POINTS = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].nPOINTS;

                    FixedMapsInModel.NOZDIV_MAPS[i, j].AX = new double[CN];
                    FixedMapsInModel.NOZDIV_MAPS[i, j].BX = new double[CN, POINTS];
                    FixedMapsInModel.NOZDIV_MAPS[i, j].CX = new double[CN, POINTS];
                    FixedMapsInModel.NOZDIV_MAPS[i, j].DX = new double[CN, POINTS];
                    for (int k = 0; k < CN; k++)
                    {
                        FixedMapsInModel.NOZDIV_MAPS[i, j].AX[k] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].AX[k];
                        for (int l = 0; l < POINTS; l++)
                        {
                            FixedMapsInModel.NOZDIV_MAPS[i, j].BX[k, l] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].BX[k, l];
                            FixedMapsInModel.NOZDIV_MAPS[i, j].CX[k, l] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].CX[k, l];
                            FixedMapsInModel.NOZDIV_MAPS[i, j].DX[k, l] = FixedMapsInModel_TM.NOZDIV_MAPS[i, j].DX[k, l];
                        }
                    }
                }
            }



            // HETHOT maps, one per entry. j indexes CN and k indexes POINTS.
            for (int i = 0; i < FixedMapsInModel_TM.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel.HETHOT_MAPS[i] = new classFixedMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel_TM.nHETHOT_MAPS; i++)
            {
                FixedMapsInModel.HETHOT_MAPS[i].nCN = FixedMapsInModel_TM.HETHOT_MAPS[i].nCN;
                FixedMapsInModel.HETHOT_MAPS[i].nPOINTS = FixedMapsInModel_TM.HETHOT_MAPS[i].nPOINTS;
                FixedMapsInModel.HETHOT_MAPS[i].BXM = FixedMapsInModel_TM.HETHOT_MAPS[i].BXM;
                FixedMapsInModel.HETHOT_MAPS[i].DBX = FixedMapsInModel_TM.HETHOT_MAPS[i].DBX;

                int CN = FixedMapsInModel_TM.HETHOT_MAPS[i].nCN;
                int POINTS = FixedMapsInModel_TM.HETHOT_MAPS[i].nPOINTS;

                FixedMapsInModel.HETHOT_MAPS[i].AX = new double[CN];
                FixedMapsInModel.HETHOT_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel.HETHOT_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel.HETHOT_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel.HETHOT_MAPS[i].AX[j] = FixedMapsInModel_TM.HETHOT_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel.HETHOT_MAPS[i].BX[j, k] = FixedMapsInModel_TM.HETHOT_MAPS[i].BX[j, k];
                        FixedMapsInModel.HETHOT_MAPS[i].CX[j, k] = FixedMapsInModel_TM.HETHOT_MAPS[i].CX[j, k];
                        FixedMapsInModel.HETHOT_MAPS[i].DX[j, k] = FixedMapsInModel_TM.HETHOT_MAPS[i].DX[j, k];
                    }
                }
            }



            // DUCTER maps, one per entry.
            for (int i = 0; i < FixedMapsInModel_TM.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel.DUCTER_MAPS[i] = new classFixedMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel_TM.nDUCTER_MAPS; i++)
            {
                FixedMapsInModel.DUCTER_MAPS[i].nCN = FixedMapsInModel_TM.DUCTER_MAPS[i].nCN;
                FixedMapsInModel.DUCTER_MAPS[i].nPOINTS = FixedMapsInModel_TM.DUCTER_MAPS[i].nPOINTS;
                FixedMapsInModel.DUCTER_MAPS[i].BXM = FixedMapsInModel_TM.DUCTER_MAPS[i].BXM;
                FixedMapsInModel.DUCTER_MAPS[i].DBX = FixedMapsInModel_TM.DUCTER_MAPS[i].DBX;

                int CN = FixedMapsInModel_TM.DUCTER_MAPS[i].nCN;
                int POINTS = FixedMapsInModel_TM.DUCTER_MAPS[i].nPOINTS;

                FixedMapsInModel.DUCTER_MAPS[i].AX = new double[CN];
                FixedMapsInModel.DUCTER_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel.DUCTER_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel.DUCTER_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel.DUCTER_MAPS[i].AX[j] = FixedMapsInModel_TM.DUCTER_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel.DUCTER_MAPS[i].BX[j, k] = FixedMapsInModel_TM.DUCTER_MAPS[i].BX[j, k];
                        FixedMapsInModel.DUCTER_MAPS[i].CX[j, k] = FixedMapsInModel_TM.DUCTER_MAPS[i].CX[j, k];
                        FixedMapsInModel.DUCTER_MAPS[i].DX[j, k] = FixedMapsInModel_TM.DUCTER_MAPS[i].DX[j, k];
                    }
                }
            }




            // PREMAS maps, one per entry.
            for (int i = 0; i < FixedMapsInModel_TM.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel.PREMAS_MAPS[i] = new classFixedMap(20, 20);
            }

            for (int i = 0; i < FixedMapsInModel_TM.nPREMAS_MAPS; i++)
            {
                FixedMapsInModel.PREMAS_MAPS[i].nCN = FixedMapsInModel_TM.PREMAS_MAPS[i].nCN;
                FixedMapsInModel.PREMAS_MAPS[i].nPOINTS = FixedMapsInModel_TM.PREMAS_MAPS[i].nPOINTS;
                FixedMapsInModel.PREMAS_MAPS[i].BXM = FixedMapsInModel_TM.PREMAS_MAPS[i].BXM;
                FixedMapsInModel.PREMAS_MAPS[i].DBX = FixedMapsInModel_TM.PREMAS_MAPS[i].DBX;

                int CN = FixedMapsInModel_TM.PREMAS_MAPS[i].nCN;
                int POINTS = FixedMapsInModel_TM.PREMAS_MAPS[i].nPOINTS;

                FixedMapsInModel.PREMAS_MAPS[i].AX = new double[CN];
                FixedMapsInModel.PREMAS_MAPS[i].BX = new double[CN, POINTS];
                FixedMapsInModel.PREMAS_MAPS[i].CX = new double[CN, POINTS];
                FixedMapsInModel.PREMAS_MAPS[i].DX = new double[CN, POINTS];
                for (int j = 0; j < CN; j++)
                {
                    FixedMapsInModel.PREMAS_MAPS[i].AX[j] = FixedMapsInModel_TM.PREMAS_MAPS[i].AX[j];
                    for (int k = 0; k < POINTS; k++)
                    {
                        FixedMapsInModel.PREMAS_MAPS[i].BX[j, k] = FixedMapsInModel_TM.PREMAS_MAPS[i].BX[j, k];
                        FixedMapsInModel.PREMAS_MAPS[i].CX[j, k] = FixedMapsInModel_TM.PREMAS_MAPS[i].CX[j, k];
                        FixedMapsInModel.PREMAS_MAPS[i].DX[j, k] = FixedMapsInModel_TM.PREMAS_MAPS[i].DX[j, k];
                    }
                }
            }

            return FixedMapsInModel;
        }

        /// <summary>
        /// This is the same reverse copy as PassFuelPropertyTMToPythia, but from the TM type.
        /// </summary>
        public static classFuelProperty PassFuelPropertyTMDLLToPythia(TURBOMATCH.classFuelProperty_TM FuelProperty_TM)
        {
            // Every table and axis array built by this constructor is reassigned below with sizes
            // taken from the source counts.
            classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);

            int FARsize = FuelProperty_TM.FARsize;
            int WARsize = FuelProperty_TM.WARsize;
            int Psize = FuelProperty_TM.Psize;         // Pressure list length
            int Tsize = FuelProperty_TM.Tsize;        // Temperature list length

            // The counts are stored first and then used to size every array, so counts and lengths
            // agree.
            FuelProperty.FARsize = FARsize;
            FuelProperty.WARsize = WARsize;
            FuelProperty.Psize = Psize;         // Pressure list length
            FuelProperty.Tsize = Tsize;        // Temperature list length

            // The table is allocated from the source counts, with the same [FAR, WAR, P, T] order
            // as the source. The copy is a deep copy, so editing the result later does not touch
            // the library's object.
            FuelProperty.Table_h = new double[FARsize, WARsize, Psize, Tsize];
            FuelProperty.Table_s = new double[FARsize, WARsize, Psize, Tsize];
            FuelProperty.Table_rho = new double[FARsize, WARsize, Psize, Tsize];
            FuelProperty.Table_Cp = new double[FARsize, WARsize, Psize, Tsize];

            // Each axis length equals the matching table dimension, so index i on an axis and
            // index i in that dimension of the tables describe the same point.
            FuelProperty.FARs = new double[FARsize];
            FuelProperty.WARs = new double[WARsize];
            FuelProperty.Ps = new double[Psize];
            FuelProperty.Ts = new double[Tsize];

            // The loops use the source counts as bounds. The source tables and axes must be at
            // least that large in each dimension.
            for (int i = 0; i < FARsize; i++)
            {
                for (int j = 0; j < WARsize; j++)
                {
                    for (int k = 0; k < Psize; k++)
                    {
                        for (int l = 0; l < Tsize; l++)
                        {
                            FuelProperty.Table_h[i, j, k, l] = FuelProperty_TM.Table_h[i, j, k, l];
                            FuelProperty.Table_s[i, j, k, l] = FuelProperty_TM.Table_s[i, j, k, l];
                            FuelProperty.Table_rho[i, j, k, l] = FuelProperty_TM.Table_rho[i, j, k, l];
                            FuelProperty.Table_Cp[i, j, k, l] = FuelProperty_TM.Table_Cp[i, j, k, l];
                        }
                    }
                }
            }

            for (int i = 0; i < FARsize; i++)
            {
                FuelProperty.FARs[i] = FuelProperty_TM.FARs[i];
            }

            for (int i = 0; i < WARsize; i++)
            {
                FuelProperty.WARs[i] = FuelProperty_TM.WARs[i];
            }

            for (int i = 0; i < Psize; i++)
            {
                FuelProperty.Ps[i] = FuelProperty_TM.Ps[i];
            }

            for (int i = 0; i < Tsize; i++)
            {
                FuelProperty.Ts[i] = FuelProperty_TM.Ts[i];
            }

            return FuelProperty;
        }
    }
}
