namespace Module00032.Controls
{
    partial class ControlRes
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtSeries = new Pet.Core.Controls.ResultTable();
            this.labelSerie = new System.Windows.Forms.Label();
            this.rtMain = new Pet.Core.Controls.ResultTable();
            this.labelParam = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.rpMain = new Pet.Core.Controls.ResultPanel();
            this.rtSeries.SuspendLayout();
            this.rtMain.SuspendLayout();
            this.rpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtSeries
            // 
            this.rtSeries.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rtSeries.ColumnCount = 2;
            this.rtSeries.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.rtSeries.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rtSeries.Controls.Add(this.labelSerie, 0, 0);
            this.rtSeries.Location = new System.Drawing.Point(87, 97);
            this.rtSeries.Name = "rtSeries";
            this.rtSeries.RowCount = 8;
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtSeries.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rtSeries.Size = new System.Drawing.Size(648, 150);
            this.rtSeries.TabIndex = 0;
            this.rtSeries.MouseHover += new System.EventHandler(this.FocusingMouseHover);
            // 
            // labelSerie
            // 
            this.labelSerie.AutoSize = true;
            this.labelSerie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSerie.Location = new System.Drawing.Point(3, 2);
            this.labelSerie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelSerie.Name = "labelSerie";
            this.labelSerie.Size = new System.Drawing.Size(344, 18);
            this.labelSerie.TabIndex = 0;
            this.labelSerie.Text = "Серия";
            this.labelSerie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSerie.MouseHover += new System.EventHandler(this.FocusingMouseHover);
            // 
            // rtMain
            // 
            this.rtMain.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rtMain.ColumnCount = 2;
            this.rtMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rtMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rtMain.Controls.Add(this.labelParam, 0, 0);
            this.rtMain.Controls.Add(this.labelValue, 1, 0);
            this.rtMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rtMain.Location = new System.Drawing.Point(202, 3);
            this.rtMain.Name = "rtMain";
            this.rtMain.RowCount = 10;
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rtMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rtMain.Size = new System.Drawing.Size(421, 88);
            this.rtMain.TabIndex = 3;
            this.rtMain.MouseHover += new System.EventHandler(this.FocusingMouseHover);
            // 
            // labelParam
            // 
            this.labelParam.AutoSize = true;
            this.labelParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParam.Location = new System.Drawing.Point(3, 2);
            this.labelParam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelParam.Name = "labelParam";
            this.labelParam.Size = new System.Drawing.Size(327, 18);
            this.labelParam.TabIndex = 0;
            this.labelParam.Text = "Параметр";
            this.labelParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelParam.MouseHover += new System.EventHandler(this.FocusingMouseHover);
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelValue.Location = new System.Drawing.Point(336, 2);
            this.labelValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(82, 18);
            this.labelValue.TabIndex = 1;
            this.labelValue.Text = "Значение";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelValue.MouseHover += new System.EventHandler(this.FocusingMouseHover);
            // 
            // rpMain
            // 
            this.rpMain.Controls.Add(this.rtSeries);
            this.rpMain.Controls.Add(this.rtMain);
            this.rpMain.Location = new System.Drawing.Point(3, 3);
            this.rpMain.Name = "rpMain";
            this.rpMain.Size = new System.Drawing.Size(794, 394);
            this.rpMain.TabIndex = 4;
            this.rpMain.MouseHover += new System.EventHandler(this.FocusingMouseHover);
            // 
            // ControlRes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpMain);
            this.Name = "ControlRes";
            this.MouseEnter += new System.EventHandler(this.FocusingMouseEnter);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusingMouseClick);
            this.MouseHover += new System.EventHandler(this.FocusingMouseHover);
            this.Resize += new System.EventHandler(this.ControlRes_Resize);
            this.rtSeries.ResumeLayout(false);
            this.rtSeries.PerformLayout();
            this.rtMain.ResumeLayout(false);
            this.rtMain.PerformLayout();
            this.rpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Pet.Core.Controls.ResultTable rtMain;
        private System.Windows.Forms.Label labelParam;
        private System.Windows.Forms.Label labelValue;
        private Pet.Core.Controls.ResultTable rtSeries;
        private System.Windows.Forms.Label labelSerie;
        private Pet.Core.Controls.ResultPanel rpMain;

    }
}
