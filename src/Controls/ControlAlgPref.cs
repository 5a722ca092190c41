/*
 * A preferences control that copies settings from the shared Preferences object into its combo
 * boxes, spinners, color panels and check boxes, and copies them back. InitializeControl loads the
 * values and FinalizeControl stores them. FillText sets every caption from
 * Localization.AlgPrefForm. The three public arrays drive both directions: their order is the item
 * order of the matching combo box, so a selected index converts back to a value by indexing the
 * same array. The font style combo gets its items only in FillText, and both load and save assume
 * those three entries are present.
 */
using Module00032.ExControls;
using Pet.Core;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Module00032.Controls
{
   public class ControlAlgPref : ControlAlgPrefEx
   {
      #region переменные

      /// <summary>
      /// Choices for the series count combo. Position in this array equals the item index in
      /// cbSeriesCount, so adding or reordering entries changes what is shown and what is saved.
      /// </summary>
      public int[] SeriesCount = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

      /// <summary>
      /// Choices for cbNumberCount. A stored value of 12 selects index 1, and FinalizeControl turns
      /// index 1 back into 12.
      /// </summary>
      public int[] NumberCount = { 9, 12 };

      /// <summary>
      /// Choices for cbPresentationTime, kept in step with its items in the same way.
      /// </summary>
      public int[] PresentationTime = { 5, 10, 15, 20, 25, 30 };

      #endregion
      #region методы

      /// <summary>
      /// конструктор
      /// </summary>
      public ControlAlgPref()
      {
         InitializeComponent();
      }

      public override void InitializeControl()
      {
         base.InitializeControl();

         // The value is assigned through Text as a string. FinalizeControl reads it back through
         // Value, bounded by the designer's range (minimum 1).
         nudFontSize.Text = Preferences.FontSize.ToString();

         for(int i = 0; i < NumberCount.Length; i++)
         {
            cbNumberCount.Items.Add(NumberCount[i]);
         }

         // Selects the item whose position matches the stored setting. A match is only found if
         // the stored value is one of the array entries.
         cbNumberCount.SelectedIndex = NumberCount.FirstIndexOf(Preferences.NumberCount);

         for(int i = 0; i < PresentationTime.Length; i++)
         {
            cbPresentationTime.Items.Add(PresentationTime[i]);
         }

         cbPresentationTime.SelectedIndex = PresentationTime.FirstIndexOf(Preferences.PresentationTime);


         for(int i = 0; i < SeriesCount.Length; i++)
         {
            cbSeriesCount.Items.Add(SeriesCount[i]);
         }

         cbSeriesCount.SelectedIndex = SeriesCount.FirstIndexOf(Preferences.SeriesCount);

         // Colors are stored as packed ARGB integers. FromArgb here and ToArgb in FinalizeControl
         // round-trip the same number.
         cpBackColor.BackColor = Color.FromArgb(Preferences.BackColor);
         cpNumberColor.BackColor = Color.FromArgb(Preferences.NumberColor);
         cpRowColor.BackColor = Color.FromArgb(Preferences.RowColor);
         cpSelectedColor.BackColor = Color.FromArgb(Preferences.SelectedColor);
         cpUpperSelectedColor.BackColor = Color.FromArgb(Preferences.UpperSelectedColor);

         nudChoosePanelWidth.Text = Preferences.ChoosePanelWidthPercent.ToString();
         nudChoosePanelHeight.Text = Preferences.ChoosePanelHeightPercent.ToString();
         nudPresentationPanelWidth.Text = Preferences.PresentationPanelWidthPercent.ToString();
         nudPresentationPanelHeight.Text = Preferences.PresentationPanelHeightPercent.ToString();

         cbSensorScreen.Checked = Preferences.SensorScreen;

         // Index 0 is Regular, 1 is Bold, 2 is Italic, matching the order in which FillText adds
         // the three localized style names. A combined style such as Bold|Italic matches no case,
         // and the selection is left as it was.
         switch(Preferences.FontStyle)
         {
            case FontStyle.Regular:
               cbFontStyle.SelectedIndex = 0;
               break;
            case FontStyle.Bold:
               cbFontStyle.SelectedIndex = 1;
               break;
            case FontStyle.Italic:
               cbFontStyle.SelectedIndex = 2;
               break;
         }

         cbSoundForPresentation.Checked = Preferences.SoundForPresentation;
         nudSoundCountInMin.Text = Preferences.SoundCountInMin.ToString();
         nudFirstDelay.Text = Preferences.FirstDelaySec.ToString();
         nudLastDelay.Text = Preferences.LastDelaySec.ToString();

         // Calls the handler directly because setting Checked raises CheckedChanged only when the
         // value changes. With the designer default unchecked and a stored false, no event fires
         // and the spinner's enabled state would not be synced.
         cbSoundForPresentation_CheckedChanged(null, null);
      }

      /// <summary>
      /// Writes each control back into Preferences, then lets the base class finish.
      /// </summary>
      public override void FinalizeControl()
      {
         Preferences.BackColor = cpBackColor.BackColor.ToArgb();
         Preferences.FontSize = (int)nudFontSize.Value;
         Preferences.NumberColor = cpNumberColor.BackColor.ToArgb();
         // Each combo's selected index is mapped back through the array it was filled from. This
         // depends on a selection existing.
         Preferences.NumberCount = NumberCount[cbNumberCount.SelectedIndex];
         Preferences.PresentationTime = PresentationTime[cbPresentationTime.SelectedIndex];
         Preferences.RowColor = cpRowColor.BackColor.ToArgb();
         Preferences.SeriesCount = SeriesCount[cbSeriesCount.SelectedIndex];
         Preferences.SelectedColor = cpSelectedColor.BackColor.ToArgb();
         Preferences.UpperSelectedColor = cpUpperSelectedColor.BackColor.ToArgb();
         Preferences.ChoosePanelWidthPercent = (int)nudChoosePanelWidth.Value;
         Preferences.ChoosePanelHeightPercent = (int)nudChoosePanelHeight.Value;
         Preferences.PresentationPanelWidthPercent = (int)nudPresentationPanelWidth.Value;
         Preferences.PresentationPanelHeightPercent = (int)nudPresentationPanelHeight.Value;
         Preferences.SensorScreen = cbSensorScreen.Checked;

         // Uses the same index-to-style mapping as InitializeControl, listed in a different order.
         // An index outside 0 to 2 leaves FontStyle unchanged.
         switch(cbFontStyle.SelectedIndex)
         {
            case 0:
               Preferences.FontStyle = FontStyle.Regular;
               break;
            case 2:
               Preferences.FontStyle = FontStyle.Italic;
               break;
            case 1:
               Preferences.FontStyle = FontStyle.Bold;
               break;
         }

         Preferences.SoundForPresentation = cbSoundForPresentation.Checked;
         Preferences.SoundCountInMin = (int)nudSoundCountInMin.Value;
         // The delay spinners hold one decimal place, step by 0.5 and range from 0 to 1000. The
         // decimal is passed on without conversion.
         Preferences.FirstDelaySec = nudFirstDelay.Value;
         Preferences.LastDelaySec = nudLastDelay.Value;

         base.FinalizeControl();
      }
      /// <summary>
      /// Reads Localization.AlgPrefForm strictly in sequence: 14 captions, 3 font style names, 4
      /// sound and delay captions, then the sensor screen text, which is 22 entries at indices 0 to
      /// 21. Inserting an assignment shifts every later caption.
      /// </summary>
      public override void FillText()
      {
         base.FillText();

         int index = 0;

         labelSeriesCount.Text = Localization.AlgPrefForm[index++];
         labelNumberCount.Text = Localization.AlgPrefForm[index++];
         labelPresentationTime.Text = Localization.AlgPrefForm[index++];

         labelBackColor.Text = Localization.AlgPrefForm[index++];
         labelNumberColor.Text = Localization.AlgPrefForm[index++];
         labelRowColor.Text = Localization.AlgPrefForm[index++];
         labelSelectedColor.Text = Localization.AlgPrefForm[index++];
         labelUpperSelectedColor.Text = Localization.AlgPrefForm[index++];
         labelFontSize.Text = Localization.AlgPrefForm[index++];
         labelChoosePanelWidth.Text = Localization.AlgPrefForm[index++];
         labelChoosePanelHeight.Text = Localization.AlgPrefForm[index++];
         labelPresentationPanelWidth.Text = Localization.AlgPrefForm[index++];
         labelPresentationPanelHeight.Text = Localization.AlgPrefForm[index++];
         labelFontStyle.Text = Localization.AlgPrefForm[index++];

         // Appends the style names Regular, Bold and Italic in that order. The switches in
         // InitializeControl and FinalizeControl rely on this order.
         for(int i = 0; i < 3; i++)
         {
            cbFontStyle.Items.Add(Localization.AlgPrefForm[index++]);
         }

         cbSoundForPresentation.Text = Localization.AlgPrefForm[index++];
         labelSoundCountInMin.Text = Localization.AlgPrefForm[index++];
         labelFirstDelay.Text = Localization.AlgPrefForm[index++];
         labelLastDelay.Text = Localization.AlgPrefForm[index++];

         cbSensorScreen.Text = Localization.AlgPrefForm[index++];
      }

      /// <summary>
      /// Enables the sounds-per-minute spinner only while sound is checked. Its value is still
      /// saved when it is disabled.
      /// </summary>
      private void cbSoundForPresentation_CheckedChanged(object sender, EventArgs e)
      {
         nudSoundCountInMin.Enabled = cbSoundForPresentation.Checked;
      }

      /// <summary>
      /// Disposes the designer component container, if one exists, before the base cleanup.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.tlpAlgorithm = new System.Windows.Forms.TableLayoutPanel();
         this.nudLastDelay = new System.Windows.Forms.NumericUpDown();
         this.nudFirstDelay = new System.Windows.Forms.NumericUpDown();
         this.cbPresentationTime = new System.Windows.Forms.ComboBox();
         this.cbNumberCount = new System.Windows.Forms.ComboBox();
         this.labelPresentationTime = new System.Windows.Forms.Label();
         this.labelNumberCount = new System.Windows.Forms.Label();
         this.labelSeriesCount = new System.Windows.Forms.Label();
         this.cbSeriesCount = new System.Windows.Forms.ComboBox();
         this.nudSoundCountInMin = new System.Windows.Forms.NumericUpDown();
         this.cbSoundForPresentation = new System.Windows.Forms.CheckBox();
         this.labelSoundCountInMin = new System.Windows.Forms.Label();
         this.labelPresentationPanelHeight = new System.Windows.Forms.Label();
         this.labelPresentationPanelWidth = new System.Windows.Forms.Label();
         this.labelChoosePanelHeight = new System.Windows.Forms.Label();
         this.labelChoosePanelWidth = new System.Windows.Forms.Label();
         this.nudPresentationPanelHeight = new System.Windows.Forms.NumericUpDown();
         this.nudPresentationPanelWidth = new System.Windows.Forms.NumericUpDown();
         this.nudChoosePanelHeight = new System.Windows.Forms.NumericUpDown();
         this.nudChoosePanelWidth = new System.Windows.Forms.NumericUpDown();
         this.labelFirstDelay = new System.Windows.Forms.Label();
         this.labelLastDelay = new System.Windows.Forms.Label();
         this.tlpRepresentation = new System.Windows.Forms.TableLayoutPanel();
         this.labelUpperSelectedColor = new System.Windows.Forms.Label();
         this.labelSelectedColor = new System.Windows.Forms.Label();
         this.labelRowColor = new System.Windows.Forms.Label();
         this.labelNumberColor = new System.Windows.Forms.Label();
         this.labelBackColor = new System.Windows.Forms.Label();
         this.labelFontSize = new System.Windows.Forms.Label();
         this.nudFontSize = new System.Windows.Forms.NumericUpDown();
         this.labelFontStyle = new System.Windows.Forms.Label();
         this.cbFontStyle = new System.Windows.Forms.ComboBox();
         this.cpBackColor = new Pet.Core.Controls.ColorPanel();
         this.cpNumberColor = new Pet.Core.Controls.ColorPanel();
         this.cpRowColor = new Pet.Core.Controls.ColorPanel();
         this.cpSelectedColor = new Pet.Core.Controls.ColorPanel();
         this.cpUpperSelectedColor = new Pet.Core.Controls.ColorPanel();
         this.cbSensorScreen = new System.Windows.Forms.CheckBox();
         this.tcPreferences.SuspendLayout();
         this.tpAlgorithm.SuspendLayout();
         this.tpRepresentation.SuspendLayout();
         this.tlpAlgorithm.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nudLastDelay)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudFirstDelay)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudSoundCountInMin)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudPresentationPanelHeight)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudPresentationPanelWidth)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudChoosePanelHeight)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudChoosePanelWidth)).BeginInit();
         this.tlpRepresentation.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).BeginInit();
         this.SuspendLayout();
         // 
         // tcPreferences
         // 
         this.tcPreferences.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
         this.tcPreferences.Size = new System.Drawing.Size(811, 697);
         // 
         // tpAlgorithm
         // 
         this.tpAlgorithm.Controls.Add(this.tlpAlgorithm);
         this.tpAlgorithm.Location = new System.Drawing.Point(4, 31);
         this.tpAlgorithm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tpAlgorithm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tpAlgorithm.Size = new System.Drawing.Size(803, 662);
         // 
         // tpRepresentation
         // 
         this.tpRepresentation.Controls.Add(this.tlpRepresentation);
         this.tpRepresentation.Location = new System.Drawing.Point(4, 31);
         this.tpRepresentation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tpRepresentation.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tpRepresentation.Size = new System.Drawing.Size(803, 662);
         // 
         // tpLocalization
         // 
         this.tpLocalization.Location = new System.Drawing.Point(4, 31);
         this.tpLocalization.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tpLocalization.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tpLocalization.Size = new System.Drawing.Size(803, 662);
         // 
         // tlpAlgorithm
         // 
         this.tlpAlgorithm.ColumnCount = 2;
         this.tlpAlgorithm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tlpAlgorithm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tlpAlgorithm.Controls.Add(this.nudLastDelay, 1, 4);
         this.tlpAlgorithm.Controls.Add(this.nudFirstDelay, 1, 3);
         this.tlpAlgorithm.Controls.Add(this.cbPresentationTime, 1, 2);
         this.tlpAlgorithm.Controls.Add(this.cbNumberCount, 1, 1);
         this.tlpAlgorithm.Controls.Add(this.labelPresentationTime, 0, 2);
         this.tlpAlgorithm.Controls.Add(this.labelNumberCount, 0, 1);
         this.tlpAlgorithm.Controls.Add(this.labelSeriesCount, 0, 0);
         this.tlpAlgorithm.Controls.Add(this.cbSeriesCount, 1, 0);
         this.tlpAlgorithm.Controls.Add(this.nudSoundCountInMin, 1, 10);
         this.tlpAlgorithm.Controls.Add(this.cbSoundForPresentation, 1, 9);
         this.tlpAlgorithm.Controls.Add(this.labelSoundCountInMin, 0, 10);
         this.tlpAlgorithm.Controls.Add(this.labelPresentationPanelHeight, 0, 8);
         this.tlpAlgorithm.Controls.Add(this.labelPresentationPanelWidth, 0, 7);
         this.tlpAlgorithm.Controls.Add(this.labelChoosePanelHeight, 0, 6);
         this.tlpAlgorithm.Controls.Add(this.labelChoosePanelWidth, 0, 5);
         this.tlpAlgorithm.Controls.Add(this.nudPresentationPanelHeight, 1, 8);
         this.tlpAlgorithm.Controls.Add(this.nudPresentationPanelWidth, 1, 7);
         this.tlpAlgorithm.Controls.Add(this.nudChoosePanelHeight, 1, 6);
         this.tlpAlgorithm.Controls.Add(this.nudChoosePanelWidth, 1, 5);
         this.tlpAlgorithm.Controls.Add(this.labelFirstDelay, 0, 3);
         this.tlpAlgorithm.Controls.Add(this.labelLastDelay, 0, 4);
         this.tlpAlgorithm.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tlpAlgorithm.Location = new System.Drawing.Point(3, 4);
         this.tlpAlgorithm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tlpAlgorithm.Name = "tlpAlgorithm";
         this.tlpAlgorithm.RowCount = 12;
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpAlgorithm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tlpAlgorithm.Size = new System.Drawing.Size(797, 654);
         this.tlpAlgorithm.TabIndex = 1;
         // 
         // nudLastDelay
         // 
         this.nudLastDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudLastDelay.DecimalPlaces = 1;
         this.nudLastDelay.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
         this.nudLastDelay.Location = new System.Drawing.Point(401, 206);
         this.nudLastDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudLastDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
         this.nudLastDelay.Name = "nudLastDelay";
         this.nudLastDelay.Size = new System.Drawing.Size(393, 28);
         this.nudLastDelay.TabIndex = 22;
         this.nudLastDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
         // 
         // nudFirstDelay
         // 
         this.nudFirstDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudFirstDelay.DecimalPlaces = 1;
         this.nudFirstDelay.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
         this.nudFirstDelay.Location = new System.Drawing.Point(401, 157);
         this.nudFirstDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudFirstDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
         this.nudFirstDelay.Name = "nudFirstDelay";
         this.nudFirstDelay.Size = new System.Drawing.Size(393, 28);
         this.nudFirstDelay.TabIndex = 21;
         this.nudFirstDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
         // 
         // cbPresentationTime
         // 
         this.cbPresentationTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.cbPresentationTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbPresentationTime.FormattingEnabled = true;
         this.cbPresentationTime.Location = new System.Drawing.Point(401, 107);
         this.cbPresentationTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cbPresentationTime.Name = "cbPresentationTime";
         this.cbPresentationTime.Size = new System.Drawing.Size(393, 30);
         this.cbPresentationTime.TabIndex = 7;
         // 
         // cbNumberCount
         // 
         this.cbNumberCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.cbNumberCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbNumberCount.FormattingEnabled = true;
         this.cbNumberCount.Location = new System.Drawing.Point(401, 58);
         this.cbNumberCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cbNumberCount.Name = "cbNumberCount";
         this.cbNumberCount.Size = new System.Drawing.Size(393, 30);
         this.cbNumberCount.TabIndex = 6;
         // 
         // labelPresentationTime
         // 
         this.labelPresentationTime.AutoSize = true;
         this.labelPresentationTime.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelPresentationTime.Location = new System.Drawing.Point(3, 98);
         this.labelPresentationTime.Name = "labelPresentationTime";
         this.labelPresentationTime.Size = new System.Drawing.Size(392, 49);
         this.labelPresentationTime.TabIndex = 4;
         this.labelPresentationTime.Text = "Время предъявления чисел";
         this.labelPresentationTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelNumberCount
         // 
         this.labelNumberCount.AutoSize = true;
         this.labelNumberCount.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelNumberCount.Location = new System.Drawing.Point(3, 49);
         this.labelNumberCount.Name = "labelNumberCount";
         this.labelNumberCount.Size = new System.Drawing.Size(392, 49);
         this.labelNumberCount.TabIndex = 2;
         this.labelNumberCount.Text = "Число предъявляемых чисел";
         this.labelNumberCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelSeriesCount
         // 
         this.labelSeriesCount.AutoSize = true;
         this.labelSeriesCount.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelSeriesCount.Location = new System.Drawing.Point(3, 0);
         this.labelSeriesCount.Name = "labelSeriesCount";
         this.labelSeriesCount.Size = new System.Drawing.Size(392, 49);
         this.labelSeriesCount.TabIndex = 0;
         this.labelSeriesCount.Text = "Число серий предъявлений чисел";
         this.labelSeriesCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // cbSeriesCount
         // 
         this.cbSeriesCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.cbSeriesCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbSeriesCount.FormattingEnabled = true;
         this.cbSeriesCount.Location = new System.Drawing.Point(401, 9);
         this.cbSeriesCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cbSeriesCount.Name = "cbSeriesCount";
         this.cbSeriesCount.Size = new System.Drawing.Size(393, 30);
         this.cbSeriesCount.TabIndex = 5;
         // 
         // nudSoundCountInMin
         // 
         this.nudSoundCountInMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudSoundCountInMin.Location = new System.Drawing.Point(401, 524);
         this.nudSoundCountInMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudSoundCountInMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nudSoundCountInMin.Name = "nudSoundCountInMin";
         this.nudSoundCountInMin.Size = new System.Drawing.Size(393, 28);
         this.nudSoundCountInMin.TabIndex = 18;
         this.nudSoundCountInMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         // 
         // cbSoundForPresentation
         // 
         this.cbSoundForPresentation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.cbSoundForPresentation.AutoSize = true;
         this.cbSoundForPresentation.Location = new System.Drawing.Point(401, 475);
         this.cbSoundForPresentation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cbSoundForPresentation.Name = "cbSoundForPresentation";
         this.cbSoundForPresentation.Size = new System.Drawing.Size(393, 28);
         this.cbSoundForPresentation.TabIndex = 16;
         this.cbSoundForPresentation.Text = "звуки";
         this.cbSoundForPresentation.UseVisualStyleBackColor = true;
         this.cbSoundForPresentation.CheckedChanged += new System.EventHandler(this.cbSoundForPresentation_CheckedChanged);
         // 
         // labelSoundCountInMin
         // 
         this.labelSoundCountInMin.AutoSize = true;
         this.labelSoundCountInMin.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelSoundCountInMin.Location = new System.Drawing.Point(3, 514);
         this.labelSoundCountInMin.Name = "labelSoundCountInMin";
         this.labelSoundCountInMin.Size = new System.Drawing.Size(392, 49);
         this.labelSoundCountInMin.TabIndex = 17;
         this.labelSoundCountInMin.Text = "кол-во звуков в мин.";
         this.labelSoundCountInMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelPresentationPanelHeight
         // 
         this.labelPresentationPanelHeight.AutoSize = true;
         this.labelPresentationPanelHeight.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelPresentationPanelHeight.Location = new System.Drawing.Point(3, 410);
         this.labelPresentationPanelHeight.Name = "labelPresentationPanelHeight";
         this.labelPresentationPanelHeight.Size = new System.Drawing.Size(392, 55);
         this.labelPresentationPanelHeight.TabIndex = 13;
         this.labelPresentationPanelHeight.Text = "PresentationPanelHeight";
         this.labelPresentationPanelHeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelPresentationPanelWidth
         // 
         this.labelPresentationPanelWidth.AutoSize = true;
         this.labelPresentationPanelWidth.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelPresentationPanelWidth.Location = new System.Drawing.Point(3, 355);
         this.labelPresentationPanelWidth.Name = "labelPresentationPanelWidth";
         this.labelPresentationPanelWidth.Size = new System.Drawing.Size(392, 55);
         this.labelPresentationPanelWidth.TabIndex = 12;
         this.labelPresentationPanelWidth.Text = "PresentationPanelWidth";
         this.labelPresentationPanelWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelChoosePanelHeight
         // 
         this.labelChoosePanelHeight.AutoSize = true;
         this.labelChoosePanelHeight.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelChoosePanelHeight.Location = new System.Drawing.Point(3, 300);
         this.labelChoosePanelHeight.Name = "labelChoosePanelHeight";
         this.labelChoosePanelHeight.Size = new System.Drawing.Size(392, 55);
         this.labelChoosePanelHeight.TabIndex = 10;
         this.labelChoosePanelHeight.Text = "ChoosePanelHeight";
         this.labelChoosePanelHeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelChoosePanelWidth
         // 
         this.labelChoosePanelWidth.AutoSize = true;
         this.labelChoosePanelWidth.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelChoosePanelWidth.Location = new System.Drawing.Point(3, 245);
         this.labelChoosePanelWidth.Name = "labelChoosePanelWidth";
         this.labelChoosePanelWidth.Size = new System.Drawing.Size(392, 55);
         this.labelChoosePanelWidth.TabIndex = 8;
         this.labelChoosePanelWidth.Text = "ChoosePanelWidth";
         this.labelChoosePanelWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // nudPresentationPanelHeight
         // 
         this.nudPresentationPanelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudPresentationPanelHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudPresentationPanelHeight.Location = new System.Drawing.Point(401, 423);
         this.nudPresentationPanelHeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudPresentationPanelHeight.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
         this.nudPresentationPanelHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudPresentationPanelHeight.Name = "nudPresentationPanelHeight";
         this.nudPresentationPanelHeight.Size = new System.Drawing.Size(393, 28);
         this.nudPresentationPanelHeight.TabIndex = 15;
         this.nudPresentationPanelHeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
         // 
         // nudPresentationPanelWidth
         // 
         this.nudPresentationPanelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudPresentationPanelWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudPresentationPanelWidth.Location = new System.Drawing.Point(401, 368);
         this.nudPresentationPanelWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudPresentationPanelWidth.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudPresentationPanelWidth.Name = "nudPresentationPanelWidth";
         this.nudPresentationPanelWidth.Size = new System.Drawing.Size(393, 28);
         this.nudPresentationPanelWidth.TabIndex = 14;
         this.nudPresentationPanelWidth.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
         // 
         // nudChoosePanelHeight
         // 
         this.nudChoosePanelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudChoosePanelHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudChoosePanelHeight.Location = new System.Drawing.Point(401, 313);
         this.nudChoosePanelHeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudChoosePanelHeight.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
         this.nudChoosePanelHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudChoosePanelHeight.Name = "nudChoosePanelHeight";
         this.nudChoosePanelHeight.Size = new System.Drawing.Size(393, 28);
         this.nudChoosePanelHeight.TabIndex = 11;
         this.nudChoosePanelHeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
         // 
         // nudChoosePanelWidth
         // 
         this.nudChoosePanelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudChoosePanelWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudChoosePanelWidth.Location = new System.Drawing.Point(401, 258);
         this.nudChoosePanelWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudChoosePanelWidth.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudChoosePanelWidth.Name = "nudChoosePanelWidth";
         this.nudChoosePanelWidth.Size = new System.Drawing.Size(393, 28);
         this.nudChoosePanelWidth.TabIndex = 9;
         this.nudChoosePanelWidth.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
         // 
         // labelFirstDelay
         // 
         this.labelFirstDelay.AutoSize = true;
         this.labelFirstDelay.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelFirstDelay.Location = new System.Drawing.Point(3, 147);
         this.labelFirstDelay.Name = "labelFirstDelay";
         this.labelFirstDelay.Size = new System.Drawing.Size(392, 49);
         this.labelFirstDelay.TabIndex = 19;
         this.labelFirstDelay.Text = "Время до предъявления чисел";
         this.labelFirstDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelLastDelay
         // 
         this.labelLastDelay.AutoSize = true;
         this.labelLastDelay.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelLastDelay.Location = new System.Drawing.Point(3, 196);
         this.labelLastDelay.Name = "labelLastDelay";
         this.labelLastDelay.Size = new System.Drawing.Size(392, 49);
         this.labelLastDelay.TabIndex = 20;
         this.labelLastDelay.Text = "Время до предъявления табличы выбора чисел";
         this.labelLastDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // tlpRepresentation
         // 
         this.tlpRepresentation.ColumnCount = 2;
         this.tlpRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tlpRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tlpRepresentation.Controls.Add(this.labelUpperSelectedColor, 0, 4);
         this.tlpRepresentation.Controls.Add(this.labelSelectedColor, 0, 3);
         this.tlpRepresentation.Controls.Add(this.labelRowColor, 0, 2);
         this.tlpRepresentation.Controls.Add(this.labelNumberColor, 0, 1);
         this.tlpRepresentation.Controls.Add(this.labelBackColor, 0, 0);
         this.tlpRepresentation.Controls.Add(this.labelFontSize, 0, 5);
         this.tlpRepresentation.Controls.Add(this.nudFontSize, 1, 5);
         this.tlpRepresentation.Controls.Add(this.labelFontStyle, 0, 6);
         this.tlpRepresentation.Controls.Add(this.cbFontStyle, 1, 6);
         this.tlpRepresentation.Controls.Add(this.cpBackColor, 1, 0);
         this.tlpRepresentation.Controls.Add(this.cpNumberColor, 1, 1);
         this.tlpRepresentation.Controls.Add(this.cpRowColor, 1, 2);
         this.tlpRepresentation.Controls.Add(this.cpSelectedColor, 1, 3);
         this.tlpRepresentation.Controls.Add(this.cpUpperSelectedColor, 1, 4);
         this.tlpRepresentation.Controls.Add(this.cbSensorScreen, 1, 8);
         this.tlpRepresentation.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tlpRepresentation.Location = new System.Drawing.Point(3, 4);
         this.tlpRepresentation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.tlpRepresentation.Name = "tlpRepresentation";
         this.tlpRepresentation.RowCount = 12;
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.tlpRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
         this.tlpRepresentation.Size = new System.Drawing.Size(797, 654);
         this.tlpRepresentation.TabIndex = 1;
         // 
         // labelUpperSelectedColor
         // 
         this.labelUpperSelectedColor.AutoSize = true;
         this.labelUpperSelectedColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelUpperSelectedColor.Location = new System.Drawing.Point(3, 196);
         this.labelUpperSelectedColor.Name = "labelUpperSelectedColor";
         this.labelUpperSelectedColor.Size = new System.Drawing.Size(392, 54);
         this.labelUpperSelectedColor.TabIndex = 8;
         this.labelUpperSelectedColor.Text = "Цвет выбранных чисел в отдельном ряду";
         this.labelUpperSelectedColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelSelectedColor
         // 
         this.labelSelectedColor.AutoSize = true;
         this.labelSelectedColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelSelectedColor.Location = new System.Drawing.Point(3, 147);
         this.labelSelectedColor.Name = "labelSelectedColor";
         this.labelSelectedColor.Size = new System.Drawing.Size(392, 49);
         this.labelSelectedColor.TabIndex = 6;
         this.labelSelectedColor.Text = "Цвет выбранных чисел  в 3-х рядах";
         this.labelSelectedColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelRowColor
         // 
         this.labelRowColor.AutoSize = true;
         this.labelRowColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelRowColor.Location = new System.Drawing.Point(3, 98);
         this.labelRowColor.Name = "labelRowColor";
         this.labelRowColor.Size = new System.Drawing.Size(392, 49);
         this.labelRowColor.TabIndex = 4;
         this.labelRowColor.Text = "Цвет 3-х рядов чисел для выбора";
         this.labelRowColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelNumberColor
         // 
         this.labelNumberColor.AutoSize = true;
         this.labelNumberColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelNumberColor.Location = new System.Drawing.Point(3, 49);
         this.labelNumberColor.Name = "labelNumberColor";
         this.labelNumberColor.Size = new System.Drawing.Size(392, 49);
         this.labelNumberColor.TabIndex = 2;
         this.labelNumberColor.Text = "Цвет предъявляемых чисел";
         this.labelNumberColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelBackColor
         // 
         this.labelBackColor.AutoSize = true;
         this.labelBackColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelBackColor.Location = new System.Drawing.Point(3, 0);
         this.labelBackColor.Name = "labelBackColor";
         this.labelBackColor.Size = new System.Drawing.Size(392, 49);
         this.labelBackColor.TabIndex = 0;
         this.labelBackColor.Text = "Цвет фона";
         this.labelBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelFontSize
         // 
         this.labelFontSize.AutoSize = true;
         this.labelFontSize.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelFontSize.Location = new System.Drawing.Point(3, 250);
         this.labelFontSize.Name = "labelFontSize";
         this.labelFontSize.Size = new System.Drawing.Size(392, 54);
         this.labelFontSize.TabIndex = 14;
         this.labelFontSize.Text = "Размер шрифта предъявляемых чисел";
         this.labelFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // nudFontSize
         // 
         this.nudFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.nudFontSize.Location = new System.Drawing.Point(401, 263);
         this.nudFontSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.nudFontSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nudFontSize.Name = "nudFontSize";
         this.nudFontSize.Size = new System.Drawing.Size(393, 28);
         this.nudFontSize.TabIndex = 15;
         this.nudFontSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         // 
         // labelFontStyle
         // 
         this.labelFontStyle.AutoSize = true;
         this.labelFontStyle.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelFontStyle.Location = new System.Drawing.Point(3, 304);
         this.labelFontStyle.Name = "labelFontStyle";
         this.labelFontStyle.Size = new System.Drawing.Size(392, 46);
         this.labelFontStyle.TabIndex = 16;
         this.labelFontStyle.Text = "Начертание чисел";
         this.labelFontStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // cbFontStyle
         // 
         this.cbFontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.cbFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbFontStyle.FormattingEnabled = true;
         this.cbFontStyle.Location = new System.Drawing.Point(401, 312);
         this.cbFontStyle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cbFontStyle.Name = "cbFontStyle";
         this.cbFontStyle.Size = new System.Drawing.Size(393, 30);
         this.cbFontStyle.TabIndex = 17;
         // 
         // cpBackColor
         // 
         this.cpBackColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cpBackColor.HasBorder = true;
         this.cpBackColor.Location = new System.Drawing.Point(401, 4);
         this.cpBackColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cpBackColor.Name = "cpBackColor";
         this.cpBackColor.Size = new System.Drawing.Size(393, 41);
         this.cpBackColor.TabIndex = 18;
         // 
         // cpNumberColor
         // 
         this.cpNumberColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cpNumberColor.HasBorder = true;
         this.cpNumberColor.Location = new System.Drawing.Point(401, 53);
         this.cpNumberColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cpNumberColor.Name = "cpNumberColor";
         this.cpNumberColor.Size = new System.Drawing.Size(393, 41);
         this.cpNumberColor.TabIndex = 19;
         // 
         // cpRowColor
         // 
         this.cpRowColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cpRowColor.HasBorder = true;
         this.cpRowColor.Location = new System.Drawing.Point(401, 102);
         this.cpRowColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cpRowColor.Name = "cpRowColor";
         this.cpRowColor.Size = new System.Drawing.Size(393, 41);
         this.cpRowColor.TabIndex = 20;
         // 
         // cpSelectedColor
         // 
         this.cpSelectedColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cpSelectedColor.HasBorder = true;
         this.cpSelectedColor.Location = new System.Drawing.Point(401, 151);
         this.cpSelectedColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cpSelectedColor.Name = "cpSelectedColor";
         this.cpSelectedColor.Size = new System.Drawing.Size(393, 41);
         this.cpSelectedColor.TabIndex = 21;
         // 
         // cpUpperSelectedColor
         // 
         this.cpUpperSelectedColor.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cpUpperSelectedColor.HasBorder = true;
         this.cpUpperSelectedColor.Location = new System.Drawing.Point(401, 200);
         this.cpUpperSelectedColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cpUpperSelectedColor.Name = "cpUpperSelectedColor";
         this.cpUpperSelectedColor.Size = new System.Drawing.Size(393, 46);
         this.cpUpperSelectedColor.TabIndex = 22;
         // 
         // cbSensorScreen
         // 
         this.cbSensorScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
         this.cbSensorScreen.AutoSize = true;
         this.cbSensorScreen.Location = new System.Drawing.Point(401, 359);
         this.cbSensorScreen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cbSensorScreen.Name = "cbSensorScreen";
         this.cbSensorScreen.Size = new System.Drawing.Size(393, 28);
         this.cbSensorScreen.TabIndex = 27;
         this.cbSensorScreen.Text = "Sensor Screen";
         this.cbSensorScreen.UseVisualStyleBackColor = true;
         // 
         // ControlAlgPref
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.Name = "ControlAlgPref";
         this.Size = new System.Drawing.Size(811, 697);
         this.tcPreferences.ResumeLayout(false);
         this.tpAlgorithm.ResumeLayout(false);
         this.tpRepresentation.ResumeLayout(false);
         this.tlpAlgorithm.ResumeLayout(false);
         this.tlpAlgorithm.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nudLastDelay)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudFirstDelay)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudSoundCountInMin)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudPresentationPanelHeight)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudPresentationPanelWidth)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudChoosePanelHeight)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudChoosePanelWidth)).EndInit();
         this.tlpRepresentation.ResumeLayout(false);
         this.tlpRepresentation.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.TableLayoutPanel tlpAlgorithm;
      private System.Windows.Forms.ComboBox cbPresentationTime;
      private System.Windows.Forms.ComboBox cbNumberCount;
      private System.Windows.Forms.Label labelPresentationTime;
      private System.Windows.Forms.Label labelNumberCount;
      private System.Windows.Forms.Label labelSeriesCount;
      private System.Windows.Forms.ComboBox cbSeriesCount;
      private System.Windows.Forms.TableLayoutPanel tlpRepresentation;
      private System.Windows.Forms.Label labelUpperSelectedColor;
      private System.Windows.Forms.Label labelSelectedColor;
      private System.Windows.Forms.Label labelRowColor;
      private System.Windows.Forms.Label labelNumberColor;
      private System.Windows.Forms.Label labelBackColor;
      private System.Windows.Forms.Label labelFontSize;
      private System.Windows.Forms.NumericUpDown nudFontSize;
      private System.Windows.Forms.Label labelChoosePanelWidth;
      private System.Windows.Forms.NumericUpDown nudChoosePanelWidth;
      private System.Windows.Forms.Label labelChoosePanelHeight;
      private System.Windows.Forms.NumericUpDown nudChoosePanelHeight;
      private System.Windows.Forms.Label labelPresentationPanelWidth;
      private System.Windows.Forms.Label labelPresentationPanelHeight;
      private System.Windows.Forms.NumericUpDown nudPresentationPanelWidth;
      private System.Windows.Forms.NumericUpDown nudPresentationPanelHeight;
      private System.Windows.Forms.Label labelFontStyle;
      private System.Windows.Forms.ComboBox cbFontStyle;
      /// <summary>
      /// Each ColorPanel holds its chosen color in BackColor, which is the property
      /// InitializeControl sets and FinalizeControl reads.
      /// </summary>
      private Pet.Core.Controls.ColorPanel cpBackColor;
      private Pet.Core.Controls.ColorPanel cpNumberColor;
      private Pet.Core.Controls.ColorPanel cpRowColor;
      private Pet.Core.Controls.ColorPanel cpSelectedColor;
      private Pet.Core.Controls.ColorPanel cpUpperSelectedColor;
      private System.Windows.Forms.CheckBox cbSoundForPresentation;
      private System.Windows.Forms.Label labelSoundCountInMin;
      /// <summary>
      /// Minimum 1, so at least one sound per minute is always stored.
      /// </summary>
      private System.Windows.Forms.NumericUpDown nudSoundCountInMin;
      private System.Windows.Forms.NumericUpDown nudLastDelay;
      private System.Windows.Forms.NumericUpDown nudFirstDelay;
      private System.Windows.Forms.Label labelFirstDelay;
      private System.Windows.Forms.Label labelLastDelay;
      private System.Windows.Forms.CheckBox cbSensorScreen;

      #endregion
   }
}
