namespace TuneCP9010_IND
{
    using System;
    using System.Windows.Forms;

    public partial class FormPswd : Form
    {
        public FormPswd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Введённый пароль (0..32767); отправляется в регистр 65534.
        /// </summary>
        public short PSWD
        {
            get { return (short)numericUpDownPswd.Value; }
        }

        private void FormPswd_VisibleChanged(object sender, EventArgs e)
        {
            // При каждом показе поле ввода получает фокус, а прежнее число выделено.
            if (Visible)
            {
                ActiveControl = numericUpDownPswd;
                numericUpDownPswd.Select(0, numericUpDownPswd.Text.Length);
            }
        }
    }
}
