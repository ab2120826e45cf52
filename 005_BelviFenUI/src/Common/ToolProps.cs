/*
 * Carries two lists through plain properties, one of DevExpress bar items and one of WinForms tool
 * strip items; neither list is created here, so both stay null until a caller assigns them.
 */
using DevExpress.XtraBars;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelviFen.UI.Common
{
    public class ToolProps
    {
        private List<BarItem> buttons;
        private List<ToolStripItem> items;

        public List<BarItem> buttonCollection
        {
            get
            {
                return this.buttons;
            }
            set
            {
                this.buttons = value;
            }
        }

        public List<ToolStripItem> itemCollection
        {
            get
            {
                return this.items;
            }
            set
            {
                this.items = value;
            }
        }
    }
}
