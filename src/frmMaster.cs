using System.Drawing;
using System.Windows.Forms;

namespace Light_sales
{
    // The base form of the program's screens. Its font is the one that frmFather's layout was
    // drawn with (AutoScaleDimensions 10 x 23), so the screen keeps its designed size.
    public class frmMaster : Form
    {
        public frmMaster()
        {
            Font = new Font("Tahoma", 14.25F);
        }
    }
}
