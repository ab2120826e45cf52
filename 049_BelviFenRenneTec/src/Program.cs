/*
 * Starts the Windows Forms application. It reads a language code from cfg.ini beside the
 * executable, turns it into a culture name, sets that as the main thread's UI culture and then
 * runs MainForm. The culture is set before the form is created, so its localized resources load in
 * that language.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using BelviFen.Global.Utilities;
using System.Threading;
using System.Globalization;

namespace BelviFen.RenneTec
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            INIHelper ini = new INIHelper(Application.StartupPath + "/cfg.ini");

            // Only the UI culture changes; CurrentCulture, which drives number and date
            // formatting, keeps the system default.
            string language = ini.ReadValue("Startup Options", "Language");
            if (language.Equals(string.Empty))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            else
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(ParseLanguage(language));

            // Blocks until the main form closes.
            Application.Run(new MainForm());
        }

        #region parse lanugage
        /// <summary>
        /// Maps the short codes stored in cfg.ini to culture names. Matching is exact and
        /// case-sensitive, so "US" or any unknown code falls to the default and gives en-US. Some
        /// codes differ from the culture prefix: "vn" gives vi-VN and "cht" gives zh-HK.
        /// </summary>
        public static string ParseLanguage(string language)
        {
            string result = string.Empty;
            switch (language)
            {
                case "us":
                    result = "en-US";
                    break;
                case "ru":
                    result = "ru-RU";
                    break;
                case "es":
                    result = "es-ES";
                    break;
                case "pt":
                    result = "pt-PT";
                    break;
                case "ar":
                    result = "ar-AE";   //ar-AE,ar-EG,ar-eg,ar-sa
                    break;
                case "th":
                    result = "th-TH";   //th-TH,th-th
                    break;
                case "de":
                    result = "de-DE";
                    break;
                case "ja":
                    result = "ja-JP";
                    break;
                case "fr":
                    result = "fr-FR";
                    break;
                case "vn":
                    result = "vi-VN"; //vi-VN,vi-vn
                    break;
                case "it":
                    result = "it-IT";
                    break;
                case "el":
                    result = "el-GR";   //el-GR,el-gr,pl-PL,pl-pl
                    break;
                case "zh":
                    result = "zh-CN";
                    break;
                case "cht":
                    result = "zh-HK";
                    break;
                case "tr":
                    result = "tr-TR";
                    break;
                default:
                    result = "en-US";
                    break;
            }
            return result;
        }
        #endregion
    }
}
