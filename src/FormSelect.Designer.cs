namespace TuneCP9010_IND
{
    partial class FormSelect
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
            this.UpLabel = new System.Windows.Forms.Label();
            this.comboBoxUp = new System.Windows.Forms.ComboBox();
            this.MidLabel = new System.Windows.Forms.Label();
            this.comboBoxMid = new System.Windows.Forms.ComboBox();
            this.DownLabel = new System.Windows.Forms.Label();
            this.comboBoxDown = new System.Windows.Forms.ComboBox();
            this.checkBoxRed = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UpLabel
            // 
            this.UpLabel.AutoSize = true;
            this.UpLabel.Location = new System.Drawing.Point(12, 15);
            this.UpLabel.Name = "UpLabel";
            this.UpLabel.Size = new System.Drawing.Size(90, 13);
            this.UpLabel.TabIndex = 0;
            this.UpLabel.Text = "Верхняя строка";
            // 
            // comboBoxUp
            // 
            this.comboBoxUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUp.Location = new System.Drawing.Point(110, 12);
            this.comboBoxUp.MaxDropDownItems = 20;
            this.comboBoxUp.Name = "comboBoxUp";
            this.comboBoxUp.Size = new System.Drawing.Size(260, 21);
            this.comboBoxUp.TabIndex = 1;
            // 
            // MidLabel
            // 
            this.MidLabel.AutoSize = true;
            this.MidLabel.Location = new System.Drawing.Point(12, 42);
            this.MidLabel.Name = "MidLabel";
            this.MidLabel.Size = new System.Drawing.Size(92, 13);
            this.MidLabel.TabIndex = 2;
            this.MidLabel.Text = "Средняя строка";
            // 
            // comboBoxMid
            // 
            this.comboBoxMid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMid.Location = new System.Drawing.Point(110, 39);
            this.comboBoxMid.MaxDropDownItems = 20;
            this.comboBoxMid.Name = "comboBoxMid";
            this.comboBoxMid.Size = new System.Drawing.Size(260, 21);
            this.comboBoxMid.TabIndex = 3;
            // 
            // DownLabel
            // 
            this.DownLabel.AutoSize = true;
            this.DownLabel.Location = new System.Drawing.Point(12, 69);
            this.DownLabel.Name = "DownLabel";
            this.DownLabel.Size = new System.Drawing.Size(86, 13);
            this.DownLabel.TabIndex = 4;
            this.DownLabel.Text = "Нижняя строка";
            // 
            // comboBoxDown
            // 
            this.comboBoxDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDown.Location = new System.Drawing.Point(110, 66);
            this.comboBoxDown.MaxDropDownItems = 20;
            this.comboBoxDown.Name = "comboBoxDown";
            this.comboBoxDown.Size = new System.Drawing.Size(260, 21);
            this.comboBoxDown.TabIndex = 5;
            // 
            // checkBoxRed
            // 
            this.checkBoxRed.AutoSize = true;
            this.checkBoxRed.Location = new System.Drawing.Point(110, 96);
            this.checkBoxRed.Name = "checkBoxRed";
            this.checkBoxRed.Size = new System.Drawing.Size(113, 17);
            this.checkBoxRed.TabIndex = 6;
            this.checkBoxRed.Text = "Начальный экран";
            this.checkBoxRed.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(190, 125);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(85, 23);
            this.OkButton.TabIndex = 7;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(285, 125);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(85, 23);
            this.CancelBtn.TabIndex = 8;
            this.CancelBtn.Text = "Отмена";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // FormSelect
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(384, 160);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.checkBoxRed);
            this.Controls.Add(this.comboBoxDown);
            this.Controls.Add(this.DownLabel);
            this.Controls.Add(this.comboBoxMid);
            this.Controls.Add(this.MidLabel);
            this.Controls.Add(this.comboBoxUp);
            this.Controls.Add(this.UpLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Параметры экрана";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label UpLabel;
        private System.Windows.Forms.ComboBox comboBoxUp;
        private System.Windows.Forms.Label MidLabel;
        private System.Windows.Forms.ComboBox comboBoxMid;
        private System.Windows.Forms.Label DownLabel;
        private System.Windows.Forms.ComboBox comboBoxDown;
        private System.Windows.Forms.CheckBox checkBoxRed;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelBtn;
    }
}
