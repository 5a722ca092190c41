/*
 * Fills and lays out a results screen with two tables: one of overall parameters and their values,
 * and one with a column per series plus a totals column. Both tables take their captions from
 * Localization.ResForm and their numbers from Processing. InitializeControl must fill the main
 * table before the series table, because both read captions through the shared Index cursor in
 * sequence. ResizeControls recenters both tables inside rpMain on every resize, and the mouse
 * handlers, attached also to each added cell, move focus to rpMain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Module00032.ExControls;
using Pet.Core.Controls;

namespace Module00032.Controls
{
    public partial class ControlRes : ControlResEx
    {
        /// <summary>
        /// Running position in Localization.ResForm; each caption read advances it, so the fill
        /// order decides which caption lands in which cell.
        /// </summary>
        private int Index;
        private const int FirstTableParamsCount = 8;
        private const int SecondTableParamsCount = 7;


        public ControlRes()
        {
            InitializeComponent();
        }

        public override void InitializeControl()
        {
            base.InitializeControl();
            // The tables stay hidden while their cells are added and filled, and are shown again
            // before sizing and centering.
            SetResultTableVisible(false);
            FillResultTableMain();
            FillResultTableSeries();
            SetResultTableVisible(true);
            ResizeControls();
            if (rpMain.IsScroll)
                rpMain.Focus();
        }

        private void SetResultTableVisible(bool vis)
        {
            rtMain.Visible = vis;
            rtSeries.Visible = vis;
        }

        private void FillResultTableMain()
        {
            labelParam.Text = Localization.ResForm[Index++];
            labelValue.Text = Localization.ResForm[Index++];

            // Row 0 holds the designer's header labels; this adds 16 cells for rows 1 to 8, two
            // columns each.
            rtMain.AddLabel(2 * FirstTableParamsCount);

            for (int i = 1; i <= FirstTableParamsCount; i++)
                rtMain.SetText(i, 0, Localization.ResForm[Index++]);

            // The order must match the eight captions read above: element k goes to row k+1.
            object[] values = { Processing.SeriesCount, Processing.PresentedNumberOverall, Processing.CorrectNumberOverall, 
                Processing.IncorrectNumberOverall, Processing.CorrectNumberPercent + "%", Processing.MemorizedNumberPercent + "%", 
                String.Format("{0:0.##}", Processing.TimeNumberAverage), Processing.EfficiencyLevel };
            
            for (int i = 0; i < FirstTableParamsCount; i++)
                rtMain.SetText(i + 1, 1, values[i]);

            // Cells created by AddLabel get the focus handler too, so hovering anywhere over the
            // table focuses rpMain.
            foreach (Control c in rtMain.Controls)
            {
                c.MouseHover += FocusingMouseHover;
            }
        }

        

        private void FillResultTableSeries()
        {
            labelSerie.Text = Localization.ResForm[Index++];

            // Column 0 holds captions, then one column per series, and the last column holds
            // totals; with 3 series that gives 5 columns.
            rtSeries.ColumnCount = Processing.SeriesCount + 2;

            for (int i = 1; i < rtSeries.ColumnCount; i++)
                rtSeries.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            // With 5 columns this adds 7*5-1 = 34 cells: the full grid minus the cell that
            // labelSerie already occupies at row 0, column 0.
            rtSeries.AddLabel(SecondTableParamsCount * rtSeries.ColumnCount - 1);

            rtSeries.SetText(0, rtSeries.ColumnCount - 1, Localization.ResForm[Index++]);

            for (int i = 1; i < SecondTableParamsCount; i++)
                rtSeries.SetText(i, 0, Localization.ResForm[Index++]);

            // Column i shows series i, read from the arrays at index i-1.
            for (int i = 1; i < rtSeries.ColumnCount - 1; i++)
            {
                rtSeries.SetText(0, i, i.ToString());
                rtSeries.SetText(1, i, Processing.NumberCount);
                rtSeries.SetText(2, i, Processing.SelectedNumberCount[i - 1]);
                rtSeries.SetText(3, i, Processing.CorrectNumberCount[i - 1]);
                rtSeries.SetText(4, i, Processing.IncorrectNumberCount[i - 1]);
                rtSeries.SetText(5, i, String.Format("{0:0.##}", Processing.EfficiencyCoefficient[i - 1]));
                rtSeries.SetText(6, i, Math.Round(Processing.Raw.Time[i - 1]));

            }

            for (int i = 1; i < rtSeries.ColumnCount; i++)
                rtSeries.SetFont(0, i, new Font("Microsoft Sans Serif", 11.0f, FontStyle.Bold));

            // Totals for rows 1 to 6 of the last column, in the same order as the per-series rows
            // above.
            object[] values = { Processing.PresentedNumberOverall, Processing.SelectedNumberOverall, Processing.CorrectNumberOverall, 
                Processing.IncorrectNumberOverall, String.Format("{0:0.##}", 
                Processing.EfficiencyCoefficientOverall), Math.Round(Processing.TimeOverall) };

            for (int i = 1; i < SecondTableParamsCount; i++)
                rtSeries.SetText(i, rtSeries.ColumnCount - 1, values[i - 1]);

            foreach (Control c in rtSeries.Controls)
            {
                c.MouseHover += FocusingMouseHover;
            }
        }

        private void ControlRes_Resize(object sender, EventArgs e)
        {
            ResizeControls();
        }

        private void ResizeControls()
        {
            rpMain.ResizeByParent(true);
            // Centers each table horizontally: a panel 794 wide and a table 421 wide give Left =
            // (794-421)/2 = 186.
            rtMain.Left = (rpMain.Width - rtMain.Width) / 2;
            rtSeries.Left = (rpMain.Width - rtSeries.Width) / 2;
        }
        /// <summary>
        /// Переключение фокуса на главную панель
        /// </summary>
        

        private void FocusingMouseEnter(object sender, EventArgs e)
        {
            rpMain.Focus();
        }

        private void FocusingMouseClick(object sender, MouseEventArgs e)
        {
            rpMain.Focus();
        }

        private void FocusingMouseHover(object sender, EventArgs e)
        {
            rpMain.Focus();
        }
    }
}
