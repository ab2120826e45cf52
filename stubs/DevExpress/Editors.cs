// Stand-in for DevExpress XtraEditors: the editors the program calls, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }

    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties;

        public ComboBoxEdit()
        {
            properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get { return properties; } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox
    {
        private readonly ComboBox owner;

        public RepositoryItemComboBox(ComboBox owner)
        {
            this.owner = owner;
        }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
    }
}
