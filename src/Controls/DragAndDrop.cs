using System.Windows.Forms;

namespace RENSABEX.Controls
{
    /// <summary>
    /// Firmware download state. The heartbeat is held back while the gateway is erased or written,
    /// and the first heartbeat answered after a reset ends the download.
    /// </summary>
    public class DragAndDrop : UserControl
    {
        public enum FirmwareState { Idle, Erasing, Downloading, Resetting }

        public FirmwareState downloading_firmware_state = FirmwareState.Idle;

        public void SuccessfulDownloaded()
        {
            GlobalClass.Instance.Home.Alert("Firmware successfully loaded.");
        }
    }
}
