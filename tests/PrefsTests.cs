/*
 * Checks the settings page end to end. The test saves altered settings to the host's settings
 * file, opens the host's settings form, records what the page shows, changes some controls and
 * presses OK. It then reads the file back through LoadPreferences.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Host;
using Module00032.Classes;
using Module00032.Controls;
using Pet.Core.Base;
using Pet.Core.Controls;
using Xunit;

using static Module00032.Tests.UiScript;

namespace Module00032.Tests
{
    public class PrefsTests : IDisposable
    {
        public void Dispose()
        {
            // xUnit disposes the class after each test, so the saved file is removed. Otherwise a
            // later run's LoadPreferences would read this file instead of falling back to Default.
            File.Delete(Program.SettingsFile);
        }

        [Fact]
        public void PageShowsTheStoredSettingsAndOkStoresTheChangedOnes()
        {
            var loc = Localization.Load<Loc>(Program.Folder.Localization);
            var stored = new AlgPref();
            stored.Default();
            stored.NumberCount = 9;
            stored.FontStyle = FontStyle.Italic;
            stored.FirstDelaySec = 1.5M;
            // Starting unchecked lets the test see the sound count field go from disabled to
            // enabled once the box is checked.
            stored.SoundForPresentation = false;
            stored.BackColor = Color.Yellow.ToArgb();
            Program.SavePreferences(stored);

            var form = Program.PrefsForm(loc);
            var page = Find<ControlAlgPref>(form);
            // The values are captured inside the script and asserted only after Run returns,
            // outside the form's event handling.
            object numberShown = null, styleShown = null, delayShown = null, soundOff = null, soundOn = null;
            Color backShown = Color.Empty;
            string firstLabel = null, soundText = null;
            new UiScript()
                .When("shown", () => form.Visible, () =>
                {
                    numberShown = Find<ComboBox>(page, "cbNumberCount").SelectedItem;
                    styleShown = Find<ComboBox>(page, "cbFontStyle").SelectedItem;
                    delayShown = Find<NumericUpDown>(page, "nudFirstDelay").Value;
                    backShown = Find<ColorPanel>(page, "cpBackColor").BackColor;
                    firstLabel = Find<Label>(page, "labelSeriesCount").Text;
                    soundText = Find<CheckBox>(page, "cbSoundForPresentation").Text;
                    soundOff = Find<NumericUpDown>(page, "nudSoundCountInMin").Enabled;
                    Find<CheckBox>(page, "cbSoundForPresentation").Checked = true;
                    soundOn = Find<NumericUpDown>(page, "nudSoundCountInMin").Enabled;

                    // Index 1 of each list is 12 numbers and Bold, per the asserts on the saved
                    // file, replacing the stored 9 and Italic.
                    Find<ComboBox>(page, "cbNumberCount").SelectedIndex = 1;
                    Find<ComboBox>(page, "cbFontStyle").SelectedIndex = 1;
                    Find<ColorPanel>(page, "cpRowColor").BackColor = Color.Green;
                    // OK closes the form with DialogResult.OK, so PrefsForm's FormClosing handler
                    // calls FinalizeControl and saves; any other result skips the save.
                    DialogButton("OK").PerformClick();
                })
                .Run(form);

            Assert.Equal(9, numberShown);
            // The style list holds localized texts, so the shown item is compared with the strings
            // file entry and not with the FontStyle value.
            Assert.Equal(loc.AlgPrefForm[16], styleShown);
            Assert.Equal(1.5M, delayShown);
            Assert.Equal(Color.Yellow.ToArgb(), backShown.ToArgb());
            Assert.Equal(loc.AlgPrefForm[0], firstLabel);
            Assert.Equal(loc.AlgPrefForm[17], soundText);
            Assert.Equal(false, soundOff);
            Assert.Equal(true, soundOn);

            var saved = Program.LoadPreferences(loc);
            Assert.Equal(12, saved.NumberCount);
            Assert.Equal(FontStyle.Bold, saved.FontStyle);
            Assert.Equal(Color.Green.ToArgb(), saved.RowColor);
            Assert.True(saved.SoundForPresentation);
            Assert.Equal(1.5M, saved.FirstDelaySec);
            // A field the page did not touch keeps its stored value through FinalizeControl and
            // the save.
            Assert.Equal(stored.SeriesCount, saved.SeriesCount);
        }
    }
}
