// Stand-in for the terminals' answer to the LAN search: on UDP port 65535 (or the port given) it
// answers the search packet "X" with one reply per simulated terminal (see CZKEM), "X" followed by
// mac/ip/name/serial number/device number from the terminal's options. Run: mono zkemkeeper.exe [port]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace zkemkeeper
{
    public static class SearchResponder
    {
        public static void Main(string[] args)
        {
            using (UdpClient udp = new UdpClient(args.Length > 0 ? int.Parse(args[0]) : 65535))
            {
                Console.WriteLine("Answering the terminal search for " + CZKEM.Folder);
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] packet = udp.Receive(ref from);
                    if (packet.Length == 0 || packet[0] != 'X' || !Directory.Exists(CZKEM.Folder))
                        continue;
                    foreach (string d in Directory.GetDirectories(CZKEM.Folder).Where(d => Path.GetFileName(d).Contains('_')))
                    {
                        var o = CZKEM.Options(d);
                        Func<string, string> get = name => o.ContainsKey(name) ? o[name] : string.Empty;
                        byte[] reply = Encoding.ASCII.GetBytes(string.Join("/", "X" + get("MAC"), Path.GetFileName(d).Split('_')[0],
                            get("~DeviceName"), get("~SerialNumber"), o.ContainsKey("DeviceID") ? o["DeviceID"] : "1"));
                        udp.Send(reply, reply.Length, from);
                    }
                }
            }
        }
    }
}
