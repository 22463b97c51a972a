/*
 * Gives MapOperations a public parameterless constructor with an empty body.
 */
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class MapOperations
    {
        public MapOperations()
        {
        }
    }
}
