/*
 * Holds five unit factors, for area, force, length, mass and power. The default constructor leaves
 * all five at 0.0, and the other one takes them in that same order.
 */
namespace TURBOMATCH
{
    public class classUnits
    {
        public double UNITSAREA;
        public double UNITSFORCE;
        public double UNITSLENGTH;
        public double UNITSMASS;
        public double UNITSPOWER;

        // Default constructor
        public classUnits()
        {
            this.UNITSAREA = 0.0;
            this.UNITSFORCE = 0.0;
            this.UNITSLENGTH = 0.0;
            this.UNITSMASS = 0.0;
            this.UNITSPOWER = 0.0;
        }

        // Constructor
        public classUnits(double UNITSAREA0, double UNITSFORCE0, double UNITSLENGTH0, double UNITSMASS0, double UNITSPOWER0)
        {
            // The arguments are stored as given, with no check for zero or negative factors.
            this.UNITSAREA = UNITSAREA0;
            this.UNITSFORCE = UNITSFORCE0;
            this.UNITSLENGTH = UNITSLENGTH0;
            this.UNITSMASS = UNITSMASS0;
            this.UNITSPOWER = UNITSPOWER0;
        }
    }
}
