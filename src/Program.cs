using System;
using System.Linq;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
    static class Program
    {
        /// <summary>
        /// Точка входа. Ключ /trim включает заводской режим (вкладка проверки МЭК-101).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args.Any(a => a.Equals("/trim", StringComparison.OrdinalIgnoreCase))));
        }
    }
}
