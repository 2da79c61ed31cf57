/*
 * Keeps program settings in one XML file, reading them in the constructor and writing them on user
 * changes while AutoSaveConfCB is checked, or whenever SaveParameters is called. The noEvent flag
 * separates changes made by code from user edits: while it is set, control events neither copy
 * values back nor save. The timeout is held in its own field, so it can go beyond the range of the
 * spin box that shows it.
 */
namespace TuneCP9010_IND
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Настройки программы. Хранятся в settings.xml в папке TuneCP9010 пользовательских данных
    /// приложений (Windows: %APPDATA%, Mono: ~/.config) и читаются при создании окна.
    /// </summary>
    public partial class FormConfig : Form
    {
        public string Port1Name = "";
        public int Baud1 = 9600;                    // скорость, бит/с
        public Point MainPos;                       // положение главного окна; (0, 0) - не сохранено
        public int oldSelectedPort;                 // не 0, пока Form1 восстанавливает сохранённый порт
        private int timeOut1 = 10;                  // шагов таймера (10 мс) между запросами
        private bool noEvent;                       // изменение из кода, а не пользователем
        /// <summary>
        /// The nested two-argument Path.Combine calls build the folder path first, then the file
        /// path; only SaveParameters creates the folder.
        /// </summary>
        private readonly string settingsFile = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TuneCP9010"), "settings.xml");

        public FormConfig()
        {
            InitializeComponent();
            // Loading sets controls whose events would otherwise call SaveParameters, since
            // AutoSaveConfCB starts checked, and rewrite the file with half-loaded values.
            noEvent = true;
            LoadParameters();
            noEvent = false;
        }

        public int TimeOut1
        {
            get { return timeOut1; }
            set
            {
                // ChangeDelay может вырастить таймаут выше предела окна; окно показывает предел.
                bool n = noEvent;
                timeOut1 = value;
                noEvent = true;
                numericUpDownTimeOut.Value = Math.Max(numericUpDownTimeOut.Minimum, Math.Min(numericUpDownTimeOut.Maximum, value));
                noEvent = n;
            }
        }

        public string LastFileName
        {
            get { return textBoxLastFile.Text; }
            set
            {
                // Setting Text raises TextChanged, which would save the file unless the flag is
                // held.
                bool n = noEvent;
                noEvent = true;
                textBoxLastFile.Text = value;
                noEvent = n;
            }
        }

        private void LoadParameters()
        {
            try
            {
                // With no file, every field keeps its initializer and the check boxes keep their
                // designer states.
                if (!File.Exists(settingsFile)) return;
                XmlDocument doc = new XmlDocument();
                doc.Load(settingsFile);
                XmlElement r = doc.DocumentElement;
                // GetAttribute gives an empty string for a missing attribute, which Convert
                // rejects, so loading stops at the first missing or malformed attribute: values
                // read before it stay, and later ones keep their defaults.
                TimeOut1 = Convert.ToInt32(r.GetAttribute("TimeOut1"));
                Port1Name = r.GetAttribute("Port1Name");
                Baud1 = Convert.ToInt32(r.GetAttribute("Baud1"));
                LastFileName = r.GetAttribute("LastFileName");
                MainPos = new Point(Convert.ToInt32(r.GetAttribute("MainX")), Convert.ToInt32(r.GetAttribute("MainY")));
                AutoStopCB.Checked = Convert.ToBoolean(r.GetAttribute("AutoStop"));
                AutoSaveConfCB.Checked = Convert.ToBoolean(r.GetAttribute("AutoSaveConf"));
                AutoSaveLastCB.Checked = Convert.ToBoolean(r.GetAttribute("AutoSaveLast"));
                AutoLoadUserCB.Checked = Convert.ToBoolean(r.GetAttribute("AutoLoadUser"));
            }
            catch (Exception e) { e.ToString(); }   // испорченный файл: остаток по умолчанию
        }

        public void SaveParameters()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
                // Booleans are written as True or False, which Convert.ToBoolean reads back, and
                // timeOut1 is written instead of the clamped control value.
                XmlTextWriter w = new XmlTextWriter(settingsFile, Encoding.UTF8);
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteStartElement("TuneCP9010");
                w.WriteAttributeString("TimeOut1", timeOut1.ToString());
                w.WriteAttributeString("Port1Name", Port1Name);
                w.WriteAttributeString("Baud1", Baud1.ToString());
                w.WriteAttributeString("LastFileName", LastFileName);
                w.WriteAttributeString("MainX", MainPos.X.ToString());
                w.WriteAttributeString("MainY", MainPos.Y.ToString());
                w.WriteAttributeString("AutoStop", AutoStopCB.Checked.ToString());
                w.WriteAttributeString("AutoSaveConf", AutoSaveConfCB.Checked.ToString());
                w.WriteAttributeString("AutoSaveLast", AutoSaveLastCB.Checked.ToString());
                w.WriteAttributeString("AutoLoadUser", AutoLoadUserCB.Checked.ToString());
                w.WriteEndElement();
                w.WriteEndDocument();
                w.Close();
            }
            catch (Exception e) { e.ToString(); }
        }

        private void numericUpDownTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (noEvent) return;
            // Only user edits get here, so the value lies in the control range of 1 to 1000.
            timeOut1 = (int)numericUpDownTimeOut.Value;
            Setting_Changed(sender, e);
        }

        /// <summary>
        /// Shared by all four check boxes and the file name box. Example: unchecking AutoSaveConfCB
        /// makes Checked false, but the sender matches, so that false state is still saved.
        /// </summary>
        private void Setting_Changed(object sender, EventArgs e)
        {
            // Снятие AutoSaveConfCB тоже сохраняется, иначе при следующем запуске он вернётся.
            if (!noEvent && (AutoSaveConfCB.Checked || sender == AutoSaveConfCB))
                SaveParameters();
        }

        private void FormConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Закрытие пользователем только прячет окно, как у FindDev.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelling keeps the form and its fields for the next Show; closes for other
            // reasons, such as application exit, go ahead.
            e.Cancel = true;
            Hide();
        }
    }
}
