using RENSABEX.Broadcast;
using RENSABEX.Connection;
using RENSABEX.Groups;
using RENSABEX.Info;
using RENSABEX.Installation;
using RENSABEX.Lights;
using RENSABEX.Scenes;

namespace RENSABEX
{
    /// <summary>
    /// Holds the objects that every page and callback shares: the main window, the connection, the
    /// DALI table, the MProt handler and the pages built so far.
    /// </summary>
    public class GlobalClass
    {
        private static GlobalClass instance;

        public static GlobalClass Instance
        {
            get
            {
                // Instance is assigned before the DaliTable is built, because its constructor
                // already reads GlobalClass.Instance.MProtHandler.
                if (instance == null)
                {
                    instance = new GlobalClass();
                    instance.DaliTable = new DaliTable();
                }
                return instance;
            }
        }

        private GlobalClass()
        {
            Crc = new CRC();
            MProtHandler = new MProtHandler(true);
            ConnectionHandler = new ConnectionHandler();
            FirmwareDragAndDrop = new Controls.DragAndDrop();
        }

        public Home Home { get; set; }
        public ConnectionHandler ConnectionHandler { get; set; }
        public DaliTable DaliTable { get; set; }
        internal MProtHandler MProtHandler { get; set; }
        internal CRC Crc { get; set; }
        public string Backup_serialized { get; set; } = "";
        public Controls.DragAndDrop FirmwareDragAndDrop { get; set; }

        public DashboardContainer Dashboard { get; set; }
        public InstallationContainer InstallationContainer { get; set; }
        public BroadcastContainer BroadcastContainer { get; set; }
        public LightsContainer LightsContainer { get; set; }
        public GroupsContainer GroupsContainer { get; set; }
        public ScenesContainer ScenesContainer { get; set; }
        public InformationContainer InfoContainer { get; set; }
    }
}
