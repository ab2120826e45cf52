/*
 * Holds one device's identity, format options, record counts, capacities and biometric
 * capabilities for an SDK connection, most as plain public fields with defaults.
 */
namespace BelviFen.SDKFactory.SDKS {
    public class Parameters {
        public bool IsTFT = false;
        public int terminal_id;
        public string terminal_sn;
        /// <summary>
        /// Defaults to 1.
        /// </summary>
        public int terminal_num = 1;
        public string template_type;
        public bool extend_format;
        public string algorithm;
        public bool face_available;
        public string product_code;
        public bool batch_available;
        public int user_count = 0;
        public int template_count = 0;
        public int punches_count = 0;
        public int faces = 0;

        /// <summary>
        /// Backing field for palms; the setter stores any value, including negatives.
        /// </summary>
        private int Palms = 0;

        /// <summary>
        /// Negative stored values read back as 0, so after palms = -1 the getter returns 0, while 5
        /// reads back as 5.
        /// </summary>
        public int palms {
            get {
                if (Palms < 0) {
                    return 0;
                } else {
                    return Palms;
                }
            }

            set {
                Palms = value;
            }
        }

        public int fingerVein = 0;
        public bool ssr_available;
        public string date_fmt;
        public string mac_address;
        public string ZEM;
        public string TerminalName;
        public string firmwareVersion;
        public int admin_count;
        public bool UserExtFmt = false;
        /// <summary>
        /// Defaults to 9.
        /// </summary>
        public int PIN2Width = 9;
        public bool ACFuncOn = false;
        public int user_capacity;
        public int fp_capacity;
        public int face_capacity;
        public int palm_capacity;
        public int fingerVein_capacity;
        public int attlog_capacity;
        public string fp_version;
        public string face_version;
        public string palm_version;
        public string fingerVein_version;
        public bool fp_available = false;
        public bool fingerVein_available = false;
        public bool palm_available = false;
        public bool IsNewFirmware = false;
        public bool IsNewFirmware_Pull = false;
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string CustomNumber = string.Empty;
    }
}
