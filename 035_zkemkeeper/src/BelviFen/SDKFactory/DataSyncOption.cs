/*
 * Carries the caller's choices for a data sync as plain settable flags: the first group chooses
 * what is read from or written to terminals, and the push_ group together with zoneList does the
 * same for push terminals.
 */
namespace BelviFen.SDKFactory {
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

        // What a sync sends to push terminals, and the zones whose terminals get it.
        public bool push_uploadUserInformation { get; set; }
        public bool push_uploadUserPhoto { get; set; }
        public bool push_uploadBioPhoto { get; set; }
        public bool push_uploadFacial { get; set; }
        public bool push_uploadFingerprint { get; set; }
        public bool push_uploadFace { get; set; }
        public bool push_uploadPalm { get; set; }
        public bool push_uploadFingerVein { get; set; }
        public bool push_uploadMessage { get; set; }
        public bool push_uploadWorkCode { get; set; }
        /// <summary>
        /// No initializer, so this stays null until a caller assigns it.
        /// </summary>
        public System.Collections.Generic.List<BelviFen.Entities.Terminals.Zone> zoneList { get; set; }
    }
}
