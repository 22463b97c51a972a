using System;

namespace PYTHIA
{
    /// <summary>
    /// Serializable, so renaming or removing a field breaks previously saved data.
    /// </summary>
    [Serializable]
    public class classMeasurement
    {
        public Int32 SN; //Measurement ID
        public Int32 VN; //Number of variable
        /// <summary>
        /// Per the field note, 0 marks the record as empty and 1 as filled, although the field is a
        /// double rather than an integer.
        /// </summary>
        public double VD; //Variable left blank? (0=Null,1=Not Null)
        /// <summary>
        /// Each measured value is paired with an Int32 flag. All flags start at 0 in the
        /// constructor, and the five-element arrays cover compressors 1 to 5 at indices 0 to 4.
        /// </summary>
        public Int32[] SpeedFlag = new Int32[5];	//CompSpeed[1:5]		
        public double[] CompSpeed = new double[5];	//Compressor Speed		
        public Int32 ThrustFlag; //Thrust Flag	
        public double Thrust; //Thrust		
        public Int32 MDragFlag; //Missile Drag Flag	
        public double MDrag; //Missile Drag		
        public Int32 NThrustFlag; //Net Thrust	
        public double NThrust;
        public Int32 FuelFlag; //Fuel	
        public double Fuel;
        public Int32 SpThrustFlag; //Specific Thrust	
        public double SpThrust;
        public Int32 SFCFlag; //Specific Fuel Consumption	
        public double SFC;
        public Int32 ShaftPowerFlag; //ShaftPower	
        public double ShaftPower;
        public Int32 ThermalEffFlag; //Thermal Efficiency	
        public double ThermalEff;
        public double TargetValue; //Target Value
        public Int32[] COMWKFlag = new Int32[5]; //COMWK[1:5]	
        public double[] COMWK = new double[5];
        public Int32 PTurbinSpeedFlag;//RPM Flag
        public double PTurbinSpeed;//RPM
        public Int32 ThroatAreaFlag;//Throat Area Flag
        public double ThroatArea;//Throat Area
        public Int32 RelHumFlag;//Relative Humidity Flag
        public double RelHum;//Relative Humidity
        public Int32 InjWFlag;
        public double InjW;

        public classMeasurement()
        {
            SN = 0;		
            VN = 0;
            VD = 0;
            ThrustFlag = 0;
            Thrust = 0;
            MDragFlag = 0;
            MDrag = 0;
            NThrustFlag = 0;
            NThrust = 0;
            FuelFlag = 0;
            Fuel = 0;
            SpThrustFlag = 0;
			SpThrust = 0;
            SFCFlag = 0;
			SFC = 0;
            ShaftPowerFlag = 0;
			ShaftPower = 0;
            ThermalEffFlag = 0;
			ThermalEff = 0;
			TargetValue = 0;
            PTurbinSpeedFlag = 0;
            PTurbinSpeed = 0d;
            ThroatAreaFlag = 0;
            ThroatArea = 0;
            RelHumFlag = 0;
            RelHum = 0;
            InjWFlag = 0;
            InjW = 0;
            // Arrays are fixed at five slots, so a sixth compressor would throw
            // IndexOutOfRangeException.
            for (int i = 0; i < 5; i++)
            {
                SpeedFlag[i] = 0;
                CompSpeed[i] = 0;
                COMWKFlag[i] = 0;
                COMWK[i] = 0;
            }
        }
    }
}
