using System.Windows.Forms;

namespace CustomMessageBox
{
    /// <summary>
    /// The suite's message box: shows a message with an OK button.
    /// </summary>
    public static class CustomMessageBox
    {
        public static DialogResult Show(string message)
        {
            return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
