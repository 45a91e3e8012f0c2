/*
 * Starts the chat client: it refuses to run a second instance, then loops a login dialog that
 * opens one of three panel forms. The login form's AfterLogin character picks the panel, and that
 * panel's ExitMode decides whether the application ends or login shows again.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            PelleVikClassLibrery.DataPicker.Cultures.InitializePersianCulture();
            // The thread culture is set to en-US after the Persian culture setup, so this thread
            // formats with en-US rules.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            // The count includes this process, so more than one process named after the entry
            // assembly's file means another instance is running.
            if (System.Diagnostics.Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly().Location)).Count() > 1)
            {
                using (var frm = new frm_dialogs("پیغام برنامه", "نرم افزار در حال اجرا می باشد به نوار ابزار منوی استارت مراجعه کنید\ngardevan اندروید", frm_dialogs.TYPE_DIALOG_OK))
                {
                    frm.ShowDialog(); switch (frm.DialogResult) { }
                }
                // Killing the process ends it at once, without reaching the login loop.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                bool isit = false;
                while (!isit)
                {
                    frm_login fm = new frm_login();
                    // A stored SessionID above zero sets DirectLogin; zero or below clears it.
                    if (Properties.Settings.Default.SessionID > 0)
                        fm.DirectLogin = true;
                    else
                        fm.DirectLogin = false;
                    fm.ShowDialog();
                    // Any AfterLogin other than 'M', 'O' or 'L' leaves isit false, so login shows
                    // again.
                    if (fm.AfterLogin == 'M')
                    {
                        frm_panel FP = new frm_panel();
                        FP.ShowDialog();
                        isit = FP.ExitMode;
                    }
                    else if (fm.AfterLogin == 'O')
                    {
                        frm_main.frm_transfare ft = new frm_main.frm_transfare();
                        ft.ShowDialog();
                        isit = ft.ExitMode;
                    }
                    else if (fm.AfterLogin == 'L')
                    {
                        frm_localorder.frm_localpanel ft = new frm_localorder.frm_localpanel();
                        ft.ShowDialog();
                        isit = ft.ExitMode;
                    }
                }
            }
        }
    }
}
