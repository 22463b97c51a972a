/*
 * Decides whether the program may run. A marker image must exist in the current directory, and
 * today's date must be before a fixed limit. Then either Option is 1 or the trimmed working path
 * equals a fixed folder. Once the limit is reached, the method returns false and deletes the
 * marker, so every later call fails at the file check.
 */
using System;
using System.IO;

namespace PYTHIA
{
    public static class SecuritySetting
    {
        public static bool CheckSecurity(string WorkingPath1, int Option1)
        {

            bool CheckSecurity1 = true;
            int L;
            int Option = Option1;
            string WorkingPath;


                // Drops the last nine characters: a 20-character path keeps 11, and a path under
                // ten characters keeps only its first.
                L = WorkingPath1.Length;
                if (L < 10)
                {
                    L = 10;
                }
                WorkingPath = WorkingPath1.Substring(0, L - 9);

            string Path0 = @"C:\PYTHIA vs 5.1\";
            string Path="";
            DateTime TIMENOW = DateTime.Today.Date;            
            DateTime LIMITDATE = new DateTime(2022, 12, 31);

            Path = Directory.GetCurrentDirectory();
            Path = Path + @"\";

            if (!File.Exists(Path + "Norsania logo.JPG"))
            {
                CheckSecurity1 = false;
                return CheckSecurity1;
            }

            // The comparison is strict, so on the limit day itself the deletion branch runs.
            if (TIMENOW<LIMITDATE)
            {
                 if (Option == 1)
                {
                    CheckSecurity1 = true;
                }
                else if (WorkingPath == Path0)
                {
                    CheckSecurity1 = true;
                }
                else
                {
                    CheckSecurity1 = false;
                }
            }
            else
            {  
                CheckSecurity1 = false;
                File.Delete(Path + "Norsania logo.JPG");
            }

            return CheckSecurity1;
        }
    }
}
