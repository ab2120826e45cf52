namespace VelleRo
{
    /// <summary>
    /// What the licence library reads from a licence (ZKGetLicenseInfo fills the numbers).
    /// </summary>
    public struct LicenseInfo
    {
        public int LicenseID;
        public int Major;
        public int Minor;
        public int LicenseType;
        public int LimitNumberOfDays;
        public int Module;
        public int CountModule;
        public int ProductCode;
        public bool AttendanceValid;
        public bool PayrollValid;
    }
}
