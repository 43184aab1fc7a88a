/*
 * Drives a pan-tilt head over TCP from a grid of picture buttons whose Tag names each button's
 * resource image. The constructor uses that tag to wire hover effects and, for arrows, press and
 * release handlers. Pressing an arrow turns its tag letters into direction bits and sends a
 * seven-byte frame at the current speed; releasing sends an all-zero stop frame. Connect creates
 * the single TcpClient, Send drops it on any write error, and the lamp shows which state holds.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using PanTilt.Properties;

namespace PanTilt
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Speed byte written into both speed positions of a move frame; speed_Click toggles
        /// between these two values.
        /// </summary>
        private const byte Slow = 0x10;
        private const byte Fast = 0x3F;

        private TcpClient head;
        private string address = "";
        private byte currentSpeed = Slow;

        public Form1()
        {
            InitializeComponent();
            foreach (Control button in Controls)
            {
                // The lamp has no Tag, so it gets no hover effect; every other Tag must be a
                // string.
                if (button.Tag == null)
                    continue;
                button.MouseEnter += Button_MouseEnter;
                button.MouseLeave += Button_MouseLeave;
                if (((string)button.Tag).StartsWith("Arrow"))
                {
                    button.MouseDown += Arrow_MouseDown;
                    button.MouseUp += Arrow_MouseUp;
                }
            }
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            string name = (string)button.Tag;
            // Hover image name: arrows get an underscore after Arrow, so ArrowTL becomes Arrow_TL,
            // and others get one appended, so Help becomes Help_.
            button.Image = (Image)Resources.ResourceManager.GetObject(name.StartsWith("Arrow") ? name.Replace("Arrow", "Arrow_") : name + "_");
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            button.Image = (Image)Resources.ResourceManager.GetObject((string)button.Tag);
        }

        private void minimise_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void help_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hold an arrow to move the head; release it to stop.\n" +
                "The centre button switches between slow and fast.\n" +
                "The spanner sets the head's address (host:port).\n" +
                "A green lamp means the head is connected.", "PanTilt");
        }

        private void spanner_Click(object sender, EventArgs e)
        {
            string answer = Interaction.InputBox("Address of the pan-tilt head (host:port):", "PanTilt", address);
            // An empty answer, which is also what cancelling the box returns, keeps the current
            // connection.
            if (answer != "")
                Connect(answer);
        }

        private void Connect(string answer)
        {
            address = answer;
            // The old connection is closed and cleared first, so a failing address leaves no
            // connection and Send then does nothing.
            if (head != null)
                head.Close();
            head = null;
            try
            {
                // Without a colon LastIndexOf gives -1 and Substring throws, which lands in the
                // catch just like a refused connection.
                int colon = answer.LastIndexOf(':');
                head = new TcpClient(answer.Substring(0, colon), int.Parse(answer.Substring(colon + 1)));
                lamp.Image = Resources.LampGreen;
            }
            catch (Exception)
            {
                lamp.Image = Resources.LampRed;
            }
        }

        private void speed_Click(object sender, EventArgs e)
        {
            currentSpeed = currentSpeed == Slow ? Fast : Slow;
            speed.Tag = currentSpeed == Slow ? "ButtonSlowFast" : "ButtonFastSlow";
            // Refreshes the hover image at once, since the mouse is still over the button that was
            // clicked.
            Button_MouseEnter(sender, e);
        }

        private void Arrow_MouseDown(object sender, MouseEventArgs e)
        {
            string way = ((string)((Control)sender).Tag).Substring("Arrow".Length);
            int direction = 0;
            if (way.Contains("R")) direction |= 0x02;
            if (way.Contains("L")) direction |= 0x04;
            if (way.Contains("T")) direction |= 0x08;
            if (way.Contains("B")) direction |= 0x10;
            Send((byte)direction, currentSpeed);
        }

        private void Arrow_MouseUp(object sender, MouseEventArgs e)
        {
            Send(0, 0);
        }

        private void Send(byte direction, byte panTiltSpeed)
        {
            if (head == null)
                return;
            // The last byte is the checksum, the sum of bytes 1 to 5 wrapping at 256; for ArrowTL
            // at slow speed 0x01+0x00+0x0C+0x10+0x10 = 0x2D.
            byte[] frame = { 0xFF, 0x01, 0x00, direction, panTiltSpeed, panTiltSpeed, 0 };
            for (int i = 1; i < 6; i++)
                frame[6] += frame[i];
            try
            {
                head.GetStream().Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                // A failed write drops the connection, so later presses send nothing until the
                // spanner connects again.
                head.Close();
                head = null;
                lamp.Image = Resources.LampRed;
            }
        }
    }
}
