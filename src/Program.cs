using System;
using System.Windows.Forms;
using MeasureDoubleClass;

namespace PV3100
{
    static class Program
    {
        /// <summary>
        /// Does the host's part: the instrument address comes from the first argument (default 1).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            int iAddress = args.Length > 0 ? Convert.ToInt32(args[0]) : 1;
            PV3100Form form = new PV3100Form(iAddress, new CMeasureData(), true);
            form.UpdateUILanguage("English");
            Application.Run(form);
        }
    }
}
