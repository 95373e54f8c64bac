/*
 * Starts the Windows Forms message loop with a new frm_Start window and keeps that window in the
 * public static field frm_load.
 */
using System;
using System.Windows.Forms;

namespace Paketbote
{
    static class Program
    {
        public static Form frm_load;
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frm_load = new frm_Start();
            Application.Run(frm_load); 
        }
    }
}
