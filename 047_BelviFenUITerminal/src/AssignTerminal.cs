using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Entities.System;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;
using BelviFen.ZKSDK.SDK.Listeners;
using BelviFen.ZKSDK.SDK.Services;

namespace BelviFen.UI.Terminal
{
    public partial class AssignTerminal : FrmBase
    { 
        /// <summary>
        /// This returns the live list. It starts out holding the devices already in the zone, so it
        /// is the whole intended set and not only the new ones.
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
        /// Sn is the identity used by both lists. A device moved to the added list is taken out of
        /// the removed list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var temp = this.lstDevice.SelectedValues;


            foreach (var zonevalue in temp)
            {
                Entities.Terminals.Terminal zval = (Entities.Terminals.Terminal)zonevalue;
                if (zval != null)
                {
                    if (this.lstAdded.Where(z => z.Sn == zval.Sn).Count() == 0)
                    {
                        this.lstAdded.Add(zval);
                    }

                    for (int i = 0; i < this.lstRemoveed.Count; i++)
                    {
                        if (this.lstRemoveed[i].Sn == zval.Sn)
                        {
                            this.lstRemoveed.RemoveAt(i);
                        }
                    }
                }
            }

            // The zone list is rebound so that it shows the current added set.
            this.lstZone.SetDataSource(this.lstAdded);

        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var temp = this.lstZone.SelectedValues;
            foreach (var zonevalue in temp)
            {
                Entities.Terminals.Terminal zval = (Entities.Terminals.Terminal)zonevalue; 

                if (zval != null)
                {
                    if (this.lstRemoveed.Where(z => z.Sn == zval.Sn).Count() == 0)
                    {
                        this.lstRemoveed.Add(zval);
                    }

                    for (int i = 0; i < this.lstAdded.Count; i++)
                    {
                        if (this.lstAdded[i].Sn == (zval.Sn))
                        {
                            this.lstAdded.RemoveAt(i);
                        }
                    }
                }
            }
            this.lstZone.SetDataSource(this.lstAdded);
        }

        private void AssignTerminal_Load(object sender, EventArgs e)
        {
            // This seeds lstAdded with the zone's current devices, and later adds and removes
            // change this set.
            this.lstAdded = this.terminalManager.GetTerminalsByZoneId(this.Zone.AccZoneID);
            this.lstZone.SetDataSource(this.lstAdded);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            #region no conflict system need to logout device
            MultiDeviceManager multiDeviceManager = DeviceSDKService.GetServer();
            // A failure on one device is logged and the loop goes on to the others. IsLogged holds
            // whatever Disconnect returned.
            for (int i = 0; i < lstRemoveed.Count; i++)
            {
                try
                {
                    lstRemoveed[i].IsLogged = multiDeviceManager.Disconnect(lstRemoveed[i]);
                }
                catch (Exception ecp)
                {
                    log.Error(ecp);
                }
            }
            DeviceSDKService.RemoveServer(multiDeviceManager);
            #endregion


            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
