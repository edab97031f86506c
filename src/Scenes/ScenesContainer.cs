using System.Windows.Forms;

namespace RENSABEX.Scenes
{
    public partial class ScenesContainer : UserControl
    {
        /// <summary>
        /// One panel per scene; DaliTable.ScenePanel holds them, so a DSI reply refreshes the
        /// panel of its scene.
        /// </summary>
        public ScenesContainer()
        {
            InitializeComponent();

            for (int i = 0; i < DaliTable.NUMBER_OF_SCENES; i++)
            {
                GlobalClass.Instance.DaliTable.ScenePanel[i] = new ScenePanel(i);
                panel_scenes_container.Controls.Add(GlobalClass.Instance.DaliTable.ScenePanel[i]);
            }
        }

        // The first reads wait for the window, so their replies are invoked on the UI thread.
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            UpdateScenes();
        }

        /// <summary>
        /// Reads every scene (DSI with the scene in two hex digits); each reply goes through
        /// DaliTable.UpdateScene.
        /// </summary>
        public void UpdateScenes()
        {
            for (int i = 0; i < DaliTable.NUMBER_OF_SCENES; i++)
            {
                GlobalClass.Instance.DaliTable.MProt_DSI.SetValue(i.ToString("X2")).Read();
            }
        }
    }
}
