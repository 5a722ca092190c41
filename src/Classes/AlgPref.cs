/*
 * Holds the test's settings as public fields: series and number counts, timing, font, colours kept
 * as ARGB ints, panel sizes as percentages of the test window, the sound options and the two
 * delays. Default gives each field its starting value. The example host reads these settings back
 * from XML with XmlSerializer when a settings file exists and calls Default otherwise. The
 * settings page and ControlAlg read and write the fields directly.
 */
using System.Drawing;

using Pet.Core.Base;

namespace Module00032.Classes
{
    //---------------------------------------------------------------------------
    public class AlgPref : AlgorithmPreferences<Folder, Loc>
    {
        public int SeriesCount;
        public int NumberCount;
        public int PresentationTime;
        public int FontSize;
        public int SoundCountInMin;

        // Colours as ARGB
        public int BackColor;
        /// <summary>
        /// Color.ToArgb packs alpha, red, green and blue into this one int, and Color.FromArgb
        /// turns it back into a colour.
        /// </summary>
        public int NumberColor;
        public int RowColor;
        public int SelectedColor;
        public int UpperSelectedColor;

        // Sizes of the panels in percent of the test window
        public int ChoosePanelWidthPercent;
        public int ChoosePanelHeightPercent;
        public int PresentationPanelWidthPercent;
        public int PresentationPanelHeightPercent;

        public FontStyle FontStyle;
        public bool SensorScreen;
        public bool SoundForPresentation;
        /// <summary>
        /// FirstDelaySec is a decimal, so a setting such as 1.5 s survives the settings page and
        /// the XML round trip unchanged, as PrefsTests checks.
        /// </summary>
        public decimal FirstDelaySec;
        public decimal LastDelaySec;

        //-----------------------------------------------------------
        public override void Default()
        {
            // 3 series of 12 numbers: 36 numbers shown in all
            SeriesCount = 3;
            NumberCount = 12;
            PresentationTime = 20;
            FontSize = 20;
            FontStyle = FontStyle.Regular;
            SoundForPresentation = false;
            // The settings page enables its field for this value only while SoundForPresentation
            // is checked, and this default leaves it unchecked.
            SoundCountInMin = 10;

            BackColor = Color.White.ToArgb();
            NumberColor = Color.Black.ToArgb();
            RowColor = Color.Black.ToArgb();
            SelectedColor = Color.Red.ToArgb();
            UpperSelectedColor = Color.Blue.ToArgb();

            // The choose panel takes 90 % of the window's width and 20 % of its height, while the
            // presentation panel takes 60 % and 30 %.
            ChoosePanelWidthPercent = 90;
            ChoosePanelHeightPercent = 20;
            PresentationPanelWidthPercent = 60;
            PresentationPanelHeightPercent = 30;

            SensorScreen = false;
            FirstDelaySec = 2;
            LastDelaySec = 2;
        }
        //-----------------------------------------------------------   
    }
}
