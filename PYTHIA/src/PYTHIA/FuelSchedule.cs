/*
 * Plain data for a fuel schedule: a value count, a selection flag, a handle value and two
 * correction factors that start at a neutral 1.0.
 */
using System;

namespace PYTHIA
{
    [Serializable]
	public class FuelSchedule
	{
		public Int32 NumOfValues;
		public bool Selected;
		public double HandleValue;
		//リッチ、リーンブローアウト補正係数
		public double LowWinFactor;
		public double HighWingFactor;

		public FuelSchedule()
		{
			NumOfValues = 0;
			Selected = false;
			HandleValue = 0.0;
			LowWinFactor = 1.0;
			HighWingFactor = 1.0;
		}

	}
}
