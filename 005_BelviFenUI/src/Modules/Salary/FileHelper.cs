/*
 * Writes each string as one line of a new text file, replacing any file with that name, and
 * reports success as a bool.
 */
using System;
using System.IO;
using System.Security.Permissions;
using BelviFen.Log;
namespace BelviFen.UI.Modules.Salary{
    public class FileHelper
    {
        public bool Write(string[] strs, string fileName)
        {
            bool result = false;
            FileInfo fLocal = new FileInfo(fileName);
            try
            {
                if (fLocal.Exists)
                {
                    fLocal.Delete();
                }
                StreamWriter sWriteLocal = fLocal.CreateText();
                for (int i = 0; i < strs.Length; i++)
                {//加入换行符
                    sWriteLocal.WriteLine(strs[i]);
                }
                sWriteLocal.Flush();
                sWriteLocal.Close();
                result = true;
            }
            catch (Exception e)
            {
                // Any failure, including one during the delete, is logged by its message only and
                // returns false. If it happens after the delete, the previous file is already
                // gone.
                LogHelper.Error(e.Message);
                result = false;
            }
            return result;
        }        
    }
}
