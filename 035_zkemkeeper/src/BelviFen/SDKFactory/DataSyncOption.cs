namespace BelviFen.SDKFactory {
    /// <summary>
    /// Selects which kinds of data a sync moves. Each flag is read separately, and highRateMode is
    /// passed through to the SetEmps and SetTmps calls.
    /// </summary>
    public class DataSyncOption {
        public bool syncPhoto { get; set; }

        public bool uploadWorkcode { get; set; }

        public bool syncUserinformation { get; set; }

        public bool syncFingerPrinter { get; set; }

        public bool syncFace { get; set; }

        public bool syncPalm { get; set; }

        public bool syncFingerVein { get; set; }

        public bool useSoftwareData { get; set; }

        public bool uploadMessage { get; set; }

        public bool highRateMode { get; set; }
    }
}
