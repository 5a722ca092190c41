/*
 * Runs the test control end to end through the host's test form, configured for one short series.
 * UiScript steps click dialog buttons, pick grid numbers by click and by typing, and press OK. The
 * constructor saves preferences before building the form, and Dispose disposes the form and
 * deletes the settings file. The first test checks what is recorded and handed to the results
 * control. The second checks the pick limit, undo and key filtering in training, and that leaving
 * at the instruction gives no results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Host;
using Module00032.Classes;
using Module00032.Controls;
using Pet.Core.Base;
using Pet.Infrastructure;
using Pet.Types;
using Xunit;

using static Module00032.Tests.UiScript;

namespace Module00032.Tests
{
    public class TestRunTests : IDisposable
    {
        /// <summary>
        /// The first test asserts that none of these values appear among the presented numbers.
        /// </summary>
        static readonly int[] Excluded = { 20, 22, 30, 33, 40, 44, 50, 55, 60, 66, 70, 77, 80, 88, 90 };
        readonly Loc loc = Localization.Load<Loc>(Program.Folder.Localization);
        readonly AlgPref prefs = new AlgPref();
        readonly Form form;
        readonly ControlAlg test;

        // One recorded series of 9 numbers, shown for a second, with no delays around it.
        public TestRunTests()
        {
            // Default runs first, so the assignments after it override its values.
            prefs.Default();
            prefs.SeriesCount = 1;
            prefs.NumberCount = 9;
            prefs.PresentationTime = 1;
            prefs.FirstDelaySec = prefs.LastDelaySec = 0;
            prefs.SoundForPresentation = true;
            prefs.NumberColor = Color.Green.ToArgb();
            // Preferences are saved before the form is built; Dispose removes Program.SettingsFile
            // afterwards.
            Program.SavePreferences(prefs);
            form = Program.TestForm(loc, new User { Sex = Sex.Male, Age = 30 });
            // The test control inside the form is kept so that its Result can be inspected after
            // Run returns.
            test = Find<ControlAlg>(form);
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(Program.SettingsFile);
        }

        List<Label> GridLabels()
        {
            var grid = Find<ChoosePanel>(form);
            // Returns null while the choice panel is missing or hidden, so a step can wait on it.
            // Labels come in the panel's control order.
            return grid != null && grid.Visible ? grid.tableLayoutPanelNumbers.Controls.Cast<Label>().ToList() : null;
        }

        [Fact]
        public void RecordedSeriesKeepsClickedAndTypedPicksAndEndsInTheResults()
        {
            var grid = new List<int>();
            var picked = new List<int>();
            new UiScript()
                .When("instruction", () => DialogButton("Начать тест", form) != null, () => DialogButton("Начать тест", form).PerformClick())
                .When("first hint", () => DialogButton("Готов", form) != null, () => DialogButton("Готов", form).PerformClick())
                .When("grid", () => GridLabels() != null, () =>
                {
                    var labels = GridLabels();
                    // Each label's Tag holds its number, so this list captures the whole grid,
                    // which must contain 36 distinct numbers.
                    grid = labels.Select(l => (int)l.Tag).ToList();
                    Click(labels[5]);
                    Click(labels[0]);
                    var box = Find<TextBox>(test);
                    // A typed entry confirmed with Return counts as a pick, so picked expects
                    // grid[20] third, after the two clicks in click order.
                    box.Text = labels[20].Text;
                    KeyDown(box, Keys.Return);
                    picked = new List<int> { grid[5], grid[0], grid[20] };
                    Find<Button>(test, "buttonOK").PerformClick();
                })
                .When("results", () => Find<ControlRes>(form) != null, () => form.Close())
                .Run(form);

            // SeriesCount 1 yields a single recorded series. NumberCount 9 yields 9 distinct
            // presented numbers, each one found in the grid.
            var presented = Assert.Single(test.Result.PresentedNumber);
            Assert.Equal(9, presented.Distinct().Count());
            Assert.All(presented, n => Assert.Contains(n, grid));
            Assert.Empty(presented.Intersect(Excluded));
            Assert.Equal(36, grid.Distinct().Count());
            Assert.Equal(picked, Assert.Single(test.Result.SelectedNumber));
            Assert.True(Assert.Single(test.Result.Time) > 0);
            // The results control receives the same Result object as its raw data.
            Assert.Same(test.Result, Find<ControlRes>(form).Processing.Raw);
        }

        [Fact]
        public void TrainingSeriesLimitsAndUndoesPicksRecordsNothingAndStopAtTheInstructionGivesNoResult()
        {
            // Label ForeColor is compared against these colors: RowColor for an unpicked label and
            // SelectedColor for a picked one.
            var row = Color.FromArgb(prefs.RowColor);
            var selected = Color.FromArgb(prefs.SelectedColor);
            List<Label> labels = null;
            TableLayoutPanel upper = null;
            // Values are captured inside the steps and asserted after Run. An assertion failing
            // inside a step would only surface as a "UI script failed" error.
            var seen = new Dictionary<string, object>();
            new UiScript()
                .When("instruction", () => DialogButton("Тренировка", form) != null, () => DialogButton("Тренировка", form).PerformClick())
                .When("first hint", () => DialogButton("Готов", form) != null, () => DialogButton("Готов", form).PerformClick())
                .When("grid", () => GridLabels() != null, () =>
                {
                    labels = GridLabels();
                    upper = Find<TableLayoutPanel>(test, "tlpUpperNumber");
                    var box = Find<TextBox>(test);
                    // There are ten clicks plus one typed pick, but the upper row stops at 9.
                    // Label 8 turns selected, while the tenth click and the typed eleventh stay in
                    // row color.
                    for (int i = 0; i < 10; i++)
                        Click(labels[i]);
                    box.Text = labels[10].Text;
                    KeyDown(box, Keys.Return);
                    seen["upper when full"] = upper.Controls.Count;
                    seen["all shown"] = Find<Label>(test, "labelAll").Visible;
                    seen["tenth click"] = labels[9].ForeColor;
                    seen["typed when full"] = labels[10].ForeColor;
                    seen["ninth"] = labels[8].ForeColor;
                    // KeyPress returns Handled, so the letter's true means it was refused. The
                    // digit's result is negated, so true means '5' was accepted.
                    seen["letter refused"] = KeyPress(box, 'a');
                    seen["digit taken"] = !KeyPress(box, '5');

                    // Undo works from both sides: clicking the first upper-row entry frees label
                    // 0, and clicking label 1 again frees it. That leaves labels 2 to 8, seven of
                    // them, in the upper row, and labelAll hidden.
                    Click(upper.Controls[0]);
                    Click(labels[1]);
                    seen["undone in upper row"] = labels[0].ForeColor;
                    seen["undone in grid"] = labels[1].ForeColor;
                    seen["upper after undo"] = upper.Controls.Cast<Control>().Select(c => (int)c.Tag).ToList();
                    seen["all after undo"] = Find<Label>(test, "labelAll").Visible;

                    // Entering "5" opens a message dialog. The count of 7 checked after it closes
                    // shows the entry added nothing.
                    box.Text = "5";
                    KeyDown(box, Keys.Return);
                })
                .When("message", () => OpenDialog(form) != null, () => { seen["message"] = true; OpenDialog(form).Close(); })
                .When("message closed", () => OpenDialog(form) == null, () =>
                {
                    seen["upper after one digit"] = upper.Controls.Count;
                    Find<Button>(test, "buttonOK").PerformClick();
                })
                .When("instruction again", () => DialogButton("Выход", form) != null, () =>
                {
                    // Training mode must leave all three Result lists empty, so their summed
                    // counts are expected to be 0.
                    seen["recorded after training"] = test.Result.Time.Count + test.Result.SelectedNumber.Count + test.Result.PresentedNumber.Count;
                    DialogButton("Выход", form).PerformClick();
                })
                .Run(form);

            Assert.Equal(9, seen["upper when full"]);
            Assert.Equal(true, seen["all shown"]);
            Assert.Equal(row, seen["tenth click"]);
            Assert.Equal(row, seen["typed when full"]);
            Assert.Equal(selected, seen["ninth"]);
            Assert.Equal(true, seen["letter refused"]);
            Assert.Equal(true, seen["digit taken"]);
            Assert.Equal(row, seen["undone in upper row"]);
            Assert.Equal(row, seen["undone in grid"]);
            Assert.Equal(labels.Skip(2).Take(7).Select(l => (int)l.Tag), (List<int>)seen["upper after undo"]);
            Assert.Equal(false, seen["all after undo"]);
            Assert.Equal(true, seen["message"]);
            Assert.Equal(7, seen["upper after one digit"]);
            Assert.Equal(0, seen["recorded after training"]);
            // Stopped at the instruction: the host closed the test without results.
            Assert.False(form.Visible);
            // No results control was added, because the run ended at the instruction.
            Assert.Null(Find<ControlRes>(form));
            Assert.Empty(test.Result.Time);
        }
    }
}
