/*
 * Holds the parameter names and code tables that the windows share. The constructor builds the
 * 255-entry full and short name arrays from the 35 named positions and the three temperatures,
 * then derives the IEC-101 and indicator name lists and the reordered tab captions from them. The
 * methods convert between list rows, names and device codes: they pack indicator screens into a
 * byte block, turn analog-output type choices into high-byte type words using the board nibbles in
 * typeConfAn, and map IEC-101 group types in both directions. Lookups that find nothing fall back
 * to row or code 0.
 */
using System;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
    /// <summary>
    /// Названия параметров и таблицы кодов. Коды 1..34 - позиции мгновенных значений (Func4),
    /// 251, 252, 254 - температуры.
    /// </summary>
    public class MyNames
    {
        /// <summary>
        /// Indexed by code 0..254. A code the constructor gives no name gets "Параметр N" here and
        /// "#N" in ShortdescribeParam, so every entry is filled and every full name is distinct,
        /// which SearchType relies on.
        /// </summary>
        public string[] describeParam = new string[255];
        public string[] ShortdescribeParam = new string[255];

        /// <summary>
        /// There are 35 entries, one per code 0..34 in code order. short34 must keep the same
        /// length and order.
        /// </summary>
        private static readonly string[] names34 = {
            "нет", "Ток фазы A", "Ток фазы C", "Напряжение AB", "Напряжение BC", "Напряжение CA",
            "Активная мощность", "Реактивная мощность", "Полная мощность", "Частота", "Коэффициент мощности",
            "Ток фазы B", "Ток нейтрали", "Напряжение фазы A", "Напряжение фазы B", "Напряжение фазы C",
            "Напряжение нейтрали", "Активная мощность фазы A", "Активная мощность фазы B", "Активная мощность фазы C",
            "Реактивная мощность фазы A", "Реактивная мощность фазы B", "Реактивная мощность фазы C",
            "Полная мощность фазы A", "Полная мощность фазы B", "Полная мощность фазы C",
            "Средний ток", "Среднее фазное напряжение", "Среднее линейное напряжение",
            "Средняя активная мощность фазы", "Средняя реактивная мощность фазы", "Средняя полная мощность фазы",
            "Коэффициент мощности фазы A", "Коэффициент мощности фазы B", "Коэффициент мощности фазы C" };

        private static readonly string[] short34 = {
            "-", "Ia", "Ic", "Uab", "Ubc", "Uca", "P", "Q", "S", "F", "cos",
            "Ib", "In", "Ua", "Ub", "Uc", "Un", "Pa", "Pb", "Pc", "Qa", "Qb", "Qc", "Sa", "Sb", "Sc",
            "Iср", "Uф ср", "Uл ср", "Pср", "Qср", "Sср", "cosA", "cosB", "cosC" };

        // Аналоговые выходы: код типа (старший байт слова) для каждого пункта списка.
        public string[] DescribeType5 = { "нет", "0..5 мА", "-5..5 мА" };
        public string[] DescribeType20 = { "нет", "0..20 мА", "4..20 мА", "-20..20 мА" };
        public string[] DescribeTypeUniv = { "нет", "0..5 мА", "-5..5 мА", "0..20 мА", "4..20 мА", "-20..20 мА", "0..10 В", "-10..10 В" };
        /// <summary>
        /// Each code table runs parallel to the DescribeType list of the same size (3, 4, 8). A
        /// list row is the index, and the entry is the type code that AnType moves into the high
        /// byte.
        /// </summary>
        private static readonly int[] codeType5 = { 0, 1, 2 };
        private static readonly int[] codeType20 = { 0, 3, 4, 5 };
        private static readonly int[] codeTypeUniv = { 0, 1, 2, 3, 4, 5, 6, 7 };

        // МЭК 60870-5-101: в прибор пишется индекс AllType; для групп - только типы без метки времени.
        public string[] AllType = { "M_ME_NA_1 (9)", "M_ME_TA_1 (10)", "M_ME_NB_1 (11)", "M_ME_TB_1 (12)",
            "M_ME_NC_1 (13)", "M_ME_TC_1 (14)", "M_ME_TD_1 (34)", "M_ME_TE_1 (35)", "M_ME_TF_1 (36)" };
        public string[] GroupOnly = { "M_ME_NA_1 (9)", "M_ME_NB_1 (11)", "M_ME_NC_1 (13)" };
        /// <summary>
        /// Each GroupOnly row maps to the AllType index written to the device; for example, row 1
        /// (M_ME_NB_1) maps to AllType index 2.
        /// </summary>
        private static readonly short[] groupOnlyCode = { 0, 2, 4 };
        public string[] GroupOnlyTS = { "M_SP_NA_1 (1)", "M_DP_NA_1 (3)" };
        /// <summary>
        /// These are raw type numbers, not AllType indices. CheckTypeTS matches them against the
        /// high byte of a word.
        /// </summary>
        public int[] GroupOnlyTSValue = { 1, 3 };

        public string[] Name101 = new string[33];
        public string[] NameInd = new string[34];

        public string[] NameTabsShort = { "Прибор", "Пароль", "Периферия", "МЭК-101", "Измерения", "Индикация", "DI/DO", "Тест 101" };
        public string[] NameTabsFull = { "Параметры прибора", "Пароль", "Периферия", "Протокол МЭК 60870-5-101",
            "Измерения", "Индикация", "Дискретные входы и выходы", "Тест МЭК 60870-5-101" };
        public string[] NameTabsShortTrim = new string[8];
        public string[] NameTabsFullTrim = new string[8];

        // [0] - число следующих элементов, далее тройки кодов экранов, 255 - конец списка.
        public int[] default4 = { 16, 1, 11, 2, 13, 14, 15, 3, 4, 5, 6, 7, 8, 9, 10, 254, 255 };

        public int typeConfAn { get; set; }

        public MyNames()
        {
            for (int i = 0; i < 255; i++)
            {
                // Codes 35..254 get generic names first; the three temperature codes are
                // overwritten just below.
                describeParam[i] = i < names34.Length ? names34[i] : "Параметр " + i;
                ShortdescribeParam[i] = i < short34.Length ? short34[i] : "#" + i;
            }
            describeParam[251] = "Температура датчика 1"; ShortdescribeParam[251] = "t1";
            describeParam[252] = "Температура датчика 2"; ShortdescribeParam[252] = "t2";
            describeParam[254] = "Температура прибора"; ShortdescribeParam[254] = "t°";

            // Row i holds the short name of code i + 1, so row 0 is Ia (code 1) and row 31 is cosA
            // (code 32). NameInd follows the same shift up to row 33, which is cosC (code 34).
            for (int i = 0; i < 32; i++) Name101[i] = ShortdescribeParam[i + 1];
            Name101[32] = "нет";
            for (int i = 0; i < 34; i++) NameInd[i] = ShortdescribeParam[i + 1];

            // В режиме Trim закладка пароля стоит последней.
            int[] trim = { 0, 2, 3, 4, 5, 6, 7, 1 };
            // trim[i] gives the source tab for place i, so Пароль (source 1) lands last: Прибор,
            // Периферия, МЭК-101, Измерения, Индикация, DI/DO, Тест 101, Пароль.
            for (int i = 0; i < 8; i++)
            {
                NameTabsShortTrim[i] = NameTabsShort[trim[i]];
                NameTabsFullTrim[i] = NameTabsFull[trim[i]];
            }
        }

        public int SearchType(string description)
        {
            // This is a reverse lookup by full name: "Температура прибора" gives 254. An unknown
            // name makes IndexOf return -1, which becomes code 0 ("нет").
            return Math.Max(0, Array.IndexOf(describeParam, description));
        }

        public string DescribeParam(ref int code)
        {
            // An out-of-range code shows the name of code 0; the code itself is left unchanged
            // despite ref.
            return code >= 0 && code < describeParam.Length ? describeParam[code] : describeParam[0];
        }

        public void SwapTree(ref TreeView tree, int i, int j)
        {
            // Two screens are swapped by exchanging the texts of their first three child nodes
            // while the nodes stay in place, so both screens need at least three children.
            TreeNode a = tree.Nodes[0].Nodes[i], b = tree.Nodes[0].Nodes[j];
            for (int k = 0; k < 3; k++)
            {
                string s = a.Nodes[k].Text;
                a.Nodes[k].Text = b.Nodes[k].Text;
                b.Nodes[k].Text = s;
            }
        }

        public void PrepareList(TreeView tree, ref byte[] list, int cnt, int red)
        {
            Array.Clear(list, 0, list.Length);
            // The block has room for at most 20 screens; extra screens are dropped, and list[0]
            // holds the capped count.
            if (cnt > 20) cnt = 20;
            list[0] = (byte)cnt;
            list[1] = (byte)red;
            // Screen s takes bytes 3 + 4s .. 5 + 4s, and list[2] and the fourth byte of each group
            // stay 0 from the clear. Screen 0 fills bytes 3..5, and screen 19 fills bytes 79..81,
            // so a full list needs at least 82 bytes. A node text not found in describeParam is
            // stored as 0.
            for (int s = 0; s < cnt; s++)
                for (int k = 0; k < 3; k++)
                    list[3 + 4 * s + k] = (byte)SearchType(tree.Nodes[0].Nodes[s].Nodes[k].Text);
        }

        private int AnType(int nibble, int index)
        {
            // Nibble 0xA selects the 20 mA table and 0xC the universal one; any other nibble falls
            // back to the 5 mA table.
            int[] codes = nibble == 0xA ? codeType20 : nibble == 0xC ? codeTypeUniv : codeType5;
            // The type code goes into the high byte, so nibble 0xA with row 1 gives codeType20[1]
            // = 3, that is 0x0300. A row outside the table gives 0.
            return index >= 0 && index < codes.Length ? codes[index] * 256 : 0;
        }

        public int SearchAnType(int index)
        {
            // Uses the low tetrad of typeConfAn. With 0xA9 the nibble is 9, which selects the 5 mA
            // table.
            return AnType(typeConfAn & 0xF, index);
        }

        public int SearchAnType2(int index)
        {
            int n = (typeConfAn >> 4) & 0xF;
            // Uses the high tetrad and falls back to the low one when it is 0. With 0xA9 the
            // nibble is 0xA, so row 2 gives 4 * 256 = 0x0400.
            return AnType(n != 0 ? n : typeConfAn & 0xF, index);
        }

        public short CheckType1out(int index)
        {
            // Maps a GroupOnly row to the AllType index sent to the device: row 2 gives 4
            // (M_ME_NC_1). A bad row gives 0.
            return index >= 0 && index < groupOnlyCode.Length ? groupOnlyCode[index] : groupOnlyCode[0];
        }

        public int CheckType1in(short value)
        {
            // Only the low byte is matched. 0x0104 gives 4, which is GroupOnly row 2; a byte not
            // in the table gives row 0.
            return Math.Max(0, Array.IndexOf(groupOnlyCode, (short)(value & 0xFF)));
        }

        public int CheckTypeTS(short value)
        {
            // Only the high byte is matched. 0x0300 gives 3, which is row 1 (M_DP_NA_1); any other
            // byte gives row 0.
            return Math.Max(0, Array.IndexOf(GroupOnlyTSValue, (value >> 8) & 0xFF));
        }
    }
}
