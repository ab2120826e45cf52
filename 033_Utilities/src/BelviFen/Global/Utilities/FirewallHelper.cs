/*
 * Manages the Windows Firewall current profile through its COM interfaces: opening and closing
 * ports globally, authorizing and removing applications, and checking whether the firewall is
 * enabled. Each public method activates a fresh manager object, so nothing is shared between
 * calls. The add and exist methods first build a port or application object with a Constitute
 * helper, then scan the profile's existing entries with ExistPort or ExistApp. Adds happen only
 * when no match is found. Only CheckFirewallOpen catches errors; failures elsewhere reach the
 * caller.
 */
using System;
using System.IO;
using NetFwTypeLib;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// 防火墙：添加应用到防火墙白名单功能
    ///         添加端口到防火墙功能
    /// </summary>
    public class FirewallHelper
    {
        //dotnet reflected typelibinfo: class_progids (valid for vbscript, vb and c++)
        private const string FwMgr = "HNetCfg.FwMgr";
        private const string FwPort = "HNetCfg.FwOpenPort";
        private const string FwApp = "HNetCfg.FwAuthorizedApplication";
        private const string FwPolicy = "HNetCfg.FwPolicy2";
        private const string FwRule = "HNetCfg.FWRule";

        /// <summary>
        /// 防火墙是否运行
        /// </summary>
        /// <returns></returns>
        public static bool CheckFirewallOpen()
        {
            try
            {
                // Activates the COM class for this CLSID and casts it with as. A null cast result
                // makes the property access throw, and, like any failure, that is reported as
                // false. So false does not distinguish a disabled firewall from an error.
                Type objFwPolicy2 = Type.GetTypeFromCLSID(new Guid("{304CE942-6E39-40D8-943A-B913C40C9CD4}"));
                INetFwMgr netFwMgr = Activator.CreateInstance(objFwPolicy2) as INetFwMgr;

                return netFwMgr.LocalPolicy.CurrentProfile.FirewallEnabled;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 打开端口
        /// </summary>   
        /// <param name="name">端口名称</param>
        /// <param name="port">端口号</param>
        /// <param name="protocol">TCP|UDP</param>
        private static INetFwOpenPort ConstituteFwPort(string name, int port, string protocol = "TCP")
        {
            // GetTypeFromProgID gives null if the ProgID is not registered, and CreateInstance
            // then throws. The object built here is not registered with the firewall until
            // AddFwPort adds it.
            Type portType = Type.GetTypeFromProgID(FwPort);

            //创建实例化实例
            INetFwOpenPort objPort = (INetFwOpenPort)Activator.CreateInstance(portType);

            objPort.Name = name;
            objPort.Port = port;

            // Only "TCP" in any letter case selects TCP; every other string, such as "tcp6" or "",
            // selects UDP, and a null protocol throws.
            switch (protocol.ToUpper())
            {
                case "TCP":
                    objPort.Protocol = NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;

                    break;
                default:
                    objPort.Protocol = NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP;

                    break;
            }

            // Opens the port for all remote addresses and enables it at once.
            objPort.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
            objPort.Enabled = true;

            return objPort;
        }

        /// <summary>
        /// 添加端口到防火墙
        /// </summary>
        public static void AddFwPort(string name, int port, string protocol = "TCP")
        {
            // The suffix only affects the entry name, which duplicate detection ignores.
            name = name + "_Port";

            Type firewallType = Type.GetTypeFromProgID(FwMgr);

            //创建实例化实例
            INetFwMgr firewall = (INetFwMgr)Activator.CreateInstance(firewallType);
            INetFwOpenPort objPort = ConstituteFwPort(name, port, protocol);

            // A port already open for this number and protocol is left as it is, even under
            // another name, so calling twice adds one entry.
            if (!ExistPort(firewall, objPort))
            {
                firewall.LocalPolicy.CurrentProfile.GloballyOpenPorts.Add(objPort);
            }

        }

        /// <summary>
        /// 判断端口是否已经打开
        /// </summary>
        private static bool ExistPort(INetFwMgr netFwMgr, INetFwOpenPort objPort)
        {
            foreach (INetFwOpenPort port in netFwMgr.LocalPolicy.CurrentProfile.GloballyOpenPorts)
            {
                // Matches on port number and protocol only; name, scope and enabled state are not
                // compared.
                if (objPort.Port == port.Port && objPort.Protocol == port.Protocol)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 判断端口是否开启
        /// </summary>   
        public static bool ExistFwPort(string name, int port, string protocol = "TCP")
        {
            name = name + "_Port";

            Type firewallType = Type.GetTypeFromProgID(FwMgr);

            //创建实例化实例
            INetFwMgr firewall = (INetFwMgr)Activator.CreateInstance(firewallType);
            INetFwOpenPort objPort = ConstituteFwPort(name, port, protocol);
            // The name argument cannot change this result, since ExistPort ignores names.
            return ExistPort(firewall, objPort);
        }

        /// <summary>
        /// 从防火墙移除端口
        /// </summary>
        public static void RemoveFwPort(int port, string protocol = "TCP")
        {
            Type firewallType = Type.GetTypeFromProgID(FwMgr);
            //创建实例化实例
            INetFwMgr firewall = (INetFwMgr)Activator.CreateInstance(firewallType);
            // Follows the same rule as ConstituteFwPort: anything but "TCP" removes the UDP entry.
            if (protocol.ToUpper() == "TCP")
            {
                firewall.LocalPolicy.CurrentProfile.GloballyOpenPorts.Remove(port, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
            }
            else
            {
                firewall.LocalPolicy.CurrentProfile.GloballyOpenPorts.Remove(port, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP);
            }
        }

        /// <summary>
        /// 添加应用到防火墙白名单
        /// </summary>
        /// <param name="executablePath">要添加的应用路径</param>
        private static INetFwAuthorizedApplication ConstituteFwApp(string executablePath)
        {

            Type appType = Type.GetTypeFromProgID(FwApp);

            //创建实例化实例
            INetFwAuthorizedApplication objApp = (INetFwAuthorizedApplication)Activator.CreateInstance(appType);
            // Names the entry after the file; for example, C:\Tools\Agent.exe becomes Agent_App.
            objApp.Name = Path.GetFileNameWithoutExtension(executablePath) + "_App";
            objApp.ProcessImageFileName = executablePath;
            objApp.Enabled = true;

            return objApp;
        }

        /// <summary>
        /// 添加指定应用程序到防火墙白名单
        /// </summary>
        /// <param name="executablePath"></param>
        public static void AddFwApp(string executablePath)
        {
            Type firewallType = Type.GetTypeFromProgID(FwMgr);

            //创建实例化实例
            INetFwMgr firewall = (INetFwMgr)Activator.CreateInstance(firewallType);
            INetFwAuthorizedApplication objApp = ConstituteFwApp(executablePath);

            // Skips the add when any authorized application already has this image path.
            if (!ExistApp(firewall, objApp))
            {
                firewall.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(objApp);
            }
        }

        /// <summary>
        /// 判断指定path是否已经添加到白名单
        /// </summary>
        /// <param name="objApp"></param>
        private static bool ExistApp(INetFwMgr netFwMgr, INetFwAuthorizedApplication objApp)
        {
            foreach (INetFwAuthorizedApplication app in netFwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications)
            {
                // Paths are compared ordinally, ignoring case, so C:\A.exe and c:\a.exe count as
                // the same application.
                if (string.Equals(objApp.ProcessImageFileName, app.ProcessImageFileName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 判断指定path是否已经添加到白名单
        /// </summary>
        /// <param name="executablePath"></param>
        public static bool ExistFwApp(string executablePath)
        {
            Type firewallType = Type.GetTypeFromProgID(FwMgr);

            //创建实例化实例
            INetFwMgr firewall = (INetFwMgr)Activator.CreateInstance(firewallType);
            INetFwAuthorizedApplication objApp = ConstituteFwApp(executablePath);
            return ExistApp(firewall, objApp);
        }

        /// <summary>
        ///  从防火墙白名单移除应用程序
        /// </summary>
        /// <param name="executablePath"></param>
        public static void RemoveFwApp(string executablePath)
        {
            Type firewallType = Type.GetTypeFromProgID(FwMgr);

            //创建实例化实例
            INetFwMgr firewall = (INetFwMgr)Activator.CreateInstance(firewallType);
            // Removal is by the raw path passed in, not by the name built in ConstituteFwApp.
            firewall.LocalPolicy.CurrentProfile.AuthorizedApplications.Remove(executablePath);
        }
    }
}
