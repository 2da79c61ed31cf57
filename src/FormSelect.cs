namespace TuneCP9010_IND
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Выбор трёх параметров одного экрана индикатора (верх, середина, низ).
    /// </summary>
    public partial class FormSelect : Form
    {
        public int Up, Mid, Down;   // коды параметров
        public bool Red;            // экран начальный
        public int List = 4;        // 4, 3 или 67 (цветной список)
        public int Version;         // старший номер версии прибора
        public bool F_change;       // пользователь сменил параметр; сбрасывает вызывающий

        private string[] describeParam = new MyNames().describeParam;
        private List<int> codes = new List<int>();  // коды в порядке строк списков окна

        public FormSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Up, Mid, Down и Red меняются только по OK; по Отмене остаются прежними.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // Экран показывает "нет" (0), измеряемые позиции 1..34 и температуры 251, 252, 254;
            // прочие коды прибор не выводит.
            codes.Clear();
            for (int c = 0; c < describeParam.Length; c++)
                if (c <= 34 || c == 251 || c == 252 || c == 254)
                    codes.Add(c);
            Fill(comboBoxUp, Up);
            Fill(comboBoxMid, Mid);
            Fill(comboBoxDown, Down);
            checkBoxRed.Checked = Red;

            DialogResult r = base.ShowDialog();
            if (r == DialogResult.OK)
            {
                int up = GetCode(comboBoxUp, Up), mid = GetCode(comboBoxMid, Mid), down = GetCode(comboBoxDown, Down);
                if (up != Up || mid != Mid || down != Down)
                    F_change = true;
                Up = up;
                Mid = mid;
                Down = down;
                Red = checkBoxRed.Checked;
            }
            return r;
        }

        void Fill(ComboBox cb, int code)
        {
            cb.BeginUpdate();
            cb.Items.Clear();
            foreach (int c in codes)
                cb.Items.Add(describeParam[c]);
            cb.EndUpdate();
            cb.SelectedIndex = codes.IndexOf(code);
        }

        int GetCode(ComboBox cb, int old)
        {
            return cb.SelectedIndex >= 0 ? codes[cb.SelectedIndex] : old;
        }

        /// <summary>
        /// Строка кода в списке параметров DI/DO: в нём по строке на каждый код 0..254, поэтому
        /// строка равна коду.
        /// </summary>
        public int SquizeCombo(int code)
        {
            if (code < 0) return 0;
            return code < describeParam.Length ? code : describeParam.Length - 1;
        }

        /// <summary>
        /// Код по строке списка параметров DI/DO, обратное SquizeCombo; без выбора (-1) строка и
        /// код становятся 0.
        /// </summary>
        public int ReloadIndex(ref int index)
        {
            if (index < 0) index = 0;
            return index;
        }
    }
}
