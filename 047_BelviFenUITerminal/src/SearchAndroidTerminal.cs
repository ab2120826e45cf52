/*
 * Searches for terminals by asking the shared control handle for its device list, returning null
 * with an error code when no handle exists, the server is disconnected, or no list comes back.
 */
using System.Collections.Generic;
using BelviFen.Global.Core;
using BelviFen.UI.Interfaces;
using BelviFen.Entities;
using BelviFen.DataSync.ControlServer;
using BelviFen.UI.Base;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Terminal
{
    public class SearchAndroidTerminal : ISearchTerminal
    {
        #region ISearchTerminal 成员

        public List<object> SearchTerminal(out ST_ErrorCode st_error)
        {
            if (ServicesManager.ControlHandle == null)
            {
                st_error = ST_ErrorCode.ERR_LISTEN;
                return null;
            }
            // The cast throws InvalidCastException if the handle is not a ControlServer.
            if (!((ControlServer)ServicesManager.ControlHandle).IsConnect)
            {
                st_error = ST_ErrorCode.ERR_TCP_NO;
                return null;
            }
            List<object> att_devices = ServicesManager.ControlHandle.GetAllDevices();
            // A null list reports the same code as a lost connection.
            if (att_devices == null)
            {
                st_error = ST_ErrorCode.ERR_TCP_NO;
                return null;
            }
            // An empty list still counts as success.
            st_error = ST_ErrorCode.OK;
            return att_devices;
        }

        #endregion
    }
}
