namespace TuneCP9010_IND
{
    using System.Windows.Forms;

    public partial class FormDebug : Form
    {
        public FormDebug()
        {
            InitializeComponent();
        }

        private void FormDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Закрытие пользователем только прячет окно, как у FindDev.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }
    }
}
