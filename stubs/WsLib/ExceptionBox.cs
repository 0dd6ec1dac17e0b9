// Stand-in for WsLib.Forms.ExceptionBox of the outside WsLib library: an error dialog that shows
// what went wrong, and the full exception on the standard error stream.
using System;
using System.Windows.Forms;

namespace WsLib.Forms
{
    public static class ExceptionBox
    {
        public static void Show(Exception exception)
        {
            Console.Error.WriteLine(exception);
            MessageBox.Show(exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Show(string message, Exception exception)
        {
            Console.Error.WriteLine(exception);
            MessageBox.Show(message + Environment.NewLine + exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
