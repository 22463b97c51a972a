/*
 * Holds one brick entry: a total brick count and the brick's name, order and type. The
 * parameterless constructor gives order and type -1, a count of 0 and an empty name; the other
 * copies its four arguments.
 */
namespace TURBOMATCH
{
    public class classModel
    {
        public int TotalBrickNumber;
        public string BrickName;
        public int BrickOrder;
        public int BrickType;

        public classModel()
        {
            TotalBrickNumber = 0;
            BrickName = "";
            BrickOrder = -1;
            BrickType = -1;
        }
        public classModel(int TotalBrickNumber0, string BrickName0, int BrickOrder0, int BrickType0)
        {
            TotalBrickNumber = TotalBrickNumber0;
            BrickName = BrickName0;
            BrickOrder = BrickOrder0;
            BrickType = BrickType0;
        }

    }
}
