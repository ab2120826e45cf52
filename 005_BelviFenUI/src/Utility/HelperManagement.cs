/*
 * Opens the compiled help file at the topic of the current menu, choosing the file by the current
 * UI culture: en-US and ru-RU use the en-US file, es-ES uses the es-ES file, and any other culture
 * falls back to the en-US file.
 */
using System.Threading;
using System.Windows.Forms;
using BelviFen.BLL.System;

namespace BelviFen.UI.Utility
{
    public class HelperManagement
    {
        public static void ShowHelp()
        {
            string ietfLanguageTag = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
            switch (ietfLanguageTag) {
                case "en-US":
                case "ru-RU":
                    Help.ShowHelp(null, @"CHM\BelviFenV2_en-US.chm", HelpNavigator.Topic, MenuBLL.CurrentMenu.HelpURL);
                    return;
                case "es-ES":
                    Help.ShowHelp(null, @"CHM\BelviFenV2_es-ES.chm", HelpNavigator.Topic, MenuBLL.CurrentMenu.HelpURL);
                    return;
            }
            // Any other culture tag, such as fr-FR, ends up here.
            Help.ShowHelp(null, @"CHM\BelviFenV2_en-US.chm", HelpNavigator.Topic, MenuBLL.CurrentMenu.HelpURL);
        }
    }
}
