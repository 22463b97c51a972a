/*
 * Holds one brick's identity in the engine model: its name, its type code, its order and its
 * counter, together with the total brick number. EBrickType lists the type codes starting at 1,
 * while BrickType stores the code as a plain int.
 */
namespace TURBOMATCH
{
    public class classComponent
    {
        /// <summary>
        /// Brick type codes in dictionary order; EPERFOR is 6 and EARITHY is 9.
        /// </summary>
        public enum EBrickType
        {
            EINTAKE = 1, ECOMPRE, EBURNER, ETURBIN, ENOZCON, EPERFOR, EPREMAS, EMIXEES, EARITHY, EMIXFUL, EDUCTER, ENOZDIV, EHETCOL, EHETHOT
        }

	public int TotalBrickNumber;
        public string BrickName;
        /// <summary>
        /// An int rather than EBrickType, so comparing it with an enum member needs a cast.
        /// </summary>
        public int BrickType;
        public int BrickOrder;
        public int BrickCounter;
         
        /// <summary>
        /// Defaults of -1 match no EBrickType code, because those codes start at 1.
        /// </summary>
        public classComponent()
        {
            TotalBrickNumber = 0;
            BrickName = "";
            BrickType = -1;
            BrickOrder = -1;
	    BrickCounter = -1;
        }
        public classComponent(int TotalBrickNumber0,string BrickName0, int BrickType0, int BrickOrder0, int BrickCounter0)
        {
	    TotalBrickNumber = TotalBrickNumber0;
            BrickName = BrickName0;
            BrickType = BrickType0;
            BrickOrder = BrickOrder0;
	    BrickCounter = BrickCounter0;
        }
    }
}
