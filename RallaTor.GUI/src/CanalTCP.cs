using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace RallaTor.GUI
{
	/// <summary>
	/// Channel to the top-up/payment switch: sends an ISOMsg as its XML text to host:port and unpacks the
	/// reply (read up to its closing isomsg tag). No connection or no reply within the timeout gives null.
	/// </summary>
	public class CanalTCP
	{
		private readonly string host;
		private readonly int port, timeout;

		public CanalTCP(string host, string port, string timeout)
		{
			this.host = host;
			this.port = int.Parse(port);
			this.timeout = int.Parse(timeout);
		}

		public ISOMsg Send(ISOMsg msg)
		{
			try
			{
				using (TcpClient client = new TcpClient())
				{
					if (!client.ConnectAsync(host, port).Wait(timeout)) return null;
					client.SendTimeout = client.ReceiveTimeout = timeout;
					NetworkStream stream = client.GetStream();
					byte[] data = Encoding.UTF8.GetBytes(msg.toString());
					stream.Write(data, 0, data.Length);
					StreamReader reader = new StreamReader(stream, Encoding.UTF8);
					StringBuilder reply = new StringBuilder();
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						reply.AppendLine(line);
						if (line.IndexOf("</isomsg>") >= 0) break;
					}
					return reply.Length == 0 ? null : ISOMsg.unpack(reply.ToString());
				}
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
