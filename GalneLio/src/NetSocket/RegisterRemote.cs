/*
 * Registers a unit with a remote service over TCP. Register reads host:port from appSettings and
 * joins the DataModel fields into one line of URL-escaped name=value pairs. It sends that line in
 * UTF-8 and counts a reply line of exactly OK as success. Every failure path, from missing
 * configuration to timeouts and exceptions, ends in false.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using DS.DAL.Library.Models;

namespace GalneLio.NetSocket
{
    /// <summary>
    /// 向注册服务登记单位：连接 appSettings「RegisterServer」(主机:端口) 指向的服务，
    /// 发送一行 名=值&amp;... (值经 URL 编码) 的注册信息，并读回服务的应答行。
    /// </summary>
    public class RegisterRemote
    {
        /// <summary>
        /// 发送注册信息；服务应答 OK 时返回 true，未配置地址或连接失败时返回 false。
        /// </summary>
        public bool Register(DataModel model)
        {
            string server = ConfigurationManager.AppSettings["RegisterServer"];
            if (string.IsNullOrEmpty(server))
            {
                return false;
            }
            // A value without a colon leaves hostPort[1] out of range, and a non-numeric port
            // fails in int.Parse; both exceptions are caught below and give false.
            string[] hostPort = server.Split(':');
            string line = "QHBM=" + Escape(model.QHBM) + "&DWBM=" + Escape(model.DWBM) + "&DWMC=" + Escape(model.DWMC)
                + "&LXR=" + Escape(model.LXR) + "&LXDH=" + Escape(model.LXDH) + "&GH=" + Escape(model.GH) + "&YX=" + Escape(model.YX)
                + "&BB=" + Escape(model.BB) + "&ND=" + Escape(model.ND) + "&BY1=" + Escape(model.BY1);
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // The connect waits at most 3000 ms, and ReceiveTimeout gives the reply read
                    // the same 3000 ms limit.
                    if (!client.ConnectAsync(hostPort[0], int.Parse(hostPort[1])).Wait(3000))
                    {
                        return false;
                    }
                    client.ReceiveTimeout = 3000;
                    NetworkStream stream = client.GetStream();
                    byte[] bytes = Encoding.UTF8.GetBytes(line + "\n");
                    stream.Write(bytes, 0, bytes.Length);
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        // ReadLine returns null when the service closes without answering, which
                        // never equals OK.
                        return reader.ReadLine() == "OK";
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string Escape(string value)
        {
            // A null field becomes an empty value, so its pair still appears in the line, e.g. GH=
            // followed by &YX=.
            return Uri.EscapeDataString(value ?? "");
        }
    }
}
