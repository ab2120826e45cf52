/*
 * Selects the first ComboxData item whose Value equals the given string, and leaves the selection
 * unchanged when nothing matches.
 */
using DevExpress.XtraEditors;
using BelviFen.Global;
using BelviFen.Global.Core;

namespace BelviFen.UI.Base
{
    public static class ComboBoxEditExtension
    {
        public static void eSelectedItem(this ComboBoxEdit cbb, string value)
        {
            foreach (ComboxData item in cbb.Properties.Items)
            {
                if (item.Value == value)
                {
                    cbb.SelectedItem = item;
                    break;
                }
            }
        }
    }
}
