using System;
using System.Windows.Forms;

namespace RENSABEX.Installation
{
    /// <summary>
    /// One device found by a search: its random and temporary address, the address it will take
    /// (starting at the temporary one) and its name.
    /// </summary>
    public partial class FoundLightPanel : UserControl
    {
        public DaliLight DaliLight { get; set; }

        /// <summary>
        /// The chosen address, zero-based. It changes only after CheckAddress has moved the other
        /// panels, so CheckAddress never finds this panel at the new address.
        /// </summary>
        private int address;

        /// <summary>
        /// True while the code sets the choice, so that only a change by the user moves the others.
        /// </summary>
        private bool setting_address = false;

        public FoundLightPanel(DaliLight daliLight)
        {
            InitializeComponent();
            this.DaliLight = daliLight;

            for (int i = 1; i <= DaliTable.NUMBER_OF_LIGHTS; i++)
            {
                cbox_address.Items.Add(i.ToString());
            }

            // Addresses are shown one-based, as on the other panels.
            lbl_random.Text = "Random address: " + daliLight.RandomAddress.ToString("X6");
            lbl_temporary.Text = "Temporary address: " + (daliLight.Address.Value + 1).ToString();
            SetNewAddress(daliLight.Address.Value);
            SetName(daliLight.Name);
        }

        public int GetAddress()
        {
            return address;
        }

        /// <summary>
        /// A panel already on the page (moved by CheckAddress) reads DBE for its new address, as a
        /// choice by hand does, so that its warning follows the address shown.
        /// </summary>
        public void SetNewAddress(int new_address)
        {
            address = new_address;
            setting_address = true;
            cbox_address.SelectedIndex = new_address;
            setting_address = false;
            if (Parent != null)
            {
                GlobalClass.Instance.DaliTable.MProt_DBE.SetValue(new_address.ToString("X2")).Read();
            }
        }

        public void SetName(string name)
        {
            txt_name.Text = name;
        }

        /// <summary>
        /// Writes DBAR: random X8, temporary and chosen address X2, name. The panel goes when the
        /// gateway acknowledges it.
        /// </summary>
        public void StartAddressing()
        {
            GlobalClass.Instance.DaliTable.MProt_DBAR.SetValue(DaliLight.RandomAddress.ToString("X8") + DaliLight.Address.ToString("X2") + address.ToString("X2") + txt_name.Text).Write(GlobalClass.Instance.InstallationContainer.RemoveFoundPanel);
        }

        /// <summary>
        /// DBE's answer for the chosen address: FF when no addressed light answers there.
        /// </summary>
        public void HandleAddressExistResponse(int dali_address)
        {
            lbl_warning.Text = dali_address != 0xFF ? "Address " + (address + 1).ToString() + " is already used by a light." : "";
        }

        private void cbox_address_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!setting_address)
            {
                int new_address = cbox_address.SelectedIndex;
                GlobalClass.Instance.InstallationContainer.CheckAddress(address, new_address);
                address = new_address;
                GlobalClass.Instance.DaliTable.MProt_DBE.SetValue(new_address.ToString("X2")).Read();
            }
        }
    }
}
