/*
 * Holds the data of one turbine brick: its brick numbers and data, scale factors, current map
 * values, work and power figures, and its inlet and outlet stations. The BrickNumber and BrickData
 * arrays are sized by Constants.MaxBD_TURBIN. The constructor gives every field a starting value,
 * so a new instance has no null references.
 */
namespace TURBOMATCH
{
    public class classTURBIN
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public double COMWK;
        public double WorkPower;
        public double PCN;
        public double WorkPowerDP;
        public double TFFdp;
        public double DHactual;
        public double DHfromMap;
        public double CNdp;
        public double PTShaftSpeed;
        public double DPsfCN;
        public double DPsfTF;
        public double DPsfDH;
        public double DPsfETA;
        public double ADsfTF;
        public double ADsfDH;
        public double ADsfETA;
        public double sfCN;
        public double sfTF;
        public double sfDH;
        public double sfETA;
        public double ShaftLoss;
        public double TF;
        public double DH;
        public double ETA;
        public double ShaftPowerReferred;
        public double BackPressure;
        public double Load;
        public double TURWK;
        public double AUXWK;
        public classStationFull Inlet;
        public classStationFull Outlet;
        public int[] VariableAddress;
        public int NER;
        public double ER1;
        public double ER2;

        public classTURBIN()
        {
            Name = "";
            // 4 is ETURBIN in EBrickType, counting from EINTAKE = 1.
            Type = 4;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_TURBIN];
            BrickData = new double[Constants.MaxBD_TURBIN];
            COMWK = 0.0;
            // WorkPowerDP and WorkPower start at -1.0, unlike the other numeric fields, which
            // start at 0.0.
            WorkPowerDP = -1.0;
            PCN = 0.0;
            WorkPower = -1.0;
            TFFdp = 0.0;
            DHactual = 0.0;
            DHfromMap = 0.0;
            CNdp = 0.0;
            PTShaftSpeed = 0.0;
            // All DPsf, ADsf and sf factors start at 1.0, the value that leaves a quantity
            // unchanged when multiplied.
            DPsfCN = 1.0;
            DPsfTF = 1.0;
            DPsfDH = 1.0;
            DPsfETA = 1.0;
            ADsfTF = 1.0;
            ADsfDH = 1.0;
            ADsfETA = 1.0;
            sfCN = 1.0;
            sfTF = 1.0;
            sfDH = 1.0;
            sfETA = 1.0;
            ShaftLoss = 0.0;
            TF = 0.0;
            DH = 0.0;
            ETA = 0.0;
            ShaftPowerReferred = 0.0;
            BackPressure = 0.0;
            Load = 0.0;
            TURWK = 0.0;
            AUXWK = 0.0;
            // Each turbine gets its own inlet and outlet station objects, each with its own front
            // and back brick records.
            Inlet = new classStationFull();
            Outlet = new classStationFull();
	    // Three addresses, all zero until assigned.
	    VariableAddress = new int[3];
	    // NER is 2, matching the two values ER1 and ER2 that follow.
	    NER = 2;
	    ER1=0.0;
	    ER2=0.0;
        }
    }
}
