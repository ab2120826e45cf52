using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;

namespace BelviFen.UI.NewButtons
{
    /// <summary>
    /// One employee group on the older employee screen: the group's name (Caption) and a list of
    /// its items, each a ComboxDataExtension whose Value is the CmpGroupItem.
    /// </summary>
    public class NewCCombox : UserControl
    {
        private readonly LabelControl lblCaption = new LabelControl { Dock = DockStyle.Left, AutoSizeMode = LabelAutoSizeMode.None, Width = 160 };
        private readonly ComboBoxEdit cmbItems = new ComboBoxEdit { Dock = DockStyle.Left };

        public NewCCombox()
        {
            cmbItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Controls.Add(cmbItems);
            Controls.Add(lblCaption);
        }

        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public int CommboxWidth
        {
            get { return cmbItems.Width; }
            set { cmbItems.Width = value; }
        }

        /// <summary>
        /// The chosen item, null for none; set, it chooses the item of the same id.
        /// </summary>
        public CmpGroupItem SelectedValue
        {
            get
            {
                ComboxDataExtension item = cmbItems.SelectedItem as ComboxDataExtension;
                return item == null ? null : item.Value as CmpGroupItem;
            }
            set
            {
                cmbItems.SelectedIndex = -1;
                for (int i = 0; value != null && i < cmbItems.Properties.Items.Count; i++)
                {
                    CmpGroupItem item = (cmbItems.Properties.Items[i] as ComboxDataExtension).Value as CmpGroupItem;
                    if (item != null && item.id == value.id)
                    {
                        cmbItems.SelectedIndex = i;
                    }
                }
            }
        }

        public void comboxClearItems()
        {
            cmbItems.Properties.Items.Clear();
        }

        public void comboxAddValue(ComboxDataExtension value)
        {
            cmbItems.Properties.Items.Add(value);
        }
    }
}
