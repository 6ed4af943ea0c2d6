/*
 * Builds a fixed-size modal dialog in code and shows a message in it. The constructor lays out one
 * label and one OK button. Show_ sets the label's text and the button's visibility, then blocks in
 * ShowDialog until the box is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyNavigator_GUI
{
    /// <summary>
    /// A modal message box in Form1's look. Show_ shows the text; bOkButton shows the OK button that closes the box.
    /// The other two flags are set by no caller and do nothing.
    /// </summary>
    public class myMessageBox : Form
    {
        private Label labelMessage = new Label();
        private Button buttonOk = new Button();

        public myMessageBox()
        {
            Font = new Font("Courier New", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BackColor = Color.FromArgb(255, 192, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // CenterParent applies to ShowDialog, which Show_ uses, so the box is placed over its
            // owner.
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 200);
            Text = "Easy Navigator";
            labelMessage.Location = new Point(12, 12);
            labelMessage.Size = new Size(376, 130);
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            buttonOk.BackColor = Color.FromArgb(255, 128, 0);
            buttonOk.Font = new Font("Courier New", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            buttonOk.Location = new Point(160, 150);
            buttonOk.Size = new Size(80, 40);
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = false;
            buttonOk.Click += new EventHandler(buttonOk_Click);
            Controls.Add(labelMessage);
            Controls.Add(buttonOk);
        }

        public void Show_(string sMessage, bool bOkButton, bool bFlag2, bool bFlag3)
        {
            labelMessage.Text = sMessage;
            buttonOk.Visible = bOkButton;
            // Returns only after the box closes, so the caller waits on the user.
            ShowDialog();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog hides it without disposing it, so the same instance can be
            // shown again by a later Show_ call.
            Close();
        }
    }
}
