using System.ComponentModel;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The table layout panel of the program's forms, painted double buffered.
    /// </summary>
    public class AlgoLayoutTable : TableLayoutPanel
    {
        public AlgoLayoutTable()
        {
            this.DoubleBuffered = true;
        }

        public AlgoLayoutTable(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }
    }
}
