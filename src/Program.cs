/*
 * Starts the program by turning on visual styles and running the ROM merger form until it closes.
 */
using System;
using System.Windows.Forms;

namespace creaxin_merger
{
    static class Program
    {
        /// <summary>
        /// The open and save file dialogs the form shows need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CreaXinMerger());
        }
    }
}
