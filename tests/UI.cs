using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RATests
{
    /// <summary>
    /// Drives a form as its user does: shown on its own STA thread, controls found by name,
    /// buttons clicked, and the message loop pumped while waiting for what the user would see.
    /// </summary>
    public static class UI
    {
        public static void Run<TForm>(Func<TForm> create, Action<TForm> body) where TForm : Form
        {
            Exception error = null;
            var t = new Thread(() =>
            {
                TForm f = null;
                try
                {
                    // Mono gives a thread its message queue with its first window; a timer
                    // enabled before that (007's, in InitializeComponent) never ticks.
                    using (var first = new Control()) { var h = first.Handle; }
                    f = create();
                    f.Show();
                    Pump();
                    body(f);
                }
                catch (Exception e) { error = e; }
                finally
                {
                    // Mono leaves a form's owned forms open when it closes (006's frame chart)
                    try { foreach (Form o in f?.OwnedForms ?? new Form[0]) o.Close(); f?.Close(); f?.Dispose(); } catch (Exception) { }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            var found = form.Controls.Find(name, true);
            Assert.True(found.Length > 0, "no control " + name);
            return (T)found[0];
        }

        public static void Click(Control form, string name)
        {
            Get<Button>(form, name).PerformClick();
            Pump();
        }

        /// <summary>
        /// Clicks a button that RAChkCmd answers with its modal MessageBox (a NAK): a timer on the
        /// form's thread closes the box. Returns the box's text, null when none came.
        /// </summary>
        public static string ClickThroughMessageBox(Form f, string button)
        {
            string text = null;
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                {
                    // Mono's message box keeps its text in a private field; other forms have none
                    var field = o.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (field == null) continue;
                    text = (string)field.GetValue(o);
                    t.Stop();
                    o.Close();
                    break;
                }
            };
            t.Start();
            Click(f, button);
            t.Dispose();
            return text;
        }

        public static void Set(Control form, string name, string text) => Get<Control>(form, name).Text = text;

        public static void Pump()
        {
            Application.DoEvents();
        }

        /// <summary>Pumps the message loop until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>A loopback port where nothing listens.</summary>
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void AssertStatus(Control box, string text, Color back)
        {
            Assert.Equal(back.ToArgb(), box.BackColor.ToArgb());
            Assert.Contains(text, box.Text);
        }
    }
}
