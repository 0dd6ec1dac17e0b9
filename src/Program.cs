/*
 * Starts the program: visual styles are turned on, then the main form runs its message loop until
 * it is closed.
 */
using System;
using System.Windows.Forms;
using BookshelfApplication.UI;

namespace BookshelfApplication
{
    /// <summary>
    /// アプリケーションのエントリポイントです。
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
