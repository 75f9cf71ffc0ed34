/*
 * Exercises CanalTCP against a loopback listener on a free port. A background task accepts one
 * connection, collects the request's XML lines up to the closing isomsg tag and answers with a
 * fixed 0810 reply, while the test thread sends an ISOMsg and checks what went each way. A second
 * test aims at a port nothing listens on.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using RallaTor.GUI;
using Xunit;

namespace RallaTor.Tests.GUI
{
    public class CanalTcpTests
    {
        [Fact]
        public void Send_WritesTheMessageAndUnpacksTheReply()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint, so
            // parallel runs don't collide.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            Task<string> received = Task.Run(() =>
            {
                using (TcpClient c = server.AcceptTcpClient())
                {
                    StreamReader r = new StreamReader(c.GetStream());
                    string line, got = "";
                    while ((line = r.ReadLine()) != null && line.IndexOf("</isomsg>") < 0) got += line;
                    StreamWriter w = new StreamWriter(c.GetStream());
                    w.Write("<isomsg>\r\n  <field id=\"0\" value=\"0810\"/>\r\n  <field id=\"39\" value=\"00\"/>\r\n</isomsg>\r\n");
                    w.Flush();
                    return got;
                }
            });
            ISOMsg m = new ISOMsg();
            m.setString(0, "0800");
            m.setString(41, "T001");

            // Send must get the reply before it returns; the server is stopped only afterwards.
            ISOMsg reply = new CanalTCP("127.0.0.1", port.ToString(), "5000").Send(m);
            server.Stop();

            Assert.Contains("<field id=\"41\" value=\"T001\"/>", received.Result);
            Assert.Equal("00", reply.getString(39));
            Assert.Equal("0810", reply.getString(0));
        }

        [Fact]
        public void Send_NoHostListening_GivesNull()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            // Stopping the probe frees the port it was given, so the connection is refused and
            // Send is expected to give null rather than throw.
            probe.Stop();
            Assert.Null(new CanalTCP("127.0.0.1", port.ToString(), "2000").Send(new ISOMsg()));
        }
    }
}
