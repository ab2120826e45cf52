// Stand-in for ZKFPEngXControl.ZKFPEngX, the USB fingerprint reader control (ActiveX on Windows).
// No reader is attached to these machines: InitEngine reports "sensor not found" (2), so no
// enrolment starts. The template cache (1:N matching of template strings) works.
using System.Collections.Generic;
using System.Linq;

namespace ZKFPEngXControl
{
    public class ZKFPEngX
    {
        readonly Dictionary<int, Dictionary<int, string>> caches = new Dictionary<int, Dictionary<int, string>>();

        public bool Active { get; private set; }

        public bool IsRegister { get; private set; }

        public int EnrollIndex { get; private set; }

        public int EnrollCount { get; set; }

        public string FPEngineVersion { get; set; }

        /// <summary>Raised when an enrolment ends (result, template); needs a reader, so never here.</summary>
        public event System.Action<bool, object> OnEnroll;

        /// <summary>Raised with the quality of each press during an enrolment; never here.</summary>
        public event System.Action<int> OnFeatureInfo;

        public int InitEngine()
        {
            return 2;
        }

        public void EndEngine()
        {
            Active = false;
        }

        public void BeginEnroll()
        {
            IsRegister = Active;
        }

        public void CancelEnroll()
        {
            IsRegister = false;
        }

        public string GetTemplateAsString()
        {
            return string.Empty;
        }

        public void SetOneToOnePara(int ADoLearning, int ASecurityLevel)
        {
        }

        public int CreateFPCacheDB()
        {
            int handle = caches.Count == 0 ? 1 : caches.Keys.Max() + 1;
            caches[handle] = new Dictionary<int, string>();
            return handle;
        }

        public void FreeFPCacheDB(int fpcHandle)
        {
            caches.Remove(fpcHandle);
        }

        public int AddRegTemplateStrToFPCacheDB(int fpcHandle, int FPID, string ARegTemplateStr)
        {
            if (!caches.ContainsKey(fpcHandle))
                return 0;
            caches[fpcHandle][FPID] = ARegTemplateStr;
            return 1;
        }

        public int RemoveRegTemplateFromFPCacheDB(int fpcHandle, int FPID)
        {
            return caches.ContainsKey(fpcHandle) && caches[fpcHandle].Remove(FPID) ? 1 : 0;
        }

        /// <summary>
        /// The id of the cached template equal to the given one (also in FPID), else -1.
        /// </summary>
        public int IdentificationFromStrInFPCacheDB(int fpcHandle, string AVerTemplateStr, ref int FPID, ref int Score)
        {
            Dictionary<int, string> cache;
            var found = caches.TryGetValue(fpcHandle, out cache) ? cache.Where(t => t.Value == AVerTemplateStr).Select(t => (int?)t.Key).FirstOrDefault() : null;
            FPID = found ?? -1;
            Score = found.HasValue ? 100 : 0;
            return FPID;
        }
    }
}
