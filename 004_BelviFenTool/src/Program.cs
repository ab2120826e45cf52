/*
 * Runs as a command-line tool that matches the first argument case-insensitively and either
 * records an install date or stores a license and a UPK through RegisterHelper. The exit code is 0
 * on success, -1 for missing, unknown or malformed arguments, and -2 when the helper throws.
 */
using System;
using BelviFen.Global.Utilities;
using VelleRo;
namespace BelviFen.Tool
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args != null && args.Length > 0)
            {
                switch (args[0].ToLowerInvariant())
                {
                    case "init_app":
                        return SetInstallDate();
                    case "set_lcs":
                        // set_lcs needs args[1] to split on ';' into exactly two non-blank parts,
                        // so "abc;xyz" passes while "abc;;xyz" gives three parts and returns -1.
                        if (args.Length > 1 && !string.IsNullOrWhiteSpace(args[1]))
                        {
                            string[] licenses = args[1].Split(';');
                            if (licenses.Length == 2)
                            {
                                foreach (var item in licenses)
                                {
                                    if(string.IsNullOrWhiteSpace(item))
                                        return -1;
                                }
                                return SetLicense(licenses[0], licenses[1]);
                            }
                        }
                        // This break leads to the -1 return below.
                        break;
                }
            }
            return -1;
        }

        private static int SetInstallDate()
        {
            try
            {
                RegisterHelper.SetInstallDate();
                return 0;
            }
            catch (Exception ex)
            {
                // The exception is printed, and the method then returns -2.
                Console.WriteLine("\n{0}\n", ex);
            }
            return -2;
        }

        private static int SetLicense(string license, string upk)
        {
            try
            {
                // The license is written before the UPK, so if SetUPK throws, the license stays
                // written.
                RegisterHelper.SetLicense(license, SourceType.Program);
                RegisterHelper.SetUPK(upk, SourceType.Program);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\n{0}\n", ex);
            }
            return -2;
        }

    }
}
