/*
 * Holds one value BD with its brick's name, type and order and two referral counts. Every number
 * starts at 0 and the name empty, so BrickOrder defaults to 0 where classCOMPRE and similar
 * classes start Order at -1.
 */
namespace TURBOMATCH
{
    public class classBD
    {
        public double BD;
        public string BrickName;
        public int BrickType;
        public int BrickOrder;
        public int ReferredBrickCount;
        public int ReferredBrickNumberCount;

        public classBD()
        {
            this.BD = 0;
            BrickName = "";
            BrickType = 0;
            BrickOrder = 0;
            ReferredBrickCount = 0;
            ReferredBrickNumberCount = 0;        
        }
    }
}
