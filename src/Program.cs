/*
 * Runs FormMain with the first command-line argument, or null when none is given.
 */
using System;
using System.Windows.Forms;

namespace MelriTor
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new FormMain(args.Length > 0 ? args[0] : null));
        }
    }
}
