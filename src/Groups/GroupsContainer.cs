using System.Windows.Forms;

namespace RENSABEX.Groups
{
    public partial class GroupsContainer : UserControl
    {
        /// <summary>
        /// One panel per group of the table; DaliGroup.GroupPanel points at it, so a DGI reply
        /// refreshes the panel of its group.
        /// </summary>
        public GroupsContainer()
        {
            InitializeComponent();

            foreach (DaliGroup daliGroup in GlobalClass.Instance.DaliTable.DaliGroups)
            {
                daliGroup.GroupPanel = new GroupPanel(daliGroup);
                panel_groups_container.Controls.Add(daliGroup.GroupPanel);
            }
        }

        // The first reads wait for the window, so their replies are invoked on the UI thread.
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            UpdateGroups();
        }

        /// <summary>
        /// Reads every group (DGI); each reply goes through DaliTable.UpdateGroup.
        /// </summary>
        public void UpdateGroups()
        {
            foreach (DaliGroup daliGroup in GlobalClass.Instance.DaliTable.DaliGroups)
            {
                daliGroup.ReadInfo();
            }
        }
    }
}
