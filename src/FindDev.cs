/*
 * Searches the Modbus RTU link for a device by serial number, stepping the shared port through a
 * table of baud rates. The find button opens the port at the first rate and starts a timer; each
 * tick polls received data, sends the serial-number query on most ticks, and moves to the next
 * rate every fifth tick. A reply stores the device address and rate and reopens the port at its
 * saved rate. The connect button raises an event with those values. setModbusFindDev must run
 * before searching, since it supplies the port and the rate to restore.
 */
namespace TuneCP9010_IND
{
    using System;
    using System.Windows.Forms;

    //***** rs232 BLE ==================================================
    public partial class FindDev : Form
    {
        private ClassModBusRTU_ble ModBus;
        private bool F_isData;  // флаг приёма пакета
        private bool exl;               // исключение
        bool F_startFind;
        private int[] arrFindBaudRate = new int[7] { 4800, 9600, 19200, 28800, 38400, 57600, 115200 };
        private int fBaudRate = 4800;
        byte fDevNum = 255;
        int numRx;
        byte[] rx;
        private int cntrWaitFind = 0;
        private int indxFindBaudRate = 0;
        private int cntrFind = 0;
        private int oldBaudRate;

        internal delegate void StartFind();
        internal event StartFind Event_StartFind;
        internal delegate void EndFind(byte dev, int baud);
        internal event EndFind Event_Find_NeedConnect;

        public FindDev()
        {
            InitializeComponent();
            // Seven rates give a maximum of 6, replacing the designer's 9, so the bar spans one
            // pass.
            FindProgressBar.Maximum = arrFindBaudRate.Length - 1;
        }

        private void FindDev_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form, so the instance and its state are reused.
            e.Cancel = true;
            Hide();
        }
        private void FindButton_Click(object sender, System.EventArgs e)
        {
            DevNumRsTextBox.Text = "";
            BaudeRateRsTextBox.Text = "";
            F_startFind = false;
            fDevNum = 0;
            cntrFind = 0;
            FindProgressBar.Value = 0;
            // An index past the end makes openNextComModbus wrap to 0, so the search starts at
            // 4800.
            indxFindBaudRate = arrFindBaudRate.Length;
            openNextComModbus();
            if (ModBus.isOpenPort())
            {
                findTimer.Enabled = true;
            }
            else
            {
                ComLabel.Text = "Порт закрыт";
                return;
            }
        }

        private MyWorkVsElements myWorkVsElements = new MyWorkVsElements();
        private void SerNumTextBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox x = (TextBox)sender;
            x.Text = myWorkVsElements.OnlyDigitsLength(x.Text, 5);
            int i = x.SelectionStart;
            int j = x.Text.Length;
        }

        private void ConnectButton_Click(object sender, System.EventArgs e)
        {
            // After a failed search these are 0 and the saved rate.
            Event_Find_NeedConnect(fDevNum, fBaudRate);
            Hide();
        }

        //================================================
        internal void setModbusFindDev(ClassModBusRTU_ble m)
        {
            ModBus = m;
            // This rate is restored when a search ends, found or not.
            oldBaudRate = ModBus.getBaudRate();
        }
        //================================================

        void Process_DEV_FIND_BY_SN(byte[] rs)  //|У|Конф|ком|адрес|адрес|конт|конт|и2|ск|нс|си2
        {
            // The first reply byte is taken as the device's network address.
            DevNumRsTextBox.Text = rs[0].ToString();
            BaudeRateRsTextBox.Text = fBaudRate.ToString();
            findTimer.Enabled = false;
            // The port goes back to the saved rate, but fBaudRate keeps the found rate for the
            // connect event.
            openComModbus(oldBaudRate);
            fDevNum = rs[0];
        }

        //******* Таймер обработки приёма  ========
        private void findTimer_Tick(object sender, System.EventArgs e)
        {
            F_isData = ModBus.GetReceivedData(ref rx, out numRx, out exl);
            Byte[] ss = new Byte[numRx];
            //============ Разбор пакета =========================
            if (F_isData & F_startFind)
            {
                Process_DEV_FIND_BY_SN(rx);
                return;
            }
            // At a 55 ms interval this switches rate every 275 ms; the other ticks resend the
            // query.
            if (++cntrWaitFind > 4)
            {
                cntrWaitFind = 0;
                // Gives up after 14 switches, two passes over the seven rates.
                if (++cntrFind >= arrFindBaudRate.Length * 2)
                {
                    DevNumRsTextBox.Text = "Не нашёл.";
                    BaudeRateRsTextBox.Text = " - ";
                    cntrFind = 0;
                    findTimer.Enabled = false;
                    FindProgressBar.Value = 0;
                    fBaudRate = oldBaudRate;
                    fDevNum = 0;
                    openComModbus(oldBaudRate);
                    return;
                }
                // With Maximum 6 this is cntrFind % 7, e.g. 8 shows as 1 on the second pass.
                FindProgressBar.Value = (cntrFind) % (FindProgressBar.Maximum + 1);
                openNextComModbus();
            }
            else
            {
                AskFindDevBySn();
            }
        }  // конец таймера
        private bool AskFindDevBySn()
        {
            try
            {
                // Splits the serial into low and high 16-bit words, e.g. 70000 gives lo 4464 and
                // hi 1.
                int n = System.Convert.ToInt32(SerNumTextBox.Text);
                Int16 lo = (Int16)(n & 0xFFFF);
                Int16 hi = (Int16)((n >> 16) & 0xFFFF);
                F_startFind = true;
                return ModBus.Send(0, 168, lo, hi);
            }
            catch
            {
                // Non-numeric or out-of-range text clears the box and nothing is sent.
                SerNumTextBox.Text = "";
                return false;
            }
        }

        private void openNextComModbus()
        {
            if (++indxFindBaudRate > arrFindBaudRate.Length - 1) indxFindBaudRate = 0;
            fBaudRate = arrFindBaudRate[indxFindBaudRate];
            openComModbus(fBaudRate);
        }
        private void openComModbus(int bR)
        {
            if (ModBus != null)
            {
                // Only the rate changes; the port name is kept, and the labels update only if
                // opening succeeds.
                string newComPort = ModBus.nameComport;
                if (ModBus.OpenComPort(newComPort, bR, false))
                {
                    ComLabel.Text = newComPort + ": Connected";
                    BaudLabel.Text = "Скорость: " + bR.ToString();
                }
            }
        }
    }
}
