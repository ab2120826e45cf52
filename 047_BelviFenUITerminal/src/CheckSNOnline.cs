/*
 * Reports any serial number, including null or empty, as passing the check.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace BelviFen.UI.Terminal {
    public class CheckSNOnline {
        public static bool Check(string sn) {
            return true;

        }
    }
}
