/*
 * Holds one biometric template of an employee and turns its version text into an algorithm number.
 * ToString writes the template out as a tab-separated record line.
 */
namespace BelviFen.Entities.HR
{
    using global::System;
    using BelviFen.Global.Core;
    using BelviFen.Global.Utils;

    [Serializable]
    public class BioTemplate
    {
        /// <summary>
        /// New templates start valid (1) unless valid_flag is set otherwise.
        /// </summary>
        private int validFlag = 1;

        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual int valid_flag
        {
            get { return validFlag; }
            set { validFlag = value; }
        }

        public virtual int is_duress { get; set; }

        public virtual int bio_type { get; set; }

        public virtual string version { get; set; }

        public int algorithm_ver
        {
            get
            {
                // A blank version falls back to a default by bio_type (fingerprint 10.0, face 7.0,
                // finger vein 3.0, others 0.0). A given version gets a trailing dot, so the
                // IndexOf('.') below always finds one, e.g. "12" becomes "12." and yields 12.
                string info = (string.IsNullOrWhiteSpace(version)
                    ? bio_type == (int)BiometricTemplateEnum.FingerPrint
                        ? "10.0"
                        : (bio_type == (int)BiometricTemplateEnum.Face
                            ? "7.0"
                            : (bio_type == (int)BiometricTemplateEnum.FingerVein) ? "3.0" : "0.0")
                    : version + ".");
                if (bio_type == (int)BiometricTemplateEnum.FingerPrint)
                {
                    // For fingerprints, a major part equal to ALGORITHM9 or ALGORITHM10 returns
                    // that constant directly. Testing with the following dot keeps a longer major
                    // number such as "100" from matching "10" by prefix.
                    if (info.StartsWith(CommonString.ALGORITHM9 + "."))
                    {
                        return Convert.ToInt32(CommonString.ALGORITHM9);
                    }
                    else if (info.StartsWith(CommonString.ALGORITHM10 + "."))
                    {
                        return Convert.ToInt32(CommonString.ALGORITHM10);
                    }
                    else
                    {
                        info = info.Substring(0, info.IndexOf('.'));
                        int vi = 10;
                        // Only the text before the first dot is parsed; a prefix that int.TryParse
                        // rejects gives 0.
                        int.TryParse(info, out vi);
                        return vi;
                    }
                }
                else
                {
                    info = info.Substring(0, info.IndexOf('.'));
                    int ver = 0;
                    int.TryParse(info, out ver);
                    return ver;
                }
            }
        }

        public virtual int data_format { get; set; }

        public virtual int template_no { get; set; }

        public virtual int template_no_index { get; set; }

        public virtual string template_data { get; set; }

        public virtual int size { get; set; }

        public override string ToString()
        {
            string majorver = string.Empty;
            string minorver = string.Empty;
            // A null version is read as "0.0"; otherwise appends ".0" to version itself, so ToString
            // changes the stored value.
            if (version != null && version.IndexOf('.') < 0)
            {
                version = version + ".0";
            }

            string ver = version ?? "0.0";

            // The version splits at its first dot: "10.2" gives MajorVer 10 and MinorVer 2, and a
            // plain "5", made "5.0" above, gives 5 and 0.
            majorver = ver.Substring(0, ver.IndexOf('.'));
            minorver = ver.Substring(ver.IndexOf('.') + 1);
            // Reads employee.emp_pin, so employee must be set. Each record ends with CRLF.
            return string.Format(
                "Pin={0}\tValid={1}\tDuress={2}\tType={3}\tMajorVer={4}\tMinorVer={5}\tFormat={6}\tNo={7}\tIndex={8}\tTmp={9}\r\n",
                employee.emp_pin,
                valid_flag,
                is_duress,
                bio_type,
                majorver,
                minorver,
                data_format,
                template_no,
                template_no_index,
                template_data);
        }
    }
}
