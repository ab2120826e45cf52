using System;
using System.Windows.Forms;

namespace AutoUpdate
{
    static class Program
    {
        // Filled from the arguments, in the order that ServicClass.RunUpdateApp passes them:
        // update server, program, area, category, order, current version and build, version and
        // build to update to, and the program to start again when done.
        public static string url = "";
        public static string soft = "";
        public static string area = "";
        public static string category = "";
        public static string order = "";
        public static string cver = "";
        public static string cnum = "";
        public static string nver = "";
        public static string nnum = "";
        public static string mainApp = "BelviFen.exe";

        [STAThread]
        static void Main(string[] args)
        {
            url = Arg(args, 0, url);
            soft = Arg(args, 1, soft);
            area = Arg(args, 2, area);
            category = Arg(args, 3, category);
            order = Arg(args, 4, order);
            cver = Arg(args, 5, cver);
            cnum = Arg(args, 6, cnum);
            nver = Arg(args, 7, nver);
            nnum = Arg(args, 8, nnum);
            mainApp = Arg(args, 9, mainApp);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        private static string Arg(string[] args, int index, string value)
        {
            return args.Length > index ? args[index] : value;
        }
    }
}
