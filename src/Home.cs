/*
 * Builds and drives the borderless main window: sidebar buttons switch the central panel between
 * page containers, a scrolling event list shows alerts, and a header shows the page title and a
 * loading image. Each page container is created on first visit, stored on the GlobalClass
 * singleton and added to centralpanel; later visits only refresh it and change which one is
 * visible. Before switching, the click handlers check the connection, DALI readiness, firmware
 * download state and DALI search. The constructor also installs a message filter so dragging the
 * header or logo moves the window, hooks console logging onto the connection handler, and starts a
 * heartbeat timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using RENSABEX.Broadcast;
using RENSABEX.Installation;
using System.Drawing;
using Timer = System.Windows.Forms.Timer;
using RENSABEX.Scenes;
using RENSABEX.Lights;
using RENSABEX.Groups;
using RENSABEX.Info;
using System.Drawing.Drawing2D;
using TCPClient;
using System.Linq;
using static RENSABEX.GlobalClass;
using System.Threading;
using System.Collections.Concurrent;

namespace RENSABEX
{
    public partial class Home : Form, IMessageFilter
    {
        /// <summary>
        /// Win32 SendMessage through P/Invoke; PreFilterMessage uses it to post a fake caption
        /// click to this form.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Releases the mouse capture so that Windows can start its own move loop on the synthetic
        /// caption click.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public bool state_send;
        /// <summary>
        /// Win32 message for a left-button press outside the client area; with HT_CAPTION it tells
        /// Windows the title bar was pressed.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Win32 message for an ordinary left-button press in a client area; PreFilterMessage
        /// watches for it.
        /// </summary>
        public const int WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// Holds the current page as the int value of EnumActivePage, from DASHBOARD = 0 up to INFO
        /// = 6; each init method sets it.
        /// </summary>
        public int ActivePage = (int)EnumActivePage.DASHBOARD;
        public enum EnumActivePage { DASHBOARD, INSTALLATION, BROADCAST, GROUPS, SCENES, LIGHTS, INFO }

        /// <summary>
        /// Running number put in front of each Alert line; it wraps back to 0 after 99998.
        /// </summary>
        private int count_alert = 0;

        /// <summary>
        /// The exact windows whose left-button press drags the form; a press on a child inside them
        /// resolves to that child and is not matched.
        /// </summary>
        private HashSet<Control> controlsToMove = new HashSet<Control>();
        /// <summary>
        /// A System.Timers.Timer, so Elapsed runs on a thread-pool thread rather than the UI
        /// thread; that is why the handler takes a lock.
        /// </summary>
        public System.Timers.Timer sendHeartBeatTimer = new System.Timers.Timer();
       
        public Home()
        {
            // Must run first: headerpanel and logopanel are created here, and adding them to
            // controlsToMove before this would add nulls.
            InitializeComponent();
            // Registers this form as a filter for every message on this thread's loop, not only
            // for messages sent to the form itself.
            Application.AddMessageFilter(this);
            controlsToMove.Add(this);
            controlsToMove.Add(headerpanel);
            controlsToMove.Add(logopanel);

            var g = GlobalClass.Instance;
            // Logs each send attempt to the console with a minutes:seconds.milliseconds stamp, the
            // message text and the packet Id, using a separate line for failed sends.
            g.ConnectionHandler.AddSendCallback((success, packet) =>
            {
                if (success)
                {
                    Console.WriteLine(DateTime.Now.ToString("mm:ss.fff") + " INVIATO:  \t {0} \t ID: {1}", packet.GetMessage(), packet.Id);
                }
                else
                {
                    Console.WriteLine("Invio fallito {0} \t ID: {1}", packet.GetMessage(), packet.Id);
                }
            });

            // Logs every received packet in the same format; the socket argument is not used.
            g.ConnectionHandler.AddReceiveCallback((packet, socket) =>
            {
                Console.WriteLine(DateTime.Now.ToString("mm:ss.fff") + " RICEVUTO: \t\t {0} \t\t ID: {1}", packet.GetMessage(), packet.Id);
            });

            // Shows the dashboard at startup; the constructor runs on the UI thread, so no Invoke
            // happens here.
            initDashboard();
            // Only sets the shared HeartBeat flag under heartbeatLock; it never clears it and
            // sends nothing itself.
            sendHeartBeatTimer.Elapsed += (x, y) => {
                lock (GlobalClass.Instance.ConnectionHandler.heartbeatLock) { 
                    GlobalClass.Instance.ConnectionHandler.HeartBeat = true;
                }
            };
            // 7000 ms, so the flag is raised roughly every seven seconds from the moment Enabled
            // is set on the next line.
            sendHeartBeatTimer.Interval = 7000;
            sendHeartBeatTimer.Enabled = true;
        }
        /// <summary>
        /// Returns true to swallow a message before it is dispatched, and false to let it go on as
        /// usual.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // user32 exists only on Windows; elsewhere the press goes on as an ordinary one.
            if (m.Msg == WM_LBUTTONDOWN && Environment.OSVersion.Platform == PlatformID.Win32NT && controlsToMove.Contains(Control.FromHandle(m.HWnd)))
            {
                // Without releasing capture, the control under the mouse would keep the capture
                // and the move loop would not start.
                ReleaseCapture();
                // Sends the press as a caption click so Windows moves the borderless window just
                // as if its title bar had been dragged.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                // Swallowing the press keeps the panel or form from also handling it as a normal
                // click.
                return true;
            }
            // Any other message, or a press on a window outside controlsToMove, passes through
            // untouched.
            return false;
        }

        private void minimize_button_Click(object sender, EventArgs e)
        {
            // The form has FormBorderStyle.None and no system caption buttons, so this label's
            // click handler minimizes it.
            WindowState = FormWindowState.Minimized;
        }

        private void exit_button_Click(object sender, EventArgs e)
        {
            // Application.MessageLoop is true when this thread runs a message loop; closing the
            // form first raises FormClosing before the whole application exits.
            if (Application.MessageLoop)
            {
                Close();
                Application.Exit();
            }
            else
            {
                // With no message loop running, the process ends at once with exit code 1.
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Safe from any thread: off the UI thread it re-enters itself through a blocking Invoke,
        /// and the second call runs the body.
        /// </summary>
        public void setWaitCursor() { 
            if (InvokeRequired)
            {
                Invoke(new setWaitCursorDelegate(setWaitCursor));
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
        }
        public void setDefaultCursor() { 
            if (InvokeRequired)
            {
                Invoke(new setDefaultCursorDelegate(setDefaultCursor));
                return;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Delegate types for the Invoke calls of the two cursor methods.
        /// </summary>
        private delegate void setWaitCursorDelegate();
        private delegate void setDefaultCursorDelegate();

        /// <summary>
        /// Shows the header's loading image, which the designer creates hidden; safe from any
        /// thread through a blocking Invoke.
        /// </summary>
        public void startLoading()
        {
            if (InvokeRequired)
            {
                Invoke(new startLoadingDelegate(startLoading));
                return;
            }

            pb_loading.Enabled = true;
            pb_loading.Visible = true;

        }

        /// <summary>
        /// Hides the loading image again; callers pair it with startLoading, and neither method
        /// counts nested calls.
        /// </summary>
        public void stopLoading()
        {
            if (InvokeRequired)
            {
                Invoke(new stopLoadingDelegate(stopLoading));
                return;
            }
            pb_loading.Enabled = false;
            pb_loading.Visible = false;
        }

        private delegate void startLoadingDelegate();
        private delegate void stopLoadingDelegate();

        /// <summary>
        /// Delegate types for marshalling Alert and ClearlistBox onto the UI thread.
        /// </summary>
        private delegate void AlertDelegate(string message);
        private delegate void ClearListBoxDelegate();

        /// <summary>
        /// Adds a numbered line to the top of the sidebar event list; it can be called from any
        /// thread, and the calling thread waits until the UI thread has added the line.
        /// </summary>
        public void Alert(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new AlertDelegate(Alert), message);
                return;
            }

            // Wraps the counter: after the alert numbered 99998 the counter is 99999, so the next
            // call resets it and writes 0.
            if (count_alert == 99999)
            {
                count_alert = 0;
            }
           
            // PadRight(5) keeps the column width steady, e.g. count 7 gives "7     - message";
            // inserting at index 0 puts the newest entry first.
            list_event.Items.Insert(0, count_alert++.ToString().PadRight(5) + " - " + message);
        }

        /// <summary>
        /// Empties the event list on the UI thread; count_alert is not reset, so numbering goes on
        /// from where it was.
        /// </summary>
        public void ClearlistBox()
        {
            if (InvokeRequired)
            {
                Invoke(new ClearListBoxDelegate(this.ClearlistBox));
                return;
            }

            list_event.Items.Clear();
        }

        /// <summary>
        /// True means navigation may go ahead: either the installation page has never been built,
        /// or it is not running a DALI search.
        /// </summary>
        private bool checkDALISearching()
        {
            if(GlobalClass.Instance.InstallationContainer == null)
            {
                return true;
            }
            if (GlobalClass.Instance.InstallationContainer.DALI_searching == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when downloading_firmware_state is Idle. Any other state blocks navigation.
        /// </summary>
        private bool checkDownloadFW()
        {
            if (GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state == RENSABEX.Controls.DragAndDrop.FirmwareState.Idle)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks for null first so that Connected() is only called on an existing socket; a
        /// missing socket counts as not connected.
        /// </summary>
        private bool checkDaliConnected()
        {
            if ((GlobalClass.Instance.ConnectionHandler.ConnectionSocket != null) &&
                        (GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Connected()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the other checks, this one writes "Dali not yet ready." to the event list when it
        /// fails.
        /// </summary>
        private bool checkDaliReady()
        {
            if (GlobalClass.Instance.DaliTable.DaliReady == false)
            {
                Alert("Dali not yet ready.");
                return false;
            }
            return true;
        }
        // -----------------------------------------------------------
        //  Button Events (Functions)
        // -----------------------------------------------------------
        #region Button Events (Functions)
        private void dashboardbutton_Click(object sender, EventArgs e)
        {
            // The dashboard is only blocked by a running DALI search; it needs no connection and
            // may open during a firmware download.
            if (checkDALISearching())
            {
                initDashboard();
            }
        }
        private void installationbutton_Click(object sender, EventArgs e)
        {
            // Installation needs a connection, an idle firmware download and no DALI search, but
            // not DALI readiness.
            if (checkDaliConnected() && checkDownloadFW() && checkDALISearching())
            {
                initInstallation();
            }
        }

        private void broadcastbutton_Click(object sender, EventArgs e)
        {
            // Because && short-circuits, checkDaliReady runs only once connected, so the not-ready
            // alert never appears while disconnected; any other failing check blocks without a
            // message.
            if (checkDaliConnected() && checkDaliReady() && checkDownloadFW() && checkDALISearching())
            {
                initBroadcast();
            }
        }


        private void lightsbutton_Click(object sender, EventArgs e)
        {
            if (checkDaliConnected() && checkDaliReady() && checkDownloadFW() && checkDALISearching())
            {
                initLights();
            }
        }

        private void groupsbutton_Click(object sender, EventArgs e)
        {
            if (checkDaliConnected() && checkDaliReady() && checkDownloadFW() && checkDALISearching())
            {
                initGroups();
            }
        }

        private void scenesbutton_Click(object sender, EventArgs e)
        {
            if (checkDaliConnected() && checkDaliReady() && checkDownloadFW() && checkDALISearching())
            {
                initScenes();
            }
        }

        private void infobutton_Click(object sender, EventArgs e)
        {
            // Information needs no connection, only an idle firmware download and no DALI search.
            if (checkDownloadFW() && checkDALISearching())
            {
                initInfo();
            }
        }

        #endregion

        // -----------------------------------------------------------
        //  Init Pages Functions
        // -----------------------------------------------------------
        #region Init Pages Functions
        private delegate void initDashboardDelegate();
        /// <summary>
        /// Delegate types for the pages whose init methods marshal themselves onto the UI thread.
        /// </summary>
        private delegate void initInstallationDelegate();
        private delegate void initBroadcastDelegate();

        /// <summary>
        /// Lights, groups, scenes and info have no InvokeRequired guard, so they must run on the UI
        /// thread; dashboard, installation and broadcast marshal themselves.
        /// </summary>
        public void initDashboard()
        {
            if (InvokeRequired)
            {
                Invoke(new initDashboardDelegate(initDashboard));
                return;
            }

            // Every init method follows the same steps: record the page, set the title, highlight
            // its button, create or refresh its container, show it and hide the others.
            ActivePage = (int)EnumActivePage.DASHBOARD;
            hometitle.Text = "Dashboard";
            // The active button gets RGB 60,60,60; all others go back to 39,39,39, the same colour
            // the designer gives them.
            dashboardbutton.BackColor = Color.FromArgb(255, 60, 60, 60);
            installationbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            broadcastbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            groupsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            scenesbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            lightsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            infobutton.BackColor = Color.FromArgb(255, 39, 39, 39);

            GlobalClass ctx = GlobalClass.Instance;
            // Built only once and kept in GlobalClass; a returning visit only shows it again and,
            // unlike the other pages, calls no refresh.
            if (ctx.Dashboard == null)
            {
                ctx.Dashboard = new DashboardContainer();
                centralpanel.Controls.Add(ctx.Dashboard);
            }

            ctx.Dashboard.Visible = true;

            // Each other page is hidden only if it was ever built; hidden containers remain in
            // centralpanel and keep their state.
            if (ctx.BroadcastContainer != null)
            {
                ctx.BroadcastContainer.Visible = false;
            }

            if (ctx.InstallationContainer != null)
            {
                ctx.InstallationContainer.Visible = false;
            }

            if (ctx.LightsContainer != null)
            {
                ctx.LightsContainer.Visible = false;
            }

            if (ctx.GroupsContainer != null)
            {
                ctx.GroupsContainer.Visible = false;
            }

            if (ctx.ScenesContainer != null)
            {
                ctx.ScenesContainer.Visible = false;
            }

            if (ctx.InfoContainer != null)
            {
                ctx.InfoContainer.Visible = false;
            }
        }

        /// <summary>
        /// Marshals itself to the UI thread like initDashboard.
        /// </summary>
        public void initInstallation()
        {
            if (InvokeRequired)
            {
                Invoke(new initInstallationDelegate(initInstallation));
                return;
            }

            ActivePage = (int)EnumActivePage.INSTALLATION;
            hometitle.Text = "Installation";
            installationbutton.BackColor = Color.FromArgb(255, 60, 60, 60);
            dashboardbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            broadcastbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            groupsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            scenesbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            lightsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            infobutton.BackColor = Color.FromArgb(255, 39, 39, 39);

            GlobalClass ctx = GlobalClass.Instance;

            // A newly built page reads its state in OnLoad. A returning visit calls ReadConfStatus
            // to reload its state.
            if (ctx.InstallationContainer == null)
            {
                ctx.InstallationContainer = new Installation.InstallationContainer();
                centralpanel.Controls.Add(ctx.InstallationContainer);
            }
            else
            {
                ctx.InstallationContainer.ReadConfStatus();
            }

            ctx.InstallationContainer.Visible = true;

            if (ctx.BroadcastContainer != null)
            {
                ctx.BroadcastContainer.Visible = false;
            }

            if (ctx.Dashboard != null)
            {
                ctx.Dashboard.Visible = false;
            }

            if (ctx.LightsContainer != null)
            {
                ctx.LightsContainer.Visible = false;
            }

            if (ctx.GroupsContainer != null)
            {
                ctx.GroupsContainer.Visible = false;
            }

            if (ctx.ScenesContainer != null)
            {
                ctx.ScenesContainer.Visible = false;
            }

            if (ctx.InfoContainer != null)
            {
                ctx.InfoContainer.Visible = false;
            }
        }

        /// <summary>
        /// Marshals itself to the UI thread; after the first visit it reloads state through
        /// ReadConfStatus, the same way installation does.
        /// </summary>
        public void initBroadcast()
        {
            if (InvokeRequired)
            {
                Invoke(new initBroadcastDelegate(initBroadcast));
                return;
            }

            ActivePage = (int)EnumActivePage.BROADCAST;
            hometitle.Text = "Broadcast";
            broadcastbutton.BackColor = Color.FromArgb(255, 60, 60, 60);
            installationbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            dashboardbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            groupsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            scenesbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            lightsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            infobutton.BackColor = Color.FromArgb(255, 39, 39, 39);

            GlobalClass ctx = GlobalClass.Instance;
            if (ctx.BroadcastContainer == null)
            {
                ctx.BroadcastContainer = new Broadcast.BroadcastContainer();
                centralpanel.Controls.Add(ctx.BroadcastContainer);
            }
            else
            {
                ctx.BroadcastContainer.ReadConfStatus();
            }


            ctx.BroadcastContainer.Visible = true;

            if (ctx.InstallationContainer != null)
            {
                ctx.InstallationContainer.Visible = false;
            }

            if (ctx.Dashboard != null)
            {
                ctx.Dashboard.Visible = false;
            }

            if (ctx.LightsContainer != null)
            {
                ctx.LightsContainer.Visible = false;
            }

            if (ctx.GroupsContainer != null)
            {
                ctx.GroupsContainer.Visible = false;
            }

            if (ctx.ScenesContainer != null)
            {
                ctx.ScenesContainer.Visible = false;
            }

            if (ctx.InfoContainer != null)
            {
                ctx.InfoContainer.Visible = false;
            }
        }

        /// <summary>
        /// On a returning visit it refreshes through UpdateLights rather than building a new
        /// container.
        /// </summary>
        public void initLights()
        {
            ActivePage = (int)EnumActivePage.LIGHTS;
            hometitle.Text = "Lights";
            lightsbutton.BackColor = Color.FromArgb(255, 60, 60, 60);
            dashboardbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            installationbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            broadcastbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            groupsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            scenesbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            infobutton.BackColor = Color.FromArgb(255, 39, 39, 39);

            GlobalClass ctx = GlobalClass.Instance;
            if (ctx.LightsContainer == null)
            {
                ctx.LightsContainer = new Lights.LightsContainer();
                centralpanel.Controls.Add(ctx.LightsContainer);
            }
            else
            {
                ctx.LightsContainer.UpdateLights();
            }

            ctx.LightsContainer.Visible = true;

            if (ctx.BroadcastContainer != null)
            {
                ctx.BroadcastContainer.Visible = false;
            }

            if (ctx.Dashboard != null)
            {
                ctx.Dashboard.Visible = false;
            }

            if (ctx.InstallationContainer != null)
            {
                ctx.InstallationContainer.Visible = false;
            }
            if (ctx.GroupsContainer != null)
            {
                ctx.GroupsContainer.Visible = false;
            }

            if (ctx.ScenesContainer != null)
            {
                ctx.ScenesContainer.Visible = false;
            }

            if (ctx.InfoContainer != null)
            {
                ctx.InfoContainer.Visible = false;
            }
        }

        /// <summary>
        /// On a returning visit it refreshes through UpdateGroups; otherwise it has the same layout
        /// as initLights.
        /// </summary>
        public void initGroups()
        {
            ActivePage = (int)EnumActivePage.GROUPS;
            hometitle.Text = "Groups";
            groupsbutton.BackColor = Color.FromArgb(255, 60, 60, 60);
            dashboardbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            installationbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            broadcastbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            lightsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            scenesbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            infobutton.BackColor = Color.FromArgb(255, 39, 39, 39);

            GlobalClass ctx = GlobalClass.Instance;

            if (ctx.GroupsContainer == null)
            {
                ctx.GroupsContainer = new Groups.GroupsContainer();
                centralpanel.Controls.Add(ctx.GroupsContainer);
            }
            else
            {
                ctx.GroupsContainer.UpdateGroups();
            }

            ctx.GroupsContainer.Visible = true;

            if (ctx.BroadcastContainer != null)
            {
                ctx.BroadcastContainer.Visible = false;
            }

            if (ctx.Dashboard != null)
            {
                ctx.Dashboard.Visible = false;
            }

            if (ctx.InstallationContainer != null)
            {
                ctx.InstallationContainer.Visible = false;
            }

            if (ctx.LightsContainer != null)
            {
                ctx.LightsContainer.Visible = false;
            }

            if (ctx.ScenesContainer != null)
            {
                ctx.ScenesContainer.Visible = false;
            }

            if (ctx.InfoContainer != null)
            {
                ctx.InfoContainer.Visible = false;
            }
        }

        /// <summary>
        /// On a returning visit it refreshes through UpdateScenes.
        /// </summary>
        public void initScenes()
        {
            ActivePage = (int)EnumActivePage.SCENES;
            hometitle.Text = "Scenes";
            scenesbutton.BackColor = Color.FromArgb(255, 60, 60, 60);
            dashboardbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            installationbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            broadcastbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            groupsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            lightsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            infobutton.BackColor = Color.FromArgb(255, 39, 39, 39);

            GlobalClass ctx = GlobalClass.Instance;
            if (ctx.ScenesContainer == null)
            {
                ctx.ScenesContainer = new Scenes.ScenesContainer();
                centralpanel.Controls.Add(ctx.ScenesContainer);
            }
            else
            {
                ctx.ScenesContainer.UpdateScenes();
            }

            ctx.ScenesContainer.Visible = true;

            if (ctx.BroadcastContainer != null)
            {
                ctx.BroadcastContainer.Visible = false;
            }

            if (ctx.Dashboard != null)
            {
                ctx.Dashboard.Visible = false;
            }

            if (ctx.InstallationContainer != null)
            {
                ctx.InstallationContainer.Visible = false;
            }

            if (ctx.LightsContainer != null)
            {
                ctx.LightsContainer.Visible = false;
            }

            if (ctx.GroupsContainer != null)
            {
                ctx.GroupsContainer.Visible = false;
            }

            if (ctx.InfoContainer != null)
            {
                ctx.InfoContainer.Visible = false;
            }
        }
        /// <summary>
        /// The information page is built once and is never refreshed on later visits; it is only
        /// shown again.
        /// </summary>
        public void initInfo()
        {
            ActivePage = (int)EnumActivePage.INFO;
            hometitle.Text = "Information";
            infobutton.BackColor = Color.FromArgb(255, 60, 60, 60);
            dashboardbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            installationbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            broadcastbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            groupsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            lightsbutton.BackColor = Color.FromArgb(255, 39, 39, 39);
            scenesbutton.BackColor = Color.FromArgb(255, 39, 39, 39);

            GlobalClass ctx = GlobalClass.Instance;
            if (ctx.InfoContainer == null)
            {
                ctx.InfoContainer = new Info.InformationContainer();
                centralpanel.Controls.Add(ctx.InfoContainer);
            }
            ctx.InfoContainer.Visible = true;

            if (ctx.BroadcastContainer != null)
            {
                ctx.BroadcastContainer.Visible = false;
            }

            if (ctx.Dashboard != null)
            {
                ctx.Dashboard.Visible = false;
            }

            if (ctx.InstallationContainer != null)
            {
                ctx.InstallationContainer.Visible = false;
            }

            if (ctx.LightsContainer != null)
            {
                ctx.LightsContainer.Visible = false;
            }

            if (ctx.GroupsContainer != null)
            {
                ctx.GroupsContainer.Visible = false;
            }

            if (ctx.ScenesContainer != null)
            {
                ctx.ScenesContainer.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Only disconnects the shared connection socket; it changes no page, list or flag on this
        /// form.
        /// </summary>
        public void ResetData() {
            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Disconnect();
        }


        /// <summary>
        /// Returns the title of the page last opened by an init method, for example "Information"
        /// after initInfo.
        /// </summary>
        public string getHomeTitle() {
            return hometitle.Text;
        }

        // Form Close Event
        private void Home_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
