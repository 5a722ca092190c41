namespace Module00032.Controls
{
    partial class ControlAlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelHint = new System.Windows.Forms.Label();
            this.labelAll = new System.Windows.Forms.Label();
            this.tlpUpperNumber = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPanelInstruction = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.webBrowserInstruction = new System.Windows.Forms.WebBrowser();
            this.tlpNewNumber = new System.Windows.Forms.TableLayoutPanel();
            this.labelNewNumber = new System.Windows.Forms.Label();
            this.tbNewNumber = new System.Windows.Forms.TextBox();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.timerPresentation = new System.Windows.Forms.Timer(this.components);
            this.timerFirstDelay = new System.Windows.Forms.Timer(this.components);
            this.timerLastDelay = new System.Windows.Forms.Timer(this.components);
            this.timerSound = new System.Windows.Forms.Timer(this.components);
            this.tlpMain.SuspendLayout();
            this.tlpPanelInstruction.SuspendLayout();
            this.tlpNewNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.labelHint, 0, 0);
            this.tlpMain.Controls.Add(this.labelAll, 0, 2);
            this.tlpMain.Controls.Add(this.tlpUpperNumber, 0, 1);
            this.tlpMain.Controls.Add(this.tlpPanelInstruction, 0, 5);
            this.tlpMain.Controls.Add(this.panelCenter, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.10101F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.15152F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.10101F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.35353F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.040404F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.25253F));
            this.tlpMain.Size = new System.Drawing.Size(800, 600);
            this.tlpMain.TabIndex = 1;
            this.tlpMain.Visible = false;
            // 
            // labelHint
            // 
            this.labelHint.AutoSize = true;
            this.labelHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelHint.Location = new System.Drawing.Point(3, 0);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(794, 60);
            this.labelHint.TabIndex = 0;
            this.labelHint.Text = "Укажите числа";
            this.labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAll
            // 
            this.labelAll.AutoSize = true;
            this.labelAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAll.ForeColor = System.Drawing.Color.Red;
            this.labelAll.Location = new System.Drawing.Point(3, 150);
            this.labelAll.Name = "labelAll";
            this.labelAll.Size = new System.Drawing.Size(794, 60);
            this.labelAll.TabIndex = 1;
            this.labelAll.Text = "Все!";
            this.labelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpUpperNumber
            // 
            this.tlpUpperNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpUpperNumber.ColumnCount = 12;
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpUpperNumber.Location = new System.Drawing.Point(40, 68);
            this.tlpUpperNumber.Margin = new System.Windows.Forms.Padding(0);
            this.tlpUpperNumber.Name = "tlpUpperNumber";
            this.tlpUpperNumber.RowCount = 1;
            this.tlpUpperNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUpperNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tlpUpperNumber.Size = new System.Drawing.Size(720, 74);
            this.tlpUpperNumber.TabIndex = 2;
            // 
            // tlpPanelInstruction
            // 
            this.tlpPanelInstruction.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tlpPanelInstruction.ColumnCount = 3;
            this.tlpPanelInstruction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlpPanelInstruction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
            this.tlpPanelInstruction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpPanelInstruction.Controls.Add(this.buttonOK, 2, 0);
            this.tlpPanelInstruction.Controls.Add(this.webBrowserInstruction, 1, 0);
            this.tlpPanelInstruction.Controls.Add(this.tlpNewNumber, 0, 0);
            this.tlpPanelInstruction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPanelInstruction.Location = new System.Drawing.Point(3, 449);
            this.tlpPanelInstruction.Name = "tlpPanelInstruction";
            this.tlpPanelInstruction.RowCount = 1;
            this.tlpPanelInstruction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPanelInstruction.Size = new System.Drawing.Size(794, 148);
            this.tlpPanelInstruction.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(684, 44);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 60);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "Готов";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // webBrowserInstruction
            // 
            this.webBrowserInstruction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserInstruction.Location = new System.Drawing.Point(148, 5);
            this.webBrowserInstruction.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserInstruction.Name = "webBrowserInstruction";
            this.webBrowserInstruction.ScrollBarsEnabled = false;
            this.webBrowserInstruction.Size = new System.Drawing.Size(528, 138);
            this.webBrowserInstruction.TabIndex = 2;
            // 
            // tlpNewNumber
            // 
            this.tlpNewNumber.ColumnCount = 2;
            this.tlpNewNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpNewNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpNewNumber.Controls.Add(this.labelNewNumber, 1, 0);
            this.tlpNewNumber.Controls.Add(this.tbNewNumber, 1, 1);
            this.tlpNewNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNewNumber.Location = new System.Drawing.Point(5, 5);
            this.tlpNewNumber.Name = "tlpNewNumber";
            this.tlpNewNumber.RowCount = 2;
            this.tlpNewNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNewNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNewNumber.Size = new System.Drawing.Size(135, 138);
            this.tlpNewNumber.TabIndex = 3;
            // 
            // labelNewNumber
            // 
            this.labelNewNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNewNumber.AutoSize = true;
            this.labelNewNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelNewNumber.Location = new System.Drawing.Point(30, 43);
            this.labelNewNumber.Name = "labelNewNumber";
            this.labelNewNumber.Size = new System.Drawing.Size(102, 26);
            this.labelNewNumber.TabIndex = 0;
            this.labelNewNumber.Text = "введи!";
            this.labelNewNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbNewNumber
            // 
            this.tbNewNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNewNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbNewNumber.Location = new System.Drawing.Point(30, 72);
            this.tbNewNumber.Name = "tbNewNumber";
            this.tbNewNumber.Size = new System.Drawing.Size(102, 32);
            this.tbNewNumber.TabIndex = 1;
            this.tbNewNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddNewNumber);
            this.tbNewNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNewNumber_KeyPress);
            // 
            // panelCenter
            // 
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(3, 213);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(794, 206);
            this.panelCenter.TabIndex = 4;
            // 
            // timerPresentation
            // 
            this.timerPresentation.Tick += new System.EventHandler(this.timerPresentation_Tick);
            // 
            // timerFirstDelay
            // 
            this.timerFirstDelay.Tick += new System.EventHandler(this.timerFirstDelay_Tick);
            // 
            // timerLastDelay
            // 
            this.timerLastDelay.Tick += new System.EventHandler(this.timerLastDelay_Tick);
            // 
            // timerSound
            // 
            this.timerSound.Tick += new System.EventHandler(this.timerSound_Tick);
            // 
            // ControlAlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ControlAlg";
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpPanelInstruction.ResumeLayout(false);
            this.tlpNewNumber.ResumeLayout(false);
            this.tlpNewNumber.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.Label labelAll;
        private System.Windows.Forms.TableLayoutPanel tlpUpperNumber;
        private System.Windows.Forms.TableLayoutPanel tlpPanelInstruction;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.WebBrowser webBrowserInstruction;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Timer timerPresentation;
        private System.Windows.Forms.TableLayoutPanel tlpNewNumber;
        private System.Windows.Forms.TextBox tbNewNumber;
        private System.Windows.Forms.Label labelNewNumber;
        private System.Windows.Forms.Timer timerSound;
        private System.Windows.Forms.Timer timerFirstDelay;
        private System.Windows.Forms.Timer timerLastDelay;
    }
}
