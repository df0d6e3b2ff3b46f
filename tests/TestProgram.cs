extern alias backend;
using backend::BackEnd;
using HZH_Controls.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the program's config file, the card in the writer stand-in and the UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MagneticCardMakeTool.Tests
{
    /// <summary>
    /// The program as a user starts it, and ways to work its windows as a user does.
    /// </summary>
    public static class TestProgram
    {
        private static BackEndServer server;

        /// <summary>
        /// Runs the program's Main and closes its window once it shows. The first run also makes the
        /// program the entry assembly, whose config file ConfigUtil reads and writes.
        /// </summary>
        public static void Start()
        {
            WhenShown<MagneticCardMakeForm>(form => form.Close());
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(MagneticCardMakeForm).Assembly.Location);
        }

        /// <summary>
        /// The back-end stand-in on a free loopback port, with fresh data, and the program started
        /// after its settings were saved for it and for the writer stand-in.
        /// </summary>
        public static BackEndServer StartWithBackEnd(string writeType = "1")
        {
            server?.Dispose();
            int port = FreePort();
            server = new BackEndServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            server.Start(port);
            Start();
            Tool.ConfigUtil.SetWcfConfig(string.Format("http://127.0.0.1:{0}/index.html", port));
            Tool.ConfigUtil.SetWriteTypeConfig(writeType);
            Tool.ConfigUtil.SetWritePortConfig("0");
            Tool.ConfigUtil.SetSectorConfig("1");
            Start();
            return server;
        }

        /// <summary>A loopback port that nothing listens on now.</summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Runs act on the first form of type T that shows, also inside a modal loop.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(item => item.Visible);
                if (form != null)
                {
                    Application.Idle -= handler;
                    act(form);
                }
            };
            Application.Idle += handler;
        }

        /// <summary>The texts of the tips now shown; they are closed.</summary>
        public static List<string> TakeTips()
        {
            var tips = Application.OpenForms.OfType<FrmTips>().ToList();
            tips.ForEach(tip => tip.Close());
            return tips.Select(tip => tip.Text).ToList();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(Control control)
        {
            Invoke(control, "OnClick", EventArgs.Empty);
        }

        public static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The grid inside an HZH grid.</summary>
        public static DataGridView Grid(Control control)
        {
            return control.Controls.OfType<DataGridView>().Single();
        }
    }
}
