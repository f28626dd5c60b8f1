using System.Drawing;
using System.Windows.Forms;

namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The buttons of a VALLAREXMessageBoxWindow.
    /// </summary>
    public enum VALLAREXMessageBoxButtons
    {
        OK
    }//enum

    /// <summary>
    /// The icon of a VALLAREXMessageBoxWindow.
    /// </summary>
    public enum VALLAREXMessageBoxIcons
    {
        Error,
        Info
    }//enum

    /// <summary>
    /// The program's message box: caption, icon, a bold sub heading, the message and its buttons.
    /// </summary>
    public class VALLAREXMessageBoxWindow : Form
    {
        public VALLAREXMessageBoxWindow(string message, string caption, string subCaption, VALLAREXMessageBoxButtons buttons, VALLAREXMessageBoxIcons icon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 170);

            PictureBox picture = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
            picture.Image = (icon == VALLAREXMessageBoxIcons.Error ? SystemIcons.Error : SystemIcons.Information).ToBitmap();
            Label labelSubCaption = new Label { Text = subCaption, Location = new Point(56, 12), Size = new Size(352, 20), Font = new Font(Font, FontStyle.Bold) };
            Label labelMessage = new Label { Text = message, Location = new Point(56, 36), Size = new Size(352, 90) };
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(333, 134), Size = new Size(75, 25) };
            // A box shown with Show (not ShowDialog) is closed by its button too.
            buttonOK.Click += (sender, e) => Close();

            AcceptButton = buttonOK;
            Controls.AddRange(new Control[] { picture, labelSubCaption, labelMessage, buttonOK });
        }//VALLAREXMessageBoxWindow
    }//class
}
