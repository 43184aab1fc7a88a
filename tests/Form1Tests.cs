/*
 * Checks Form1 by invoking its protected event methods and private Connect through reflection,
 * with a loopback TcpListener standing in for the head and its accepted stream receiving the
 * frames. Each test gets a fresh form, disposed afterwards. Images are compared by their top-left
 * pixel, which is how the lamp is read as red or green.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PanTilt.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Top-left pixel colours expected in the lamp's green and red images.
        /// </summary>
        private static readonly Color Green = Color.FromArgb(0, 192, 0);
        private static readonly Color Red = Color.FromArgb(192, 0, 0);

        private readonly Form1 form = new Form1();

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void EveryButtonAndTheLampShowTheirPicture()
        {
            // All thirteen picture boxes, lamp included, start with an image, and the lamp starts
            // red because nothing is connected yet.
            Assert.Equal(13, form.Controls.OfType<PictureBox>().Count(picture => picture.Image != null));
            Assert.Equal(Red.ToArgb(), Colour("lamp"));
        }

        [Fact]
        public void MinimiseMinimisesTheWindow()
        {
            Raise(Find("minimise"), typeof(Control), "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }

        [Fact]
        public void AButtonShowsItsTwinWhileTheMouseIsOverIt()
        {
            int own = Colour("arrowT");
            Raise(Find("arrowT"), typeof(Control), "OnMouseEnter", EventArgs.Empty);
            Assert.NotEqual(own, Colour("arrowT"));
            Raise(Find("arrowT"), typeof(Control), "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(own, Colour("arrowT"));
        }

        [Fact]
        public void ADiagonalArrowSendsItsMoveFrameThenTheStopFrame()
        {
            using (NetworkStream head = ConnectToHead())
            {
                Assert.Equal(Green.ToArgb(), Colour("lamp"));
                Press("arrowTL");
                // Move frame for up-left (0x04|0x08 = 0x0C) at slow speed 0x10, followed by the
                // stop frame, whose checksum is just 0x01.
                Assert.Equal(new byte[] { 0xFF, 0x01, 0x00, 0x0C, 0x10, 0x10, 0x2D, 0xFF, 0x01, 0x00, 0x00, 0x00, 0x00, 0x01 }, Read(head, 14));
            }
        }

        [Fact]
        public void TheSpeedButtonSwitchesToFast()
        {
            using (NetworkStream head = ConnectToHead())
            {
                Raise(Find("speed"), typeof(Control), "OnClick", EventArgs.Empty);
                Press("arrowR");
                // After one toggle the speed is 0x3F, so the checksum is 0x01+0x02+0x3F+0x3F =
                // 0x81.
                Assert.Equal(new byte[] { 0xFF, 0x01, 0x00, 0x02, 0x3F, 0x3F, 0x81 }, Read(head, 7));
            }
        }

        [Fact]
        public void AnAddressThatFailsDropsTheConnectionAndSendsNothing()
        {
            // Starting and stopping a listener yields a port with nothing listening, so the first
            // address is refused, while the second has no colon at all.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            closed.Stop();
            foreach (string address in new[] { "127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port, "127.0.0.1" })
            {
                using (NetworkStream head = ConnectToHead())
                {
                    Raise(form, typeof(Form1), "Connect", address);
                    Assert.Equal(Red.ToArgb(), Colour("lamp"));
                    Press("arrowB");
                    // Connect closed the earlier client, so this side reads end of stream (0
                    // bytes) rather than a frame.
                    Assert.Equal(0, head.Read(new byte[7], 0, 7));
                }
            }
        }

        private Control Find(string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        private int Colour(string name)
        {
            return ((Bitmap)((PictureBox)Find(name)).Image).GetPixel(0, 0).ToArgb();
        }

        private static void Raise(object target, Type type, string method, object argument)
        {
            // NonPublic reaches both the protected On methods declared on Control and the private
            // Connect declared on Form1.
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new[] { argument });
        }

        private void Press(string arrow)
        {
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 16, 16, 0);
            Raise(Find(arrow), typeof(Control), "OnMouseDown", left);
            Raise(Find(arrow), typeof(Control), "OnMouseUp", left);
        }

        private NetworkStream ConnectToHead()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The TcpClient constructor connects synchronously and the connection waits in the
            // listener's backlog, so accepting afterwards on the same thread works.
            Raise(form, typeof(Form1), "Connect", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            TcpClient head = listener.AcceptTcpClient();
            listener.Stop();
            // A frame that never arrives makes Read throw after five seconds instead of hanging
            // the test.
            head.ReceiveTimeout = 5000;
            return head.GetStream();
        }

        private static byte[] Read(NetworkStream head, int count)
        {
            byte[] bytes = new byte[count];
            int got = 0, read;
            // A stream read can return fewer bytes than asked for, so this loops until count bytes
            // arrive or the stream ends.
            while (got < count && (read = head.Read(bytes, got, count - got)) > 0)
                got += read;
            return bytes;
        }
    }
}
