using System;
using System.Linq;

// ----------------------
//  MODULES      : GENERALFUNCTIONS.CS
//  DESCRIPTION  : This module contains several functions such as noise modeling, factorial and interpolation are used.
//                 Several special functions such as Random Number generator are used for approximating errors that might grow due to several scenarios.

namespace PYTHIA
{
    public static class GeneralFunctions
    {
        // Shared random number generator used by Gasdev.
        public static System.Random RandomNumber = new System.Random();
       
        //Factorial function, defined within this .cs file.
        public static long Factorial(long number)
        {
            if (number <= 1)
                return 1;
            return number * GeneralFunctions.Factorial(number - 1);
        }
    
        // Function used for Noise Model
        public static double NoiseModel(int ParameterType, double Value)
        {
            double Noise = 0.0;
            double T = 0.0;
            
            switch (ParameterType)
            {
                // For N1 or N2 speed, these are defined to be constant
                case 1:  
                    if (Value <= 0.5)
                    {    
                       Noise = 0.2;
                    }
                    
                    else
                    {
                       Noise = 0.1;
                    }
                    
                    break; // For the individual case

                // For pressure ratio, this is defined to be constant
                case 2:  
                    
                    Noise = 0.5;
                    break;

                // For temperatures, noise as a function of temperature is used / modeled.
                case 3:

                    T = Value - 273.15;
                    
                    if (T <= 145.0)
                    {
                        Noise = 2.6;
                    }
                    
                    else if (T > 145.0 && T <= 290.0)
                    {
                        Noise = 3.3;
                    }
                    
                    else if (T > 290.0 && T <= 1000.0)
                    {
                        Noise = Math.Sqrt(6.25 + 0.05625E-3 * T * T);
                    }
                    
                    else if (T > 1000.0)
                    {
                        Noise = Math.Sqrt(12.25 + 0.05625E-3 * T * T);
                    }
                    
                    Noise = 100.0 * Noise / Value;
                    break;

                // For Fuel flow, noise is modeled as a function of fuel flow and its value.
                case 4:

                    T = Value * 3600.0;
                    
                    if (T <= 250.0)
                    {
                        Noise = 41.5;
                    }
                    
                    else if (T > 250.0 && T <= 450.0)
                    {
                        Noise = 34.3;
                    }

                    else if (T > 450.0 && T <= 900.0)
                    {
                        Noise = 29.4;
                    }

                    else if (T > 900.0 && T <= 1360.0)
                    {
                        Noise = 23.7;
                    }

                    else if (T > 1360.0 && T <= 1815.0)
                    {
                        Noise = 20.18;
                    }

                    else if (T > 1815.0 && T <= 2270.0)
                    {
                        Noise = 23.0;
                    }

                    else if (T > 2270.0 && T <= 2725.0)
                    {
                        Noise = 25.9;
                    }

                    else if (T > 2725.0 && T <= 3630.0)
                    {
                        Noise = 36.2;
                    }

                    else if (T > 3630.0 && T <= 5450.0)
                    {
                        Noise = 63.4;
                    }
                    
                    else if (T > 5450.0)
                    {
                        Noise = 142.7;
                    }

                    
                    Noise = 100.0 * Noise / T;
                    break;

                // For Air flow noise is constant
                case 5:

                    Noise = 0.1;
                    break;

                // For N2 and N1 speed, this is not the case but can be used as being constant.
                case 6:
                    Noise = 0.5;
                    break;
            }
            Noise = Noise / 100.0;
            return Noise;
        }

        // Function used to get Measurement Noise Types out of the existing database.
        public static int[] GetNoiseType(int NumOffDesgn, int NumMeasureData, classMeasurement[] Measurement)
        {
            int[] NoiseType = new int[20];
            // ***************************************************** (from Q1 to NumMeasureData+NumOffDesgn) of NoiseType are ParameterTypes */
            for (int i = 0; i < 20; i++)
            {
                NoiseType[i] = 6; 
            }

            // ***************************************************** for the off-design data case
            for (int i = 0; i < NumOffDesgn; i++)
            {
                NoiseType[i] = 5;        // Noise is assumed as constant for off-design.
            }

            // ***************************************************** for the measurement data case
            for (int i = NumOffDesgn; i < (NumOffDesgn + NumMeasureData); i++)
            {
                if (Measurement[i].SN > 0)
                {
                    if (Measurement[i].VN == 3 || Measurement[i].VN == 4)  // P static or P total
                    {
                        NoiseType[i] = 2;
                    }

                    if (Measurement[i].VN == 5 || Measurement[i].VN == 6)  // T static or T total
                    {
                        NoiseType[i] = 3;                                     
                    }
                }

                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                    {
                        NoiseType[i] = 1;
                    }
                }

                if (Measurement[i].FuelFlag > 0)
                {
                    NoiseType[i] = 4;
                }

                if (Measurement[i].PTurbinSpeedFlag > 0)  // PT speed
                {
                    NoiseType[i] = 1;                                            
                }

                if (Measurement[i].RelHumFlag > 0)  // Relative Humidity                                 
                {
                    NoiseType[i] = 1;                                              
                }

                if (Measurement[i].InjWFlag > 0)  // Injection Water                              
                {
                    NoiseType[i] = 1;                                           
                }
            }
            return NoiseType;
        }

        // Function used for generating special case of Random Number Generator
        public static double Gasdev()
        {
            double v1, v2, RR, fac, gasdev;
            
            while (true)
            {
                v1 = (2.0 * RandomNumber.NextDouble()) - 1.0;
                v2 = (2.0 * RandomNumber.NextDouble()) - 1.0;
                RR = v1 * v1 + v2 * v2;

                if (RR < 1.0)
                {
                    if (RR != 0.0)
                    {
                        fac = Math.Sqrt(-2.0 * Math.Log(RR) / RR);
                        gasdev = v1 * fac;

                        if (Math.Abs(gasdev) <= 1.0)
                        {
                            break;
                        }
                    }
                }
            }
            return gasdev;
        }

        // Fuction used for Performing 1D interpolation.
        public static double Interpolation1D(double x, int iMax, double[] X, double[] Y)
        {
            double IMPInterpolation1D = 0.0;
            int i = 0;

            if (X[1] > X[0])
            {
                if (x < X[0])
                {
                    i = 0;
                }

                if (x > X[iMax - 1])
                {
                    i = iMax - 2;
                }

                else
                {
                    for (int j = 1; j < iMax; j++)
                    {
                        if (x <= X[j])
                        {
                            i = j - 1;
                            break;
                        }
                    }
                }
            }

            else //(X[1] < X[0])
            {
                if (x > X[0])
                {
                    i = 0;
                }

                else if (x < X[iMax - 1])
                {
                    i = iMax-2;
                }

                else
                {
                    for (int j = 1; j < iMax; j++)
                    {
                        if (x >= X[j])
                        {
                            i = j - 1;
                            break;
                        }
                    }
                }
            }

            IMPInterpolation1D = Y[i] + (x - X[i]) * (Y[i + 1] - Y[i]) / (X[i + 1] - X[i]);

            return IMPInterpolation1D;

        }
    }
}
