/*
 * Delegate signature for calculation events: a sender plus CalculateEventArgs, hidden from COM.
 */
using System;

using BelviFen.Global.Core;
using BelviFen.BLL.HR;
using System.Runtime.InteropServices;
using BelviFen.Entities.HR;
namespace BelviFen.UI.AttAlgorithm
{
    [ComVisible(false), Serializable]
    public delegate void CalculateEventHandler(object sender, CalculateEventArgs e);
}
