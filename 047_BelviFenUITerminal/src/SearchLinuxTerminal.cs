/*
 * Discovers devices on the local network by broadcasting a one-byte UDP probe and collecting
 * replies until none arrives within the receive timeout. Each reply is a marker byte followed by
 * fields separated by slashes. Replies are parsed into Terminal entities with fixed defaults for
 * status, policy, category and port. Replies with an unaccepted marker, or with no usable IP or
 * MAC, are dropped. The result is returned as a list of objects, and the error code is set to
 * SUCCESS on every path.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Log;
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Terminal
{
    public class SearchLinuxTerminal : ISearchTerminal
    {
        /// <summary>
        /// Field separator for the reply text after its marker byte.
        /// </summary>
        private static char[] split = "/".ToCharArray();

        public List<object> SearchTerminal(out ST_ErrorCode st_error)
        {
            // The broadcast goes to every host on the local segment (the setting SearchTerminalAddress
            // can name another address). Receive later overwrites this endpoint with each sender's
            // address, but it is not used for sending again.
            string address = AppSettingHelper.GetAppSetElement("SearchTerminalAddress");
            IPEndPoint iep1 = new IPEndPoint(IPAddress.Parse(address == string.Empty ? "255.255.255.255" : address), 65535);
            UdpClient uc1 = new UdpClient();
            byte[] sendBytes = Encoding.ASCII.GetBytes("X");
            // Receive waits at most 500 ms, and the exception raised on that timeout is what ends
            // the collection loop below.
            uc1.Client.ReceiveTimeout = 500;
            List<Entities.Terminals.Terminal> terList = new List<Entities.Terminals.Terminal>();
            Entities.Terminals.Terminal terminal = new Entities.Terminals.Terminal();
            // j counts replies that are kept or that carry an unaccepted marker. It becomes the
            // terminal number when a reply does not supply one.
            int j = 1;
            // If the probe is not sent, no replies are read and an empty list is returned.
            if (uc1.Send(sendBytes, sendBytes.Length, iep1) > 0)
            {
                while (true)
                {
                    try
                    {
                        byte[] receiveBytes = uc1.Receive(ref iep1);
                        // The marker byte is excluded and the rest is split on '/'. For example, a
                        // marker followed by "m/i/n/s" gives four fields.
                        string[] respStr = Encoding.ASCII.GetString(receiveBytes, 1, receiveBytes.Length - 1).Split(split);

                        // A fresh entity is made for each reply, so entries already in terList are
                        // never overwritten.
                        terminal = new Entities.Terminals.Terminal();
                        terminal.terminal_status = 1;
                        terminal.policy = 1;
                        terminal.terminal_category = 1;
                        terminal.terminal_name = respStr[0];
                        terminal.terminal_port = 4370;
                        terminal.isfromWDMS = 0;
                        // Only these three marker values are parsed and kept. Other replies are
                        // ignored but still advance j.
                        if (receiveBytes[0] == 88 || receiveBytes[0] == 87 || receiveBytes[0] == 71)
                        {
                            if (respStr.Length == 4)
                            {
                                // Four fields are MAC, IP, name and serial, and the terminal is
                                // numbered by arrival order.
                                terminal.terminal_no = j;
                                terminal.macAddress = respStr[0];
                                terminal.terminal_tcpip = respStr[1];
                                terminal.terminal_name = respStr[2];
                                terminal.terminal_sns = respStr[3];
                            }
                            else if (respStr.Length >= 5)
                            {
                                // With five or more fields, the fifth gives the terminal number
                                // through ToInt, and any further fields are ignored.
                                terminal.macAddress = respStr[0];
                                terminal.terminal_tcpip = respStr[1];
                                terminal.terminal_name = respStr[2];
                                terminal.terminal_sns = respStr[3];
                                terminal.terminal_no = respStr[4].ToInt();

                            }
                            else
                            {
                                // With fewer than four fields, only MAC and IP are read. The name
                                // stays respStr[0] from above and the serial stays unset.
                                terminal.terminal_no = j;
                                terminal.macAddress = respStr[0];
                                terminal.terminal_tcpip = respStr[1];
                            }


                            // Placeholder serials (missing, "0", "null" or "(null)") are
                            // normalised to an empty string.
                            if (terminal.terminal_sns == null
                                || terminal.terminal_sns.Trim() == "0"
                                || terminal.terminal_sns.Equals("null")
                                || terminal.terminal_sns.Equals("(null)"))
                            {
                                terminal.terminal_sns = string.Empty;
                            }

                            // Trailing NUL characters from the reply are stripped before the IP is
                            // checked.
                            terminal.terminal_tcpip = terminal.terminal_tcpip.TrimEnd('\0');
                            if (string.IsNullOrWhiteSpace(terminal.terminal_tcpip)
                                || terminal.terminal_tcpip == "(null)"
                                || terminal.terminal_tcpip == "0.0.0.0"
                                || terminal.macAddress == "(null)")
                            {
                                // This skips both the Add and j++, so a rejected reply does not
                                // use up a number.
                                continue;
                            }

                            terList.Add(terminal);
                        }

                        j++;

                    }
                    catch
                    {
                        // Any exception, including the receive timeout, ends the search here after
                        // a short pause, and whatever was gathered is returned.
                        Thread.Sleep(500);
                        break;
                    }
                }
            }
            List<object> retObj = new List<object>();
            // Terminals are copied into a List<object> in the order their replies arrived.
            terList.ForEach(ter => retObj.Add(ter));
            st_error = ST_ErrorCode.SUCCESS;
            return retObj;
        }
    }
}
