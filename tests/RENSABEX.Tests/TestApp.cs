/*
 * Gives the xUnit tests one STA thread that owns every WinForms object. Run hands each test body
 * to that thread through a queue and blocks until it finishes, and the thread pumps window
 * messages between bodies. Pump, Read and WaitAlert keep that message loop turning until a
 * condition holds or a timeout passes. ConnectTcp, InitDali and ReadLights then drive the
 * Dashboard and Lights pages against a new local GatewayServer, while the shared gateway and State
 * fields carry over between calls.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RENSABEX.Tests
{
    /// <summary>
    /// Tests in this collection run one at a time because they share the single UI thread and the
    /// static gateway and State fields.
    /// </summary>
    [CollectionDefinition("App", DisableParallelization = true)]
    public class AppCollection
    {
    }

    /// <summary>
    /// One UI thread for the whole run, with GlobalClass and Home built on it as Program.Main does;
    /// test bodies run there and pump it while they wait for replies.
    /// </summary>
    public static class TestApp
    {
        /// <summary>
        /// Test threads add bodies here and the UI loop takes them, waiting at most 10 ms for each
        /// before it pumps messages again.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly object startLock = new object();
        /// <summary>
        /// Assigned once under startLock, and a non-null value tells Start the thread already
        /// exists.
        /// </summary>
        private static Thread ui;
        private static Gateway.GatewayServer gateway;
        public static bool DashboardShownAtStart;
        /// <summary>
        /// Written by the connection callback on the UI thread, and reset by ConnectTcp so that an
        /// old CONNECTED value cannot end its wait.
        /// </summary>
        public static DashboardContainer.ConnectionState State = DashboardContainer.ConnectionState.DISCONNECTED;

        /// <summary>
        /// Blocks the test thread until the body has run on the UI thread, then rethrows any
        /// exception from the body with its original stack trace so xUnit reports it as the test
        /// failure.
        /// </summary>
        public static void Run(Action body)
        {
            Start();
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static void Start()
        {
            lock (startLock)
            {
                if (ui != null)
                {
                    return;
                }
                var ready = new ManualResetEventSlim();
                // GlobalClass and Home are built inside the thread so that it owns every form and
                // control they create.
                ui = new Thread(() =>
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    GlobalClass gbc = GlobalClass.Instance;
                    gbc.Home = new Home();
                    gbc.Home.Show();
                    DashboardShownAtStart = gbc.Dashboard != null && gbc.Dashboard.Visible && gbc.Home.getHomeTitle() == "Dashboard";
                    gbc.ConnectionHandler.AddConnectionCallback(s => State = s);
                    ready.Set();
                    // This loop never exits, so the thread only ends with the process because it
                    // is a background thread. Each pass runs at most one queued body and then
                    // handles pending window messages.
                    while (true)
                    {
                        if (work.TryTake(out Action next, 10))
                        {
                            next();
                        }
                        Application.DoEvents();
                    }
                });
                // WinForms controls need a single-threaded apartment.
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                ready.Wait();
            }
        }

        /// <summary>
        /// Must run on the UI thread, inside Run, because it pumps that thread's messages. The
        /// condition is checked once more at the end, so one that becomes true right at the timeout
        /// still counts.
        /// </summary>
        public static bool Pump(Func<bool> until, int timeoutMs = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return until();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches every descendant control, and Single throws if the name matches no control
            // or more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static string Read<T>(MProtDataType<T> data)
        {
            string value = null;
            // The callback fills value when a reply arrives, and the assert fails if it is still
            // null after 5 seconds.
            data.Read(p => value = p.Value);
            Assert.True(Pump(() => value != null));
            return value;
        }

        public static bool WaitAlert(string text, int timeoutMs = 5000)
        {
            ListBox log = Find<ListBox>(GlobalClass.Instance.Home, "list_event");
            // Matches on the end of each entry, so any text before the alert in a log line is
            // ignored.
            return Pump(() => log.Items.Cast<object>().Any(i => i.ToString().EndsWith(text)), timeoutMs);
        }

        /// <summary>
        /// Connects to a fresh stand-in through the Dashboard page. The DALI state label is blanked
        /// first so that the stand-in's first DINIT reply (always 0) is known to have been handled,
        /// the return to the Dashboard included, once the label is written again.
        /// </summary>
        public static Gateway.GatewayServer ConnectTcp()
        {
            GlobalClass g = GlobalClass.Instance;
            g.Home.initDashboard();
            // The reset is only needed when an earlier connection left a socket behind.
            if (g.ConnectionHandler.ConnectionSocket != null)
            {
                g.Home.ResetData();
            }
            gateway?.Stop();
            // Port 0 is passed in and the port actually used is read back from gateway.Port.
            gateway = new Gateway.GatewayServer(0);
            gateway.Start();

            Find<RadioButton>(g.Dashboard, "rb_tcp").Checked = true;
            for (int i = 1; i <= 4; i++)
            {
                // Box i gets octet i-1, so txt_ip_1 gets "127" and txt_ip_4 gets "1".
                Find<TextBox>(g.Dashboard, "txt_ip_" + i).Text = "127.0.0.1".Split('.')[i - 1];
            }
            Find<TextBox>(g.Dashboard, "txt_port").Text = gateway.Port.ToString();
            Label daliState = Find<Label>(g.Dashboard, "lbl_dali_state");
            daliState.Text = "";
            State = DashboardContainer.ConnectionState.DISCONNECTED;
            g.Dashboard.ConnectToServer();
            Assert.True(Pump(() => State == DashboardContainer.ConnectionState.CONNECTED && daliState.Text == "DALI not initialised"));
            return gateway;
        }

        public static void InitDali()
        {
            Find<Button>(GlobalClass.Instance.Dashboard, "btn_dali_init").PerformClick();
            // DALI initialisation is given a longer wait of 10 seconds.
            Assert.True(Pump(() => GlobalClass.Instance.DaliTable.DaliReady, 10000));
        }

        /// <summary>
        /// Connects, initialises DALI and lets the Lights page read the stand-in's lights 1 and 2,
        /// so that the other pages find them present.
        /// </summary>
        public static void ReadLights()
        {
            ConnectTcp();
            InitDali();
            DaliTable t = GlobalClass.Instance.DaliTable;
            // Zeroing Addressed means the wait below only passes once the Lights page has written
            // new values for both lights, and checking updating_lights makes sure its read has
            // finished.
            t.DaliLights[0].Addressed.Value = 0;
            t.DaliLights[1].Addressed.Value = 0;
            GlobalClass.Instance.Home.initLights();
            Assert.True(Pump(() => t.DaliLights[0].Addressed.Value != 0 && t.DaliLights[1].Addressed.Value != 0 && !GlobalClass.Instance.LightsContainer.updating_lights));
        }
    }
}
