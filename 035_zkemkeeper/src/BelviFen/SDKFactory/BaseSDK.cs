/*
 * Defines the abstract contract every terminal SDK implements: connecting, reading and writing
 * employees, fingerprint/face/bio templates and punches, and device management. Implementations
 * are created by the factory in GetSDK and share the public fields below as per-connection state,
 * such as the device parameters in para and the last error texts. A few members are virtual with
 * neutral defaults, so a subclass only needs to override them when the device supports the action.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.SDKFactory.SDKS;

namespace BelviFen.SDKFactory {
    public abstract class BaseSDK {
        protected BaseSDK() {}

        /// <summary>
        /// Each SDK object gets its own Parameters instance, which holds the device's counts,
        /// capacities and capability flags for this connection.
        /// </summary>
        public Parameters para = new Parameters();
        public bool getPhoto;
        public bool IsConnected;
        /// <summary>
        /// The three error strings start empty and are never set in this class.
        /// </summary>
        public string setUserError = string.Empty;
        public string setTemplateError = string.Empty;
        public string DeleteEmployeeFailed = string.Empty;
        /// <summary>
        /// Defaults to true for every SDK unless a subclass changes it.
        /// </summary>
        public bool supportBiometricIntegration = true;

        public abstract int Connect(bool RegistEvent = false);

        public abstract void Disconnect();

        /// <summary>
        /// The default returns an empty array rather than null, so callers can test Length without
        /// a null check.
        /// </summary>
        public virtual byte[] GetPhoto() {
            return new byte[0];
        }

        public abstract List<Employee> GetEmps();

        public abstract List<Template> GetTmps(List<Employee> employeeList, bool getFace);

        public abstract List<BioTemplate> GetBioTemplates(List<Employee> employeeList, int aBioType, out int count);

        public abstract List<BioTemplate> BatchGetBioTemplates(List<Employee> employeeList, int aBioType, out int count);

        public abstract UploadCount setBioTemplates(string needUploadBioTypes, List<BioTemplate> bioTemplateList, out string message);

        public abstract string getBiometricVersion();

        public abstract string getBiometricCapacity();

        public abstract string getBiometricCount();

        public abstract string getBiometricType();

        public abstract List<Punches> GetPunches(List<Employee> employeeList, DateTime? start = null, DateTime? end = null);

        public abstract int SetEmps(List<Employee> emps, bool highRateMode, bool setPhoto, out string message);

        public abstract int uploadEmployeeInfo(Employee emp, List<Template> tmps, List<Template> faces, bool setPhoto, out string message, out int uploadFingers, out int uploadFaces);

        public abstract int SetTmps(List<Template> tmps, bool highRateMode, out string message, bool setFace, out int uploadFaces);

        /// <summary>
        /// The default deletes nothing and reports 0.
        /// </summary>
        public virtual int DelTmps(List<Template> tmps) {
            return 0;
        }

        public abstract int DelEmps(List<Employee> emps, out string message, out List<string> deletedEmpPins);

        public abstract int ClearAttLog();

        public abstract int SetWorkcode(List<Workcode> workcodes, out string message);

        public abstract int SetSMS(List<Message> messages, out string message);

        public abstract int SetUserSMS(List<Message2Entity> msg2Entity, out string message);

        //设备管理
        public abstract string GetSN();

        public abstract int ClearUsersAndTemplates();

        public abstract int ClearUsersTemplates();

        public abstract int ClearAdmin();

        /// <summary>
        /// The default reports success without contacting the device.
        /// </summary>
        public virtual bool Reboot() {
            return true;
        }

        public abstract int SetDeviceDateFormat(int dateFmt);

        public abstract int ClearAllData();

        /// <summary>
        /// This fixed text is returned only when a subclass does not override the method.
        /// </summary>
        public virtual string GetSDKType() {
            return "Null SDK Type";
        }

        public abstract int SetTime();

        /// <summary>
        /// The default returns -1 for every input.
        /// </summary>
        public virtual int SetFreeTime(int time) {
            return -1;
        }

        public abstract bool ReachedMaxConnection { get; }

        public abstract bool UnSupportedPlatform { get; }

        public abstract bool IsReading { get; }

        public abstract bool IsWriting { get; }

        public abstract bool IsWorking { get; }

        public abstract bool BeginBatchUpdate();

        public abstract bool BatchUpdate();
    }
}
