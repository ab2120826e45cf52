#region

using BelviFen.DAL;
using BelviFen.DomainModel;
using BelviFen.Global;
using BelviFen.Language;
using BelviFen.UI.Interfaces;
using BelviFen.Utils;

#endregion

namespace BelviFen.UI.Modules.Employees
{
    public partial class EmployeeModel : BaseModule, IActionBase
    {
        /// <summary>
        /// Shared by every EmployeeModel instance and not readonly, so any reassignment affects
        /// them all.
        /// </summary>
        private static int EmEnrollCount = 3;

        /// <summary>
        /// Connects zks to the terminal at ip:port and takes its enrolment and card events.
        /// </summary>
        private bool connect_Net(string ip, int port, int pwd)
        {
            zks = new zkemkeeper.CZKEM();
            zks.SetCommPassword(pwd);
            if (!zks.Connect_Net(ip, port))
            {
                return false;
            }
            zks.OnFingerFeature += zks_OnFingerFeature;
            zks.OnEnrollFingerEx += zks_OnEnrollFingerEx;
            zks.OnHIDNum += OnHIDNum;
            return zks.RegEvent(1, 65535);
        }

        private void disconnect_Net()
        {
            if (zks != null)
            {
                zks.Disconnect();
            }
        }

        /// <summary>
        /// Takes the USB sensor's enrolment events.
        /// </summary>
        private void InitRegister()
        {
            aZKFPEngX.OnEnroll += aZKFPEngX_OnEnroll;
            aZKFPEngX.OnFeatureInfo += aZKFPEngX_OnFeatureInfo;
        }

        /// <summary>
        /// Item 0 enrols on the terminal chosen below it (EnrollMode 1), item 1 on the USB sensor.
        /// </summary>
        private void rgEnrollType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CancelEnroll();
            if (Connected)
            {
                DisconnectTerminal();
            }
            EnrollMode = rgEnrollType.SelectedIndex == 0 ? 1 : 2;
            FrmEmpEnrollFPlblMachines.Visible = EmpEnrollFPcmbMachines.Visible = FrmEmpEnrollFPbtnConnect.Visible = EnrollMode == 1;
            SetFingerEnable(EnrollMode != 1 && SensorOK);
            if (EnrollMode != 1)
            {
                InitSensor();
            }
        }

        /// <summary>
        /// Taken off the main window, the screen lets the terminal and the sensor go.
        /// </summary>
        private void EmployeeModel_ParentChanged(object sender, System.EventArgs e)
        {
            if (Parent == null)
            {
                if (Connected)
                {
                    DisconnectTerminal();
                }
                if (SensorOK)
                {
                    aZKFPEngX.EndEngine();
                    SensorOK = false;
                }
            }
        }

        object IActionBase.SaveData(out bool isNew)
        {
            isNew = currentEmployee == null || currentEmployee.id == 0;
            string code;
            return SaveData(out code) ? currentEmployee : null;
        }

        /// <summary>
        /// Cancel only drops the record being added; a stored record shown stays.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            return !(cancel && currentEmployee != null && !currentEmployee.id.Equals(0)) && DeleteData();
        }
    }
}
