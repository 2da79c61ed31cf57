namespace TuneCP9010_IND
{
    using System.Text;

    public class MyWorkVsElements
    {
        /// <summary>
        /// Цифры строки, не более length штук: "12a3-45678" при length 5 даёт "12345".
        /// </summary>
        public string OnlyDigitsLength(string text, int length)
        {
            StringBuilder s = new StringBuilder();
            foreach (char c in text)
            {
                if (s.Length >= length) break;
                if (c >= '0' && c <= '9') s.Append(c);
            }
            return s.ToString();
        }
    }
}
