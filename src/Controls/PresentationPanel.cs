/*
 * Builds one docked table of equal cells that holds the numbers of one presentation. The
 * constructor leaves the table empty.
 */
using System.Windows.Forms;

namespace Module00032.Controls
{
    // Panel with the presented numbers: 3 rows; ControlAlg sets ColumnCount to 3 or 4.
    public class PresentationPanel : UserControl
    {
        public TableLayoutPanel tlpPresent;

        public PresentationPanel()
        {
            tlpPresent = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 3, ColumnCount = 4 };
            // Four 25 % columns and three rows of 100/3 % give 12 equal cells, one for each number
            // of a default series.
            for (int i = 0; i < 4; i++)
                tlpPresent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            for (int i = 0; i < 3; i++)
                tlpPresent.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            Controls.Add(tlpPresent);
        }
    }
}
