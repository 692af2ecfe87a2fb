using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace SolneLio.AA.Mail.Tests
{
    public class MailTests
    {
        // A one-message SMTP server on 127.0.0.1 that returns the DATA part it received.
        static Task<string> ReceiveOne(TcpListener listener)
        {
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    StringBuilder data = new StringBuilder();
                    writer.WriteLine("220 localhost");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.StartsWith("EHLO") || line.StartsWith("HELO")) writer.WriteLine("250 localhost");
                        else if (line == "DATA")
                        {
                            writer.WriteLine("354 go ahead");
                            while ((line = reader.ReadLine()) != ".") data.AppendLine(line);
                            writer.WriteLine("250 queued");
                        }
                        else if (line == "QUIT") { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                    return data.ToString();
                }
            });
        }

        [Fact]
        public void MessageGoesOutWithItsSenderRecipientsSubjectAndPriority()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<string> received = ReceiveOne(listener);
                AsmMailMessage message = new AsmMailMessage("alerts@mail.example", "Service stopped", "<b>SWGPOSvc</b> stopped");
                message.To.Add("admin@mail.example");
                message.To.Add("ops@mail.example");
                message.IsHtml = true;
                message.Priority = MailPriority.High;

                new AsmMail(message, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, string.Empty, string.Empty).Send();

                string data = received.Result;
                Assert.Contains("From: alerts@mail.example", data);
                Assert.Contains("admin@mail.example", data);
                Assert.Contains("ops@mail.example", data);
                Assert.Contains("Subject: Service stopped", data);
                Assert.Contains("text/html", data);
                Assert.Contains("X-Priority: 1", data);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
