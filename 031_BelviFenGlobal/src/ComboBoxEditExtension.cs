/*
 * Selects the item whose text, or whose DefaultDeptID column for DataRowView items, equals the
 * given value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;

namespace BelviFen.Global
{
    public static class ComboBoxEditExtension
    {
        public static void eSelectedItem(this ComboBoxEdit cbb, string value)
        {
            for (int i = 0; i < cbb.Properties.Items.Count; i++)
            {
                DataRowView item = cbb.Properties.Items[i] as DataRowView;
                string itemValue = item != null ? item["DefaultDeptID"].ToString() : Convert.ToString(cbb.Properties.Items[i]);
                // There is no break, so the last equal item wins; with no match the selection is
                // left unchanged.
                if (value == itemValue)
                    cbb.SelectedIndex = i;
            }
        }
    }
}
