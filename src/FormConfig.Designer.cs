namespace TuneCP9010_IND
{
    partial class FormConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.TimeOutLabel = new System.Windows.Forms.Label();
            this.numericUpDownTimeOut = new System.Windows.Forms.NumericUpDown();
            this.FileLabel = new System.Windows.Forms.Label();
            this.textBoxLastFile = new System.Windows.Forms.TextBox();
            this.AutoStopCB = new System.Windows.Forms.CheckBox();
            this.AutoSaveConfCB = new System.Windows.Forms.CheckBox();
            this.AutoSaveLastCB = new System.Windows.Forms.CheckBox();
            this.AutoLoadUserCB = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeOutLabel
            // 
            this.TimeOutLabel.AutoSize = true;
            this.TimeOutLabel.Location = new System.Drawing.Point(12, 16);
            this.TimeOutLabel.Name = "TimeOutLabel";
            this.TimeOutLabel.Size = new System.Drawing.Size(196, 13);
            this.TimeOutLabel.TabIndex = 0;
            this.TimeOutLabel.Text = "Период опроса, шагов таймера (10 мс)";
            // 
            // numericUpDownTimeOut
            // 
            this.numericUpDownTimeOut.Location = new System.Drawing.Point(250, 12);
            this.numericUpDownTimeOut.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownTimeOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeOut.Name = "numericUpDownTimeOut";
            this.numericUpDownTimeOut.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownTimeOut.TabIndex = 1;
            this.numericUpDownTimeOut.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownTimeOut.ValueChanged += new System.EventHandler(this.numericUpDownTimeOut_ValueChanged);
            // 
            // FileLabel
            // 
            this.FileLabel.AutoSize = true;
            this.FileLabel.Location = new System.Drawing.Point(12, 44);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.Size = new System.Drawing.Size(109, 13);
            this.FileLabel.TabIndex = 2;
            this.FileLabel.Text = "Файл конфигурации";
            // 
            // textBoxLastFile
            // 
            this.textBoxLastFile.Location = new System.Drawing.Point(15, 60);
            this.textBoxLastFile.Name = "textBoxLastFile";
            this.textBoxLastFile.Size = new System.Drawing.Size(305, 20);
            this.textBoxLastFile.TabIndex = 3;
            this.textBoxLastFile.TextChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // AutoStopCB
            // 
            this.AutoStopCB.AutoSize = true;
            this.AutoStopCB.Location = new System.Drawing.Point(15, 92);
            this.AutoStopCB.Name = "AutoStopCB";
            this.AutoStopCB.Size = new System.Drawing.Size(268, 17);
            this.AutoStopCB.TabIndex = 4;
            this.AutoStopCB.Text = "Останавливать опрос, если прибор не отвечает";
            this.AutoStopCB.UseVisualStyleBackColor = true;
            this.AutoStopCB.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // AutoSaveConfCB
            // 
            this.AutoSaveConfCB.AutoSize = true;
            this.AutoSaveConfCB.Checked = true;
            this.AutoSaveConfCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoSaveConfCB.Location = new System.Drawing.Point(15, 115);
            this.AutoSaveConfCB.Name = "AutoSaveConfCB";
            this.AutoSaveConfCB.Size = new System.Drawing.Size(251, 17);
            this.AutoSaveConfCB.TabIndex = 5;
            this.AutoSaveConfCB.Text = "Сохранять настройки программы сразу";
            this.AutoSaveConfCB.UseVisualStyleBackColor = true;
            this.AutoSaveConfCB.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // AutoSaveLastCB
            // 
            this.AutoSaveLastCB.AutoSize = true;
            this.AutoSaveLastCB.Location = new System.Drawing.Point(15, 138);
            this.AutoSaveLastCB.Name = "AutoSaveLastCB";
            this.AutoSaveLastCB.Size = new System.Drawing.Size(281, 17);
            this.AutoSaveLastCB.TabIndex = 6;
            this.AutoSaveLastCB.Text = "Сохранять изменённую конфигурацию при выходе";
            this.AutoSaveLastCB.UseVisualStyleBackColor = true;
            this.AutoSaveLastCB.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // AutoLoadUserCB
            // 
            this.AutoLoadUserCB.AutoSize = true;
            this.AutoLoadUserCB.Checked = true;
            this.AutoLoadUserCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoLoadUserCB.Location = new System.Drawing.Point(15, 161);
            this.AutoLoadUserCB.Name = "AutoLoadUserCB";
            this.AutoLoadUserCB.Size = new System.Drawing.Size(293, 17);
            this.AutoLoadUserCB.TabIndex = 7;
            this.AutoLoadUserCB.Text = "Считывать все параметры прибора при начале опроса";
            this.AutoLoadUserCB.UseVisualStyleBackColor = true;
            this.AutoLoadUserCB.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // FormConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 225);
            this.Controls.Add(this.AutoLoadUserCB);
            this.Controls.Add(this.AutoSaveLastCB);
            this.Controls.Add(this.AutoSaveConfCB);
            this.Controls.Add(this.AutoStopCB);
            this.Controls.Add(this.textBoxLastFile);
            this.Controls.Add(this.FileLabel);
            this.Controls.Add(this.numericUpDownTimeOut);
            this.Controls.Add(this.TimeOutLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfig";
            this.ShowInTaskbar = false;
            this.Text = "Настройки программы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfig_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label TimeOutLabel;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeOut;
        private System.Windows.Forms.Label FileLabel;
        private System.Windows.Forms.TextBox textBoxLastFile;
        public System.Windows.Forms.CheckBox AutoStopCB;
        public System.Windows.Forms.CheckBox AutoSaveConfCB;
        public System.Windows.Forms.CheckBox AutoSaveLastCB;
        public System.Windows.Forms.CheckBox AutoLoadUserCB;
    }
}
