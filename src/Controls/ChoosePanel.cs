/*
 * Builds one docked table of equal cells for the numbers the testee chooses from. The constructor
 * adds only the empty table and no controls inside it.
 */
using System.Windows.Forms;

namespace Module00032.Controls
{
    // Panel with the 36 numbers to choose from: 3 rows of 12.
    public class ChoosePanel : UserControl
    {
        public TableLayoutPanel tableLayoutPanelNumbers;

        public ChoosePanel()
        {
            tableLayoutPanelNumbers = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 3, ColumnCount = 12 };
            // Percent styles of 100/12 and 100/3 give every column and row an equal share as the
            // panel resizes.
            for (int i = 0; i < 12; i++)
                tableLayoutPanelNumbers.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            for (int i = 0; i < 3; i++)
                tableLayoutPanelNumbers.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            Controls.Add(tableLayoutPanelNumbers);
        }
    }
}
