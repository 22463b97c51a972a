using TURBOMATCH;

namespace PYTHIA
{
    /// <summary>
    /// The program's constants and dictionaries. The physical constants are the engine's.
    /// </summary>
    public static partial class Initialization
    {
        public const double TSL = Constants.TSL;
        public const double ATM = Constants.ATM;
        public const double RWK = Constants.RWK;
        public const double WTMOL = Constants.WTMOL;
    }
}
