// Stand-in for the testing shell's framework: its controls and the generic bases of a module's
// controls.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Pet.Core.Base;

namespace Pet.Core.Controls
{
    /// <summary>A table of results that grows with its content.</summary>
    public class ResultTable : TableLayoutPanel
    {
        public ResultTable()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
        }

        /// <summary>Puts count new labels into the next free cells, row by row.</summary>
        public void AddLabel(int count)
        {
            var taken = Controls.Cast<Control>().Select(c => GetCellPosition(c)).ToList();
            for (int row = 0; count > 0; row++)
                for (int col = 0; col < ColumnCount && count > 0; col++)
                    if (!taken.Contains(new TableLayoutPanelCellPosition(col, row)))
                    {
                        if (row >= RowCount)
                            RowCount = row + 1;
                        Controls.Add(new Label { AutoSize = true, Dock = DockStyle.Fill, Margin = new Padding(3, 2, 3, 2), TextAlign = ContentAlignment.MiddleCenter }, col, row);
                        count--;
                    }
        }

        public void SetText(int row, int col, object value)
        {
            GetControlFromPosition(col, row).Text = value.ToString();
        }

        public void SetFont(int row, int col, Font font)
        {
            GetControlFromPosition(col, row).Font = font;
        }
    }

    /// <summary>A scrolling panel that holds the result tables one below the other.</summary>
    public class ResultPanel : Panel
    {
        public ResultPanel()
        {
            AutoScroll = true;
        }

        public bool IsScroll
        {
            get { return VerticalScroll.Visible || HorizontalScroll.Visible; }
        }

        public void ResizeByParent(bool stackChildren)
        {
            if (Parent != null)
                Size = Parent.ClientSize - new Size(Margin.Horizontal, Margin.Vertical);
            if (!stackChildren)
                return;
            int top = AutoScrollPosition.Y + Padding.Top;
            foreach (var c in Controls.Cast<Control>().OrderBy(c => c.Top).Where(c => c.Visible))
            {
                c.Top = top + c.Margin.Top;
                top = c.Bottom + c.Margin.Bottom;
            }
        }
    }

    /// <summary>A panel that shows a colour; a click picks another in a colour dialog.</summary>
    public class ColorPanel : Panel
    {
        public bool HasBorder
        {
            get { return BorderStyle != BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = BackColor, FullOpen = true })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    BackColor = dialog.Color;
        }
    }

    /// <summary>Base of a module's test control.</summary>
    public class AlgorithmControl<TAlgPref, TRaw, TFolder, TLoc> : UserControl where TRaw : new()
    {
        public TAlgPref Preferences { get; set; }
        public TFolder Folder { get; set; }
        public TLoc Localization { get; set; }
        public Params Params { get; set; }
        /// <summary>The results of this run: new at every InitializeControl.</summary>
        public TRaw Result { get; set; }

        public virtual void InitializeControl()
        {
            Result = new TRaw();
        }

        public virtual void FinalizeControl()
        {
        }
    }

    /// <summary>Base of a module's results control.</summary>
    public class ResultControl<TProcessing, TLoc> : UserControl
    {
        public TProcessing Processing { get; set; }
        public TLoc Localization { get; set; }

        public virtual void InitializeControl()
        {
        }

        public virtual void FinalizeControl()
        {
        }
    }

    /// <summary>Base of a module's settings page: a tab control with three pages.</summary>
    public class AlgorithmPreferencesControl<TAlgPref, TLoc> : UserControl
    {
        public TAlgPref Preferences { get; set; }
        public TLoc Localization { get; set; }

        protected TabControl tcPreferences;
        protected TabPage tpAlgorithm;
        protected TabPage tpRepresentation;
        protected TabPage tpLocalization;

        public AlgorithmPreferencesControl()
        {
            tpAlgorithm = new TabPage("Алгоритм");
            tpRepresentation = new TabPage("Представление");
            tpLocalization = new TabPage("Локализация");
            tcPreferences = new TabControl { Dock = DockStyle.Fill };
            tcPreferences.TabPages.AddRange(new[] { tpAlgorithm, tpRepresentation, tpLocalization });
            Controls.Add(tcPreferences);
        }

        /// <summary>Fills the texts first, then the module shows the stored settings.</summary>
        public virtual void InitializeControl()
        {
            FillText();
        }

        public virtual void FillText()
        {
        }

        public virtual void FinalizeControl()
        {
        }
    }
}
