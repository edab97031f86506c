using System;
using System.Windows.Forms;

namespace RENSABEX.Lights
{
    /// <summary>
    /// A label whose text can be edited in place: a click while Enabled puts a TextBox over it,
    /// Enter keeps the new text and calls TextEditedCallback, Escape gives the old text back.
    /// </summary>
    public class LabelEditable : Label
    {
        private TextBox editBox;

        public bool Editing { get; set; }

        public Action<string> TextEditedCallback { get; set; }

        public void SetTextEditedCallback(Action<string> callback)
        {
            TextEditedCallback = callback;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled && !Editing && Parent != null)
            {
                StartEditing();
            }
        }

        private void StartEditing()
        {
            Editing = true;
            editBox = new TextBox
            {
                Text = Text,
                Font = Font,
                Location = Location,
                Width = Width,
                // Light and group names are DALI_DEVICE_NAME_LENGTH characters in the gateway's
                // records, as in the found-light name box; a longer one would make a request too
                // long to send.
                MaxLength = DaliTable.DALI_DEVICE_NAME_LENGTH
            };
            editBox.KeyDown += EditBox_KeyDown;
            editBox.LostFocus += (s, e) => StopEditing(false);
            Parent.Controls.Add(editBox);
            editBox.BringToFront();
            editBox.Focus();
            editBox.SelectAll();
        }

        private void EditBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                StopEditing(true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                StopEditing(false);
            }
        }

        private void StopEditing(bool keep)
        {
            if (!Editing)
            {
                return;
            }
            Editing = false;
            TextBox box = editBox;
            editBox = null;
            if (keep && box.Text != Text)
            {
                Text = box.Text;
                TextEditedCallback?.Invoke(Text);
            }
            box.Parent?.Controls.Remove(box);
            box.Dispose();
        }
    }
}
