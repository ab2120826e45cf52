/*
 * Runs a licence check through native functions in ZKDevCA.dll when the static singleton is
 * created, because the private constructor calls ReCheck. ReCheck acts only when the process name
 * contains ".VSHOST". It reads the access key from accesskey.lbs, or from a dialog if that key is
 * blank. It then passes the key and product code to checkMachine and exits the application unless
 * the call returns 0 and the response contains "00000000" in quotes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace BelviFen.UI.Base
{
    public class CodeAuthorize
    {
        #region private
        /// <summary>
        /// 该程序集存储了编码算法;该程序集应针对其他发行商进行重新编译。
        /// </summary>
        const string path = @"ZKDevCA.dll";

        /// <summary>
        /// 产品代码;
        /// </summary>
        const string productCode = "008";

        /// <summary>
        /// Size is passed by reference with the buffer's capacity, so the library may write a value
        /// back.
        /// </summary>
        [DllImport(path, EntryPoint = "ZKDevCA_CheckMachine")]
        static extern int checkMachine(string accessKey, string productCode, byte[] data, ref int size);

        [DllImport(path, EntryPoint = "ZKDevCA_UploadMachineInfo")]
        static extern int uploadMachineInfo(byte[] data, ref int size);

        Dictionary<string, string> dic = new Dictionary<string, string>();
        #endregion

        #region singleton
        CodeAuthorize()
        {
            this.ReCheck();
        }

        /// <summary>
        /// Created eagerly, so the first use of the type runs ReCheck, which may show dialogs or
        /// exit.
        /// </summary>
        static CodeAuthorize instance = new CodeAuthorize();

        public static CodeAuthorize Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CodeAuthorize();
                }
                return instance;
            }

        }
        #endregion

        public void Check()
        {
        }

        public void ReCheck()
        {
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpperInvariant().Contains(".VSHOST"))
            {
                byte[] data = new byte[8192];//记录AccessKey接口返回的数据包数组
                int[] dataLen = new int[1] { 8192 };//data的长度
                int ret = 0;//验证返回值               
                string sAccessKey = "";//可以在外面传递AccessKey的值，也可以从界面获取。

                // The path is relative, so the file is resolved against the current working
                // directory.
                if (File.Exists("accesskey.lbs"))
                {
                    sAccessKey = File.ReadAllText("accesskey.lbs");
                }

                // The text box value is used however the dialog was closed.
                if (string.IsNullOrWhiteSpace(sAccessKey))
                {
                    var f = new frmCodeAuthorize();
                    f.ShowDialog();
                    sAccessKey = f.txtBoxLicense.Text;
                }

                ret = checkMachine(sAccessKey, productCode, data, ref dataLen[0]);
                if (ret == 0)
                {
                    Trace.WriteLine("checkMachine Success");
                    // The whole 8192-byte buffer is decoded, whatever dataLen holds after the
                    // call.
                    string s = Encoding.UTF8.GetString(data);
                    Trace.WriteLine(s);
                    if (!(s.Contains("\"00000000\"")))
                    {
                        MessageBox.Show(s);
                        Application.Exit();
                    }
                }
                else
                {
                    Trace.WriteLine("checkMachine failed, ret:" + (ret));
                    MessageBox.Show("Check Authorization Failed");
                    Application.Exit();
                }
            }

        }
    }
}
