using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;

namespace BelviFen.UI.Terminal
{
    /// <summary>
    /// Moves terminals into and out of a zone: the left list holds the terminals outside the zone,
    /// the right one the zone's. ZoneModule adds and removes the moved ones when OK is pressed.
    /// </summary>
    public partial class AssignTerminal : FrmBase
    { 
        private Zone Zone;
        private List<Entities.Terminals.Terminal> lstAdded = new List<Entities.Terminals.Terminal>();
        private List<Entities.Terminals.Terminal> lstRemoveed = new List<Entities.Terminals.Terminal>();

        /// <summary>
        /// The terminals moved into the zone (not those it held already).
        /// </summary>
        public List<Entities.Terminals.Terminal> GetAddedDevice()
        {
            return this.lstAdded;
        }

        public List<Entities.Terminals.Terminal> GetRemovedDevice()
        {
            return this.lstRemoveed;
        }

        public AssignTerminal(Zone zone)
        {
            this.Zone = zone;
            this.InitializeComponent();
        }

        /// <summary>
        /// A terminal moved back before OK is taken out of the other list, so it counts once or not at all.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Move(this.lstDevice, this.lstZone, this.lstAdded, this.lstRemoveed);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Move(this.lstZone, this.lstDevice, this.lstRemoveed, this.lstAdded);
        }

        private static void Move(CheckedListBox from, CheckedListBox to, List<Entities.Terminals.Terminal> moved, List<Entities.Terminals.Terminal> back)
        {
            foreach (Entities.Terminals.Terminal ter in from.CheckedItems.Cast<Entities.Terminals.Terminal>().ToList())
            {
                from.Items.Remove(ter);
                to.Items.Add(ter);
                if (back.RemoveAll(t => t.id == ter.id) == 0)
                {
                    moved.Add(ter);
                }
            }
        }

        private void AssignTerminal_Load(object sender, EventArgs e)
        {
            this.FormCaption = crm.GetString("AssignTerminal", "Assign Terminals");
            this.lblDevice.Text = crm.GetString("UnassignedTerminal", "Other terminals");
            this.lblZone.Text = crm.GetString("AssignedTerminal", "Terminals of the zone");
            this.btnOK.Text = crm.GetString("btnOK.Text", "OK");
            this.btnCancel.Text = crm.GetString("btnCancel.Text", "Cancel");
            Zone zone = new ZoneBLL().GetZoneAndTerminaByID(this.Zone.id);
            List<Entities.Terminals.Terminal> inZone = zone == null ? new List<Entities.Terminals.Terminal>() : new List<Entities.Terminals.Terminal>(zone.terminalList);
            this.lstZone.Items.AddRange(inZone.ToArray());
            this.lstDevice.Items.AddRange(new TerminalBLL().GetAllTerminal().Where(t => !inZone.Any(z => z.id == t.id)).ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
