/*
 * Drives VersionForm opened from a Form1. Registering with an empty address keeps the free label
 * and saves free_version "1"; registering with an address sends one GET through the proxy to a
 * local server whose answer leaves the program free; closing after changing the address saves it
 * and asks the server again; button3 sets MySite.siteCheck.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WebBrowser.Tests
{
    public class VersionFormTests
    {
        /// <summary>
        /// A licence server on 127.0.0.1 that refuses every address, reached as the program
        /// reaches it: through the proxy setting. Keeps the request lines it got.
        /// </summary>
        private class RefusingServer : System.IDisposable
        {
            public readonly List<string> Requests = new List<string>();
            /// <summary>
            /// Port 0 lets the system pick a free port, read back from LocalEndpoint below.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly IWebProxy oldProxy = WebRequest.DefaultWebProxy;

            public RefusingServer()
            {
                listener.Start();
                // Every WebRequest using the default proxy now reaches this listener, with the
                // full target URL on its request line.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
                // A background thread does not keep the process alive after the tests end.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream stream = client.GetStream())
                        {
                            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                            string line = reader.ReadLine();
                            // Locked because the test thread reads Requests while this thread adds
                            // to it.
                            lock (Requests) Requests.Add(line);
                            // Reads the header lines up to the blank line that ends them, so the
                            // client sees its request consumed before the answer.
                            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                            // A one-byte body "0"; the tests expect the form to stay free after
                            // this answer.
                            byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 1\r\nConnection: close\r\n\r\n0");
                            stream.Write(answer, 0, answer.Length);
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }

            public void Dispose()
            {
                // The proxy goes back first, so later requests do not aim at a closed port.
                WebRequest.DefaultWebProxy = oldProxy;
                listener.Stop();
            }
        }

        // Opened the way the main window opens it.
        private static VersionForm Open(Form1 form1)
        {
            VersionForm form = new VersionForm();
            // setForm1 comes before showing, as in Form1's menu handler.
            form.setForm1(form1);
            return Ui.Shown(form);
        }

        [Fact]
        public void Register_WithEmptyAddress_StaysFreeAndSaves()
        {
            using (TempFolder folder = new TempFolder())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            using (Form1 form1 = new Form1())
            using (VersionForm form = Open(form1))
            {
                // TempFolder resets free_version to "1", which the form shows as 無料版.
                Assert.Equal("無料版", Ui.Find(form, "label3").Text);

                Ui.Click(form, "button2");

                Assert.Equal("無料版", Ui.Find(form, "label3").Text);
                // Exactly one box captioned 登録完了 appears, even though the program stays free.
                Assert.Equal(new[] { "登録完了" }, boxes.Captions);
                // Setting "0" and loading proves the "1" comes from the saved file.
                Config.GetInstance().free_version = "0";
                Config.GetInstance().Load();
                Assert.Equal("1", Config.GetInstance().free_version);
            }
        }

        [Fact]
        public void Register_WithAddress_IsRefusedByTheServer_AndClosingChecksAChangedAddress()
        {
            using (TempFolder folder = new TempFolder())
            using (RefusingServer server = new RefusingServer())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            using (Form1 form1 = new Form1())
            using (VersionForm form = Open(form1))
            {
                Ui.Find(form, "txt_usermail").Text = "user@example.com";
                Ui.Click(form, "button2");

                Assert.Equal("無料版", Ui.Find(form, "label3").Text);
                Assert.Equal(new[] { "登録完了" }, boxes.Captions);
                Assert.Single(server.Requests);
                // The '@' in the address goes out as %40 in the mail parameter.
                Assert.Contains("GET http://shop.example/yahooauction/check/mailcheck.php?mail=user%40example.com ", server.Requests[0]);

                // Closing keeps the address and, since it changed, asks the server again.
                Ui.Find(form, "txt_usermail").Text = "other@example.com";
                form.Close();

                // Closing with a changed address sends a second request.
                Assert.Equal(2, server.Requests.Count);
                // Cleared first so Load must restore the address from the file.
                Config.GetInstance().usermail = "";
                Config.GetInstance().Load();
                Assert.Equal("other@example.com", Config.GetInstance().usermail);
                Assert.Equal("1", Config.GetInstance().free_version);
            }
        }

        [Fact]
        public void Homepage_MarksTheSiteCheck()
        {
            using (TempFolder folder = new TempFolder())
            using (Form1 form1 = new Form1())
            using (VersionForm form = Open(form1))
            {
                // Reset so the shared flag reflects only this click.
                MySite.GetInstance().siteCheck = false;

                Ui.Click(form, "button3");

                Assert.True(MySite.GetInstance().siteCheck);
            }
        }
    }
}
