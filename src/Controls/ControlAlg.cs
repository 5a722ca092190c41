/*
 * Runs a number-recall test: a grid of random numbers is shown for a set time, optionally with
 * spoken distractor numbers played at random moments, and then a larger grid appears from which
 * the participant picks the remembered numbers by clicking or by typing two digits. Control passes
 * through one-shot timers in a fixed chain: ShowInstruction, then timerFirstDelay,
 * ShowPresentationPanel, timerPresentation, timerLastDelay and ShowChoosingPanel, after which
 * buttonOK_Click either records the series and restarts the chain or ends the test. Picks are
 * mirrored in three places that must stay in step: the grid label's colour, a label in
 * tlpUpperNumber and an entry in ChoosedNumber.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Pet.Core;
using Pet.Core.Instruction;

namespace Module00032.Controls
{
    public partial class ControlAlg : Module00032.ExControls.ControlAlgEx
    {
        /// <summary>
        /// Numbers kept out of the presented set, the distractors and the sounds; they also form
        /// the fixed prefix of DeniedNumber, which buttonOK_Click relies on when trimming it.
        /// </summary>
        private int[] Excluded = new int[] { 20, 22, 30, 33, 40, 44, 50, 55, 60, 66, 70, 77, 80, 88, 90 };

        /// <summary>
        /// Replaced by a new panel in each series and disposed when the presentation timer fires.
        /// </summary>
        private PresentationPanel Presentation = new PresentationPanel();

        // TableLayoutPanel for choosing numbers
        private ChoosePanel ChoosingPanel = new ChoosePanel();

        #region Numbers

        // The amont of numbers to choose
        private const int NumberToChooseCount = 36;

        // A count of rows in the presentation table
        private const int RowCount = 3;

        private static Random r = new Random();
        /// <summary>
        /// Set per series by FillPresentationWithNumbers and read by the choosing grid, the sound
        /// loop and the results.
        /// </summary>
        private int[] PresentedNumber;
        /// <summary>
        /// Picks in the order they were made, kept in step with the labels in tlpUpperNumber and
        /// copied into Result on OK.
        /// </summary>
        private List<int> ChoosedNumber = new List<int>();

        #endregion Numbers

        #region Color

        /// <summary>
        /// Defaults only; FillColors overwrites all four from Preferences.
        /// </summary>
        private Color NumberColor = Color.Black;
        private Color SelectedNumberColor = Color.Black;
        private Color UpperNumberColor = Color.Black;
        private Color RowColor = Color.Black;

        #endregion Color

        #region Font

        // The current font for our labels
        private Font NumberFont = new Font("Arial", 20);

        #endregion Font

        #region Random

        // The Random used to generate number pair
        private Random RandomNumber = new Random();
        /// <summary>
        /// Only one player exists at a time: each sound tick disposes the previous one, and
        /// FinalizeControl stops and disposes the last.
        /// </summary>
        private SoundPlayer PlayerNumbers;

        #endregion Random

        #region Other

        // The flag indicates that we are in training mode
        private bool Training = false;

        // Save previous execution
        private const string FirstInstrFileName = "Test32.HintInstructionFirst.htm";
        /// <summary>
        /// The place-holder receives "SensorScreen" or an empty string, depending on
        /// Preferences.SensorScreen.
        /// </summary>
        private const string HintInstrFileName = "Test32.HintInstruction{0}.htm";
        // we send some parameters (NumberCount, SeriesCount, PresentationTime) to determine which instruction to use
        private const string InstrFileName = "Test32.Instruction{3}.htm?number={0}&serie={1}&time={2}&webWidth={4}";
        /// <summary>
        /// Runs from the moment the choosing grid appears until OK is pressed; its seconds go into
        /// Result.Time.
        /// </summary>
        private Stopwatch TimeOfChoosing = new Stopwatch();
        /// <summary>
        /// Restarted when the presentation starts; the sound tick reads it to skip sounds near the
        /// end.
        /// </summary>
        private Stopwatch TimeOfPresentation = new Stopwatch();
        /// <summary>
        /// Excluded followed by the numbers of at most the two latest real series, passed to
        /// PetRandom.Permutation so a new series avoids recently shown numbers.
        /// </summary>
        private List<int> DeniedNumber = new List<int>();
        private int _lastNumber = -1;

        // Timer interval calculation
        private int CurrentTimeIntervalAverageForSoundMs = 0;
        /// <summary>
        /// Offset, in ms, of the last sound inside its average-length slot; the sound tick uses it
        /// to keep sounds at least MinIntervalBetweenSoundsMs apart.
        /// </summary>
        private int LastTimeIntervalRandomMs = 0;
        private const int MinIntervalBetweenSoundsMs = 3000;
        #endregion Other

        #region Constants
        /// <summary>
        /// For example, number 47 plays "47.wav" from Folder.Sound.
        /// </summary>
        private const string SoundFileNameMask = "{0}.wav";

        /// <summary>
        /// Added to the first sound's delay only.
        /// </summary>
        private const int PauseBeforeFirstNoiseMs = 2000;
        /// <summary>
        /// No sound starts within this many ms of the end of the presentation.
        /// </summary>
        private const int PauseAfterLastNoiseMs = 1000;
        private const int MinNumberIn = 12;
        /// <summary>
        /// In the sound loop Random.Next(MinNumberIn, MaxNumberEx) yields 12 to 98, the upper bound
        /// being exclusive.
        /// </summary>
        private const int MaxNumberEx = 99;
        #endregion Constants

        #region Construction

        public ControlAlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BeginInvoke queues DelLastNumber on the control's UI thread, so this can be called from
        /// a thread other than the UI one.
        /// </summary>
        private void IncorrectAnswer(object o)
        {
            BeginInvoke(new Action(() => DelLastNumber()));
        }

        // Initialize the control
        public override void InitializeControl()
        {
            base.InitializeControl();
            this.Visible = false;

            // Average slot per sound; for example 20 sounds a minute gives 60000 / 20 = 3000 ms.
            CurrentTimeIntervalAverageForSoundMs = 60000 / Preferences.SoundCountInMin;
            webBrowserInstruction.Url = new Uri(Path.Combine(Folder.Instruction, string.Format(HintInstrFileName,
                Preferences.SensorScreen ? "SensorScreen" : "")));

            // The upper strip is as wide as the choosing panel and two thirds of its height; an
            // 800x600 control with 90% and 30% gives 720 by 600*30/100*2/3 = 120, integer division
            // applied left to right.
            tlpUpperNumber.Width = this.Width * Preferences.ChoosePanelWidthPercent / 100;
            tlpUpperNumber.Height = this.Height * Preferences.ChoosePanelHeightPercent / 100 * 2 / 3;

            // A zero delay is replaced by 0.1 s because a WinForms Timer rejects an interval below
            // 1; 1.5 s becomes 1500 ms.
            timerFirstDelay.Interval = (int)((Preferences.FirstDelaySec != 0 ? Preferences.FirstDelaySec : 0.1M ) * 1000);
            timerLastDelay.Interval = (int)((Preferences.LastDelaySec != 0 ? Preferences.LastDelaySec : 0.1M ) * 1000);

            // FillText must run before any label is generated because it builds NumberFont;
            // StartTest runs last and starts the timer chain.
            FillText();
            FillColors();
            StartTest();
        }

        // Fill text based on Localization file
        private void FillText()
        {
            // The first four AlgForm entries are read in this fixed order; entry 2, the button
            // text, is reused as the button caption in ShowInstruction.
            int i = 0;
            labelHint.Text = Localization.AlgForm[i++];
            labelAll.Text = Localization.AlgForm[i++];
            buttonOK.Text = Localization.AlgForm[i++];
            labelNewNumber.Text = Localization.AlgForm[i++];
            NumberFont = new Font("Arial", Preferences.FontSize, Preferences.FontStyle);
        }

        // Fill colors based on profile
        private void FillColors()
        {
            NumberColor = Color.FromArgb(Preferences.NumberColor);
            SelectedNumberColor = Color.FromArgb(Preferences.SelectedColor);
            UpperNumberColor = Color.FromArgb(Preferences.UpperSelectedColor);
            BackColor = Color.FromArgb(Preferences.BackColor);
            RowColor = Color.FromArgb(Preferences.RowColor);
            // The "all chosen" label stays red whatever the profile says.
            labelAll.ForeColor = Color.Red;
        }

        // Start test
        private void StartTest()
        {
            // PresentationTime is in seconds; the timer needs milliseconds.
            timerPresentation.Interval = Preferences.PresentationTime * 1000;
            ShowInstruction();
        }

        // Show instruction
        private void ShowInstruction()
        {
            Visible = false;
            // The history of presented numbers is reset each time the instruction is shown, so
            // both training and the real test start without it.
            DeniedNumber = new List<int>(Excluded);
            
            // Training starts a practice run, ControlTraining a recorded run, and CheckOk ends
            // testing at once; any other result leaves Training as it was and continues.
            switch(Pet.Core.Instruction.Instruction.ShowModal(this, Folder.Instruction, InstructionName(), true, true, true, 0))
            {
                case InstructionResult.Training:
                    Training = true;
                    break;
                case InstructionResult.ControlTraining:
                    Training = false;
                    break;
                case InstructionResult.CheckOk:
                    Params.StopTesting(false);
                    return;
            }

            Pet.Core.Instruction.Instruction.ShowModal(this, Folder.Instruction, FirstInstrFileName, Localization.AlgForm[2], null, null);

            // The delay timer is only armed here; the presentation appears on its tick, after the
            // control has been made visible.
            StartBeforePresDelay();
            SetVisible();
        }

        // Show or hide the wholy panel
        private void SetVisible(bool vis = true)
        {
            // tlpMain starts hidden in the designer and is only shown here.
            tlpMain.Visible = vis;
            Visible = vis;
        }

        // Return instruction file based on profile
        private string InstructionName()
        {
            // Place-holders 0 to 2 go into the query string, 3 picks the file variant and 4 passes
            // the control width minus 105 as webWidth.
            return string.Format(InstrFileName,
                Preferences.NumberCount,
                Preferences.SeriesCount,
                Preferences.PresentationTime,
                Preferences.SensorScreen ? "SensorScreen" : "",
                this.Width - 105);
        }

        // Start before the presentation
        private void StartBeforePresDelay()
        {
            // Removes the previous series' picks and grid and hides the cursor and the answer
            // controls for the presentation.
            ClearPreviousChoose();
            PetCursor.Hide();
            SetElementsVisibility(false);
            timerFirstDelay.Enabled = true;
        }

        private void timerFirstDelay_Tick(object sender, EventArgs e)
        {
            // Each delay timer is one-shot: it turns itself off before doing its work.
            timerFirstDelay.Enabled = false;
            ShowPresentationPanel();
        }

        // Presentation our numers
        private void ShowPresentationPanel()
        {
            Presentation = new PresentationPanel();
            // Columns come from integer division by RowCount; for example, 12 numbers give 4
            // columns.
            Presentation.tlpPresent.ColumnCount = Preferences.NumberCount / RowCount;
            FillPresentationWithNumbers();
            Presentation.Parent = panelCenter;
            Presentation.tlpPresent.Width = Presentation.Width = Width * Preferences.PresentationPanelWidthPercent / 100;
            Presentation.tlpPresent.Height = Presentation.Height = Height * Preferences.PresentationPanelHeightPercent / 100;
            // Centres the panel inside panelCenter.
            Presentation.Top = (Presentation.Parent.Height - Presentation.Height) / 2;
            Presentation.Left = (Presentation.Parent.Width - Presentation.Width) / 2;
            timerPresentation.Enabled = true;
            TimeOfPresentation.Restart();

            if (Preferences.SoundForPresentation)
            {
                // The first sound falls at a random point between 3000 ms and the average slot, or
                // at 3000 ms if the slot is not longer; with a 6000 ms slot and a draw of 4000 the
                // interval is 4000 + 2000 = 6000 ms.
                LastTimeIntervalRandomMs = CurrentTimeIntervalAverageForSoundMs > MinIntervalBetweenSoundsMs
                    ? RandomNumber.Next(MinIntervalBetweenSoundsMs, CurrentTimeIntervalAverageForSoundMs)
                    : MinIntervalBetweenSoundsMs;
                timerSound.Interval = LastTimeIntervalRandomMs + PauseBeforeFirstNoiseMs;
                timerSound.Enabled = true;
            }
        }

        // Clear previous choose
        private void ClearPreviousChoose()
        {
            // Disposing a control removes it from its parent's collection, so index 0 is taken
            // until the count reaches zero.
            while (tlpUpperNumber.Controls.Count != 0)
                tlpUpperNumber.Controls[0].Dispose();
            // On the first series this disposes the panel created with the field.
            ChoosingPanel.Dispose();
            ChoosedNumber.Clear();
        }

        private void SetElementsVisibility(bool vis)
        {
            tlpPanelInstruction.Visible = vis;
            // Hidden even when vis is true; AddToUpperPanel shows it once the strip is full.
            labelAll.Visible = false; // until numbers exist in choicePanel
            labelHint.Visible = vis;
            tbNewNumber.Visible = vis;
            buttonOK.Visible = vis;
            webBrowserInstruction.Visible = vis;
            labelNewNumber.Visible = vis;
        }

        // Fill presentation panel with presented numbers
        private void FillPresentationWithNumbers()
        {
            // Draws NumberCount distinct numbers while avoiding Excluded and the recent series
            // held in DeniedNumber.
            PresentedNumber = PetRandom.Permutation(MinNumberIn, MaxNumberEx, Preferences.NumberCount, false, DeniedNumber);
            foreach (int number in PresentedNumber)
            {
                GenerateLabel(number, Presentation.tlpPresent, NumberColor);
            }
        }

        private void timerPresentation_Tick(object sender, EventArgs e)
        {
            // Stops the sound loop together with the presentation so no distractor plays after it.
            timerPresentation.Enabled = timerSound.Enabled = false;
            Presentation.Dispose();
            StartAfterDelay();
        }
        
        // Starts after delay
        private void StartAfterDelay()
        {
            timerLastDelay.Enabled = true;
        }

        private void timerLastDelay_Tick(object sender, EventArgs e)
        {
            timerLastDelay.Enabled = false;
            ShowChoosingPanel();
        }

        // Show panel for choosing number
        private void ShowChoosingPanel()
        {
            PetCursor.Show();
            ChoosingPanel = new ChoosePanel();
            // Kept hidden while it is filled, sized and centred, then shown.
            ChoosingPanel.Visible = false;
            SetElementsVisibility(true);
            FillChoosingWithNumbers();
            ChoosingPanel.Parent = panelCenter;
            ChoosingPanel.Width = this.Width * Preferences.ChoosePanelWidthPercent / 100;
            ChoosingPanel.Height = this.Height * Preferences.ChoosePanelHeightPercent / 100;
            ChoosingPanel.Top = (ChoosingPanel.Parent.Height - ChoosingPanel.Height) / 2;
            ChoosingPanel.Left = (ChoosingPanel.Parent.Width - ChoosingPanel.Width) / 2;
            ChoosingPanel.Visible = true;
            TimeOfChoosing.Restart();
        }

        // Fill choosing panel with numbers
        private void FillChoosingWithNumbers()
        {
            // The grid always holds NumberToChooseCount numbers: the presented ones plus fresh
            // distractors outside Excluded and the presented set; with 12 presented, 24 are added,
            // and the whole list is shuffled.
            var numbers = new List<int>(PresentedNumber);
            var denied = new List<int>(Excluded);
            denied.AddRange(PresentedNumber);
            numbers.AddRange(PetRandom.Permutation(MinNumberIn, MaxNumberEx, NumberToChooseCount - numbers.Count, false, denied));
            numbers = PetRandom.Randomize<int>(numbers);

            foreach (int number in numbers)
            {
                // Unselected grid labels use RowColor; the ForeColor doubles as the selection
                // state that ChangeStateNumber checks.
                var label = GenerateLabel(number, ChoosingPanel.tableLayoutPanelNumbers, RowColor);
                label.MouseClick += ChangeStateNumber;
            }
        }

        // Create Label for choose panel
        private Label GenerateLabel(int number, Control parent, Color forecolor)
        {
            // Tag holds the number as an int, and every lookup between the grid, the strip and
            // ChoosedNumber casts it back to match labels.
            return new Label
            {
                Dock = DockStyle.Fill,
                Font = NumberFont,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = number.ToString(),
                Tag = number,
                Padding = new Padding(0),
                ForeColor = forecolor,
                Parent = parent
            };
        }

        // Change color of number during clicking
        private void ChangeStateNumber(object sender, MouseEventArgs e)
        {
            // If it was not pressed yet that make it red and put into the upper panel
            if ((sender as Control).ForeColor != SelectedNumberColor)
            {
                // The grid label is marked only if the strip still has room.
                if (AddToUpperPanel((int)(sender as Control).Tag))
                    (sender as Control).ForeColor = SelectedNumberColor;
            }
            // Else remove it from the upper panel
            else
            {
                // Removes the matching strip label and hides the "all" label, since the strip is
                // no longer full.
                foreach (Control ctrl in tlpUpperNumber.Controls)
                    if ((int)ctrl.Tag == (int)(sender as Control).Tag)
                        ctrl.Dispose();
                (sender as Control).ForeColor = RowColor;
                labelAll.Visible = false;
                ChoosedNumber.Remove((int)(sender as Control).Tag);
            }
        }

        // Add clicked label with number to upperPanel
        private bool AddToUpperPanel(int number)
        {
            // The strip holds at most NumberCount picks; a full strip returns false and nothing
            // changes.
            if (tlpUpperNumber.Controls.Count < Preferences.NumberCount)
            {
                ChoosedNumber.Add(number);
                var lbl = GenerateLabel(number, tlpUpperNumber, UpperNumberColor);
                lbl.MouseClick += DeselectNumber;
                // Shows the "all" label once the last free place is taken.
                if (tlpUpperNumber.Controls.Count == Preferences.NumberCount)
                    labelAll.Visible = true;
                return true;
            }
            return false;
        }

        // Deselect a number depending on clicked label
        private void DeselectNumber(object sender, MouseEventArgs e)
        {
            DelNumber((int)(sender as Control).Tag);
        }

        // Delete the last number
        private void DelLastNumber()
        {
            // Undoes the most recent pick: the last strip label, its grid label, reset to
            // NumberColor, and its ChoosedNumber entry.
            if (tlpUpperNumber.Controls.Count == 0)
                return;
            Control lblUpper = tlpUpperNumber.Controls[tlpUpperNumber.Controls.Count - 1];
            int Num = (int)lblUpper.Tag;
            foreach (Control lbl in ChoosingPanel.tableLayoutPanelNumbers.Controls)
                if (Num == (int)lbl.Tag)
                    lbl.ForeColor = NumberColor;
            ChoosedNumber.Remove(Num);
            lblUpper.Dispose();
        }

        // Delete selectad by numbers or by formulas the chosen number
        private void DelNumber(int num)
        {
            // Search for choosen number
            Control lblUpper = null;
            // Resets the grid label, removes the first matching strip label and hides the "all"
            // label only if such a label was found.
            foreach (Control lbl in ChoosingPanel.tableLayoutPanelNumbers.Controls)
                if (num == (int)lbl.Tag)
                    lbl.ForeColor = RowColor;
            foreach (Control lbl in tlpUpperNumber.Controls)
                if (num == (int)lbl.Tag)
                {
                    lblUpper = lbl;
                    break;
                }
            ChoosedNumber.Remove(num);
            // Delete selected number
            if (lblUpper != null)
            {
                lblUpper.Dispose();
                labelAll.Visible = false;
            }
        }

        // Add new number
        private void AddNewNumber(object sender, KeyEventArgs e)
        {
            // Enter commits the entry; anything but exactly two characters shows a message and
            // selects the text for retyping.
            if (e.KeyData == Keys.Return)
            {
                // If we pressed enter
                if ((sender as TextBox).TextLength != 2)
                {
                    PetMessage.ShowOK(Localization.AlgFormKeyValue["IncorrectEntry"]);
                    (sender as TextBox).SelectAll();
                    return;
                }
                int res;
                // KeyPress lets only digits and backspace through, so the text is normally two
                // digits here.
                if (int.TryParse((sender as Control).Text, out res))
                {
                    // Add if it is a number
                    AddNumber(res);
                    (sender as Control).Text = string.Empty;
                }
            }
        }

        // Add number
        private void AddNumber(int number)
        {
            // Add numbers if it isnt exist yet
            bool alreadyChosen = false;
            // A number already in the strip is ignored; a typed number not in the grid is still
            // added to the strip, but no grid label is coloured.
            foreach (Control lbl in tlpUpperNumber.Controls)
                if ((int)lbl.Tag == number)
                    alreadyChosen = true;
            if (!alreadyChosen && AddToUpperPanel(number))
            {
                foreach (Control lbl in ChoosingPanel.tableLayoutPanelNumbers.Controls)
                    if ((int)lbl.Tag == number)
                    {
                        lbl.ForeColor = SelectedNumberColor;
                        _lastNumber = number;
                    }
            }
        }

        // Click when participant is ready
        private void buttonOK_Click(object sender, EventArgs e)
        {
            TimeOfChoosing.Stop();
            tbNewNumber.Text = String.Empty;
            // Practice runs record nothing and return to the instruction.
            if (!Training)
            {
                Result.Time.Add(TimeOfChoosing.Elapsed.TotalSeconds);
                Result.PresentedNumber.Add(new List<int>(PresentedNumber));
                Result.SelectedNumber.Add(new List<int>(ChoosedNumber));
                // Once two series are held, the oldest one after the Excluded prefix is dropped
                // before adding the current one, so the history never exceeds two series.
                if (DeniedNumber.Count == 2 * Preferences.NumberCount + Excluded.Length)
                    DeniedNumber.RemoveRange(Excluded.Length, Preferences.NumberCount);
                DeniedNumber.AddRange(PresentedNumber);
                // The series count is measured by the number of recorded times.
                if (Result.Time.Count != Preferences.SeriesCount)
                    StartBeforePresDelay();
                else
                    Params.StopTesting(true);
            }
            else
                ShowInstruction();
        }

        public override void FinalizeControl()
        {
            // Stops every timer so no tick arrives after the control is finalised.
            timerPresentation.Enabled = timerSound.Enabled = timerFirstDelay.Enabled = timerLastDelay.Enabled = false;
            TimeOfChoosing.Stop();
            if (PlayerNumbers != null)
            {
                PlayerNumbers.Stop();
                PlayerNumbers.Dispose();
            }
            PetCursor.Show();
            base.FinalizeControl();
        }

        private void timerSound_Tick(object sender, EventArgs e)
        {
            timerSound.Enabled = false;
            // Each sound sits in its own average-length slot, and the next one is placed so the
            // gap stays at least 3000 ms; with a 6000 ms slot and a last offset of 4000, the lower
            // bound is 3000 - 2000 = 1000, a draw of 2500 gives an interval of 2000 + 2500 = 4500
            // ms.
            var randomInterval = MinIntervalBetweenSoundsMs - (CurrentTimeIntervalAverageForSoundMs - LastTimeIntervalRandomMs);
            if (randomInterval >= CurrentTimeIntervalAverageForSoundMs)
            {
                randomInterval = MinIntervalBetweenSoundsMs;
            }
            else
            {
                randomInterval = RandomNumber.Next(randomInterval, CurrentTimeIntervalAverageForSoundMs);
            }
            timerSound.Interval = CurrentTimeIntervalAverageForSoundMs - LastTimeIntervalRandomMs + randomInterval;
            LastTimeIntervalRandomMs = randomInterval;
            timerSound.Enabled = true;
            int newNumber;
            // Redraws until the number is neither presented nor excluded, so the voice never says
            // a number that must be remembered.
            do
                newNumber = RandomNumber.Next(MinNumberIn, MaxNumberEx);
            while (PresentedNumber.Contains(newNumber) || Excluded.Contains(newNumber));

            if (PlayerNumbers != null)
                PlayerNumbers.Dispose();
            PlayerNumbers = new SoundPlayer(Path.Combine(Folder.Sound, string.Format(SoundFileNameMask, newNumber)));
            PlayerNumbers.Load();
            // Skips playback near the end; with a 10 s presentation, sounds start only before 9000
            // ms have passed.
            if (TimeOfPresentation.ElapsedMilliseconds < timerPresentation.Interval - PauseAfterLastNoiseMs)
            {
                PlayerNumbers.Play();
            }
        }

        private void tbNewNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            //BACKSPACE
            if (e.KeyChar != '\b')
            {
                int res;
                // If we pressed only a digit, then go on
                if (!int.TryParse(e.KeyChar.ToString(), out res))
                {
                    // Any character other than a digit or backspace is dropped; Enter is handled
                    // earlier in KeyDown.
                    e.Handled = true;
                    return;
                }
            }
        }
        #endregion
    }
}
