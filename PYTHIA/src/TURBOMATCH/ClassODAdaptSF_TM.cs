/*
 * Keeps per-brick settings in three groups, Eff, WA and PRDH. Each group has coefficients a, b and
 * c with a lower and upper bound for each, alongside Flag, BrickName, Order and AdaptedComp. The
 * constructor gives every group the same start: a is 1, b and c are 0, and each bound equals its
 * coefficient.
 */
using System;

namespace TURBOMATCH
{
    /// <summary>
    /// The attribute lets the runtime's serializers store these public fields, so renaming,
    /// removing or retyping one changes the stored form that saved data was written in.
    /// </summary>
    [Serializable()]
    public class ClassODAdaptSF_TM
    { 
        public int Flag;
        public string BrickName;
        public int Order;
        public int AdaptedComp;
        public double ODSFEff_a;
        public double ODSFEff_b;
        public double ODSFEff_c;
        public double ODSFEff_Lower_a;
        public double ODSFEff_Upper_a;
        public double ODSFEff_Lower_b;
        public double ODSFEff_Upper_b;
        public double ODSFEff_Lower_c;
        public double ODSFEff_Upper_c;
        public double ODSFWA_a;
        public double ODSFWA_b;
        public double ODSFWA_c;
        public double ODSFWA_Lower_a;
        public double ODSFWA_Upper_a;
        public double ODSFWA_Lower_b;
        public double ODSFWA_Upper_b;
        public double ODSFWA_Lower_c;
        public double ODSFWA_Upper_c;
        public double ODSFPRDH_a;
        public double ODSFPRDH_b;
        public double ODSFPRDH_c;
        public double ODSFPRDH_Lower_a;
        public double ODSFPRDH_Upper_a;
        public double ODSFPRDH_Lower_b;
        public double ODSFPRDH_Upper_b;
        public double ODSFPRDH_Lower_c;
        public double ODSFPRDH_Upper_c;

        public ClassODAdaptSF_TM()
        {
            Flag = 0;
            BrickName = "";
            Order = 0;
            AdaptedComp = 0;
            ODSFEff_a = 1;
            ODSFEff_b = 0;
            ODSFEff_c = 0;
            // Lower and upper bounds start equal, so each range is zero wide until set: 1 to 1 for
            // a, and 0 to 0 for b and c.
            ODSFEff_Lower_a = 1;
            ODSFEff_Upper_a = 1;
            ODSFEff_Lower_b = 0;
            ODSFEff_Upper_b = 0;
            ODSFEff_Lower_c = 0;
            ODSFEff_Upper_c = 0;
            ODSFWA_a = 1;
            ODSFWA_b = 0;
            ODSFWA_c = 0;
            ODSFWA_Lower_a = 1;
            ODSFWA_Upper_a = 1;
            ODSFWA_Lower_b = 0;
            ODSFWA_Upper_b = 0;
            ODSFWA_Lower_c = 0;
            ODSFWA_Upper_c = 0;
            ODSFPRDH_a = 1;
            ODSFPRDH_b = 0;
            ODSFPRDH_c = 0;
            ODSFPRDH_Lower_a = 1;
            ODSFPRDH_Upper_a = 1;
            ODSFPRDH_Lower_b = 0;
            ODSFPRDH_Upper_b = 0;
            ODSFPRDH_Lower_c = 0;
            ODSFPRDH_Upper_c = 0;
        }
    }
}
