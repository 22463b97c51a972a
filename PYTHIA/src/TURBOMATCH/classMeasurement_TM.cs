/*
 * Holds one set of measured engine values for the match. Each quantity sits next to an int flag of
 * the same name, and the speeds and compressor works are kept per index in five-slot arrays. The
 * constructor zeroes every flag and value, so a new instance carries no measurement until fields
 * are set.
 */
using System;

namespace TURBOMATCH
{
    /// <summary>
    /// Lets .NET serialization handle instances; every field is a primitive or an array of
    /// primitives, so all of them are included.
    /// </summary>
    [Serializable]
    public class classMeasurement_TM
    {
        public int SN;
        public int VN;
        public double VD;
        /// <summary>
        /// SpeedFlag and CompSpeed are parallel: the flag at index i belongs to the speed at the
        /// same index.
        /// </summary>
        public int[] SpeedFlag;
        public double[] CompSpeed;
        public int ThrustFlag;
        public double Thrust;
        public int MDragFlag;
        public double MDrag;
        public int NThrustFlag;
        public double NThrust;
        public int FuelFlag;
        public double Fuel;
        public int SpThrustFlag;
        public double SpThrust;
        public int SFCFlag;
        public double SFC;
        public int ShaftPowerFlag;
        public double ShaftPower;
        public int ThermalEffFlag;
        public double ThermalEff;
        /// <summary>
        /// TargetValue is the only scalar measurement here with no flag beside it.
        /// </summary>
        public double TargetValue;
        /// <summary>
        /// COMWKFlag and COMWK pair by index in the same way as the speed arrays.
        /// </summary>
        public int[] COMWKFlag;
        public double[] COMWK;
	public int PTurbinSpeedFlag;
	public double PTurbinSpeed;
	public int ThroatAreaFlag;
	public double ThroatArea;
	public int RelHumFlag;
        public double RelHum;
	public int InjWFlag;
	public double InjW;
        public classMeasurement_TM()
        {
            this.SN = 0;
            this.VN = 0;
            this.VD = 0.0;
            this.ThrustFlag = 0;
            this.Thrust = 0.0;
            this.MDragFlag = 0;
            this.MDrag = 0.0;
            this.NThrustFlag = 0;
            this.NThrust = 0.0;
            this.FuelFlag = 0;
            this.Fuel = 0.0;
            this.SpThrustFlag = 0;
            this.SpThrust = 0.0;
            this.SFCFlag = 0;
            this.SFC = 0.0;
            this.ShaftPowerFlag = 0;
            this.ShaftPower = 0.0;
            this.ThermalEffFlag = 0;
            this.ThermalEff = 0.0;
	    this.TargetValue = 0.0;
	    this.PTurbinSpeedFlag=0;
	    this.PTurbinSpeed=0.0;
            this.ThroatAreaFlag=0;
            this.ThroatArea=0.0;
            this.RelHumFlag=0;
            this.RelHum=0.0;
	    this.InjWFlag=0;
	    this.InjW=0.0;
            // The arrays are allocated here, so they are never null on a new instance, but their
            // length is fixed at 5; an index above 4 throws IndexOutOfRangeException.
            this.SpeedFlag = new int[5];
            this.CompSpeed = new double[5];
            this.COMWKFlag = new int[5];
            this.COMWK = new double[5];
            // Sets all five slots explicitly to zero, covering exactly the fixed array length.
            for (int i = 0; i < 5; i++)
            {
                this.SpeedFlag[i] = 0;
                this.CompSpeed[i] = 0.0;
                this.COMWKFlag[i] = 0;
                this.COMWK[i] = 0.0;
            }
        }
    }
}
