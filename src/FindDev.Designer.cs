namespace TuneCP9010_IND
{
    partial class FindDev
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDev));
            this.SerNumLabel = new System.Windows.Forms.Label();
            this.SerNumTextBox = new System.Windows.Forms.TextBox();
            this.FindButton = new System.Windows.Forms.Button();
            this.DevNumRsTextBox = new System.Windows.Forms.TextBox();
            this.DevNumRsLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BaudeRateRsTextBox = new System.Windows.Forms.TextBox();
            this.BaudRateRsLabel = new System.Windows.Forms.Label();
            this.FindProgressBar = new System.Windows.Forms.ProgressBar();
            this.findTimer = new System.Windows.Forms.Timer(this.components);
            this.ComLabel = new System.Windows.Forms.Label();
            this.BaudLabel = new System.Windows.Forms.Label();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SerNumLabel
            // 
            this.SerNumLabel.AutoSize = true;
            this.SerNumLabel.Location = new System.Drawing.Point(12, 28);
            this.SerNumLabel.Name = "SerNumLabel";
            this.SerNumLabel.Size = new System.Drawing.Size(93, 13);
            this.SerNumLabel.TabIndex = 0;
            this.SerNumLabel.Text = "Серийный номер";
            // 
            // SerNumTextBox
            // 
            this.SerNumTextBox.Location = new System.Drawing.Point(122, 24);
            this.SerNumTextBox.Name = "SerNumTextBox";
            this.SerNumTextBox.Size = new System.Drawing.Size(100, 20);
            this.SerNumTextBox.TabIndex = 1;
            this.SerNumTextBox.TextChanged += new System.EventHandler(this.SerNumTextBox_TextChanged);
            // 
            // FindButton
            // 
            this.FindButton.Location = new System.Drawing.Point(122, 61);
            this.FindButton.Name = "FindButton";
            this.FindButton.Size = new System.Drawing.Size(100, 23);
            this.FindButton.TabIndex = 2;
            this.FindButton.Text = "Найти";
            this.FindButton.UseVisualStyleBackColor = true;
            this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // DevNumRsTextBox
            // 
            this.DevNumRsTextBox.Location = new System.Drawing.Point(122, 142);
            this.DevNumRsTextBox.Name = "DevNumRsTextBox";
            this.DevNumRsTextBox.ReadOnly = true;
            this.DevNumRsTextBox.Size = new System.Drawing.Size(100, 20);
            this.DevNumRsTextBox.TabIndex = 4;
            // 
            // DevNumRsLabel
            // 
            this.DevNumRsLabel.AutoSize = true;
            this.DevNumRsLabel.Location = new System.Drawing.Point(12, 146);
            this.DevNumRsLabel.Name = "DevNumRsLabel";
            this.DevNumRsLabel.Size = new System.Drawing.Size(76, 13);
            this.DevNumRsLabel.TabIndex = 3;
            this.DevNumRsLabel.Text = "Номер в сети";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Найден";
            // 
            // BaudeRateRsTextBox
            // 
            this.BaudeRateRsTextBox.Location = new System.Drawing.Point(122, 170);
            this.BaudeRateRsTextBox.Name = "BaudeRateRsTextBox";
            this.BaudeRateRsTextBox.ReadOnly = true;
            this.BaudeRateRsTextBox.Size = new System.Drawing.Size(100, 20);
            this.BaudeRateRsTextBox.TabIndex = 7;
            // 
            // BaudRateRsLabel
            // 
            this.BaudRateRsLabel.AutoSize = true;
            this.BaudRateRsLabel.Location = new System.Drawing.Point(12, 174);
            this.BaudRateRsLabel.Name = "BaudRateRsLabel";
            this.BaudRateRsLabel.Size = new System.Drawing.Size(96, 13);
            this.BaudRateRsLabel.TabIndex = 6;
            this.BaudRateRsLabel.Text = "Скорость обмена";
            // 
            // FindProgressBar
            // 
            this.FindProgressBar.Location = new System.Drawing.Point(122, 90);
            this.FindProgressBar.Maximum = 9;
            this.FindProgressBar.Name = "FindProgressBar";
            this.FindProgressBar.Size = new System.Drawing.Size(100, 10);
            this.FindProgressBar.TabIndex = 8;
            // 
            // findTimer
            // 
            this.findTimer.Interval = 55;
            this.findTimer.Tick += new System.EventHandler(this.findTimer_Tick);
            // 
            // ComLabel
            // 
            this.ComLabel.AutoSize = true;
            this.ComLabel.Location = new System.Drawing.Point(12, 66);
            this.ComLabel.Name = "ComLabel";
            this.ComLabel.Size = new System.Drawing.Size(37, 13);
            this.ComLabel.TabIndex = 9;
            this.ComLabel.Text = "          ";
            // 
            // BaudLabel
            // 
            this.BaudLabel.AutoSize = true;
            this.BaudLabel.Location = new System.Drawing.Point(12, 87);
            this.BaudLabel.Name = "BaudLabel";
            this.BaudLabel.Size = new System.Drawing.Size(49, 13);
            this.BaudLabel.TabIndex = 10;
            this.BaudLabel.Text = "              ";
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(122, 196);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(100, 23);
            this.ConnectButton.TabIndex = 11;
            this.ConnectButton.Text = "Подключиться";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // FindDev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 231);
            this.Controls.Add(this.ConnectButton);
            this.Controls.Add(this.BaudLabel);
            this.Controls.Add(this.ComLabel);
            this.Controls.Add(this.FindProgressBar);
            this.Controls.Add(this.BaudeRateRsTextBox);
            this.Controls.Add(this.BaudRateRsLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DevNumRsTextBox);
            this.Controls.Add(this.DevNumRsLabel);
            this.Controls.Add(this.FindButton);
            this.Controls.Add(this.SerNumTextBox);
            this.Controls.Add(this.SerNumLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindDev";
            this.Text = "Найти прибор";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindDev_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label SerNumLabel;
        internal System.Windows.Forms.TextBox SerNumTextBox;
        private System.Windows.Forms.Button FindButton;
        internal System.Windows.Forms.TextBox DevNumRsTextBox;
        private System.Windows.Forms.Label DevNumRsLabel;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox BaudeRateRsTextBox;
        private System.Windows.Forms.Label BaudRateRsLabel;
        internal System.Windows.Forms.ProgressBar FindProgressBar;
        private System.Windows.Forms.Timer findTimer;
        private System.Windows.Forms.Label ComLabel;
        private System.Windows.Forms.Label BaudLabel;
        private System.Windows.Forms.Button ConnectButton;
    }
}
