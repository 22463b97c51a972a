/*
 * Ties a station number and its state vector to the bricks in front of and behind it, with each
 * part created fresh so none starts null.
 */
namespace TURBOMATCH
{
    public class classStationFull
    {
        public int SN;
        public classStationVector Vector;
        public classComponent FrontBrick;
        public classComponent BackBrick;
        public classStationFull()
        {
            this.SN = -1;
            this.Vector = new classStationVector();
            this.FrontBrick = new classComponent();
            this.BackBrick = new classComponent();
        }
    }
    
}
