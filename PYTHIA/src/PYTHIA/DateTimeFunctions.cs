/*
 * Formats the program's DateStruc and TimeStruc values, or a System.DateTime, as numeric text:
 * day/month/year and hour:minute:second, without zero padding.
 */
using System;
using System.Windows.Forms;
using PYTHIA;

namespace PYTHIA
{
	public static class DateTimeFunctions
	{
		/// <summary>
		/// Each part goes through Convert.ToString, so single-digit days or months keep one digit
		/// and the string length varies.
		/// </summary>
		public static string OutputDate(DateStruc DateVariable)
		{
			String DateOut;
            DateOut = "";
            DateOut = DateOut + Convert.ToString(DateVariable.day) + "/";
            DateOut = DateOut + Convert.ToString(DateVariable.month) + "/";
            DateOut = DateOut + Convert.ToString(DateVariable.year);
            return DateOut;
		}

        /// <summary>
        /// Example: hour 9, minute 5 and second 7 give "9:5:7", not "09:05:07".
        /// </summary>
        public static string OutputTime(TimeStruc TimeVariable)
		{
            String TimeOut;
            TimeOut = "";
            TimeOut = TimeOut + Convert.ToString(TimeVariable.hour) + ":";
            TimeOut = TimeOut + Convert.ToString(TimeVariable.minute) + ":";
            TimeOut = TimeOut + Convert.ToString(TimeVariable.second);
            return TimeOut;
		}

        /// <summary>
        /// Uses DateTime.Hour, which is 0 to 23, so 3 PM gives 15; milliseconds are dropped.
        /// </summary>
        public static string TimeToTimeString(DateTime CurrentDateTime)
        {
            string TimeString;
            TimeString = "";
            TimeString = Convert.ToString(CurrentDateTime.Hour) + ":" +
                Convert.ToString(CurrentDateTime.Minute) + ":" +
                Convert.ToString(CurrentDateTime.Second);
            return TimeString;
        }

        /// <summary>
        /// Reads Day, Month and Year from the value as given, with no time-zone conversion.
        /// </summary>
        public static string DateToDateString(DateTime CurrentDateTime)
        {
            string DateString;
            DateString = "";
            DateString = Convert.ToString(CurrentDateTime.Day) + "/" +
                Convert.ToString(CurrentDateTime.Month) + "/" +
                Convert.ToString(CurrentDateTime.Year);
            return DateString;
        }
	}
	
}
