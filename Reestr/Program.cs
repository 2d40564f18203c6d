/*
 * Starts the desktop application. A named mutex stops a second copy from running, and an optional
 * /RESET argument restores the saved settings to their defaults. Next it sets up a UI-thread
 * exception handler, the Russian UI culture and skins, then asks for a password if one is stored
 * before running the main form. The mutex stays in a static field so that Restart can close it
 * before launching a new process.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using System.Globalization;
using DevExpress.XtraBars;
using DevExpress.Skins;
using NaksCommon.Editors;

namespace Reestr
{
    static class Program
    {
        [STAThread]
        static void Main(params string[] args)
        {
            bool notRunning = false;

            #region Проверяем не запущено ли у нас два экземпляра одновременно
            try
            {
                // OpenExisting succeeds only if another process already created this mutex, so the
                // exception below is what marks the application as not running.
                startMutex = System.Threading.Mutex.OpenExisting(@"NAKS.Reestr.StartupMutex");
            }
            catch(System.Threading.WaitHandleCannotBeOpenedException)
            {
                notRunning = true;
            }

            if (notRunning)
                startMutex = new System.Threading.Mutex(true, @"NAKS.Reestr.StartupMutex");
            else
            {
                MessageBox.Show("Приложение уже запущено. Переключитесь в работающую копию.", "Реестр персонала", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            #region проверяем параметры командной строки
            // Only the first argument is checked, and case is ignored through ToUpper, so "/reset"
            // works too; other arguments are ignored.
            if (args.Length > 0)
            {
                /* /RESET - сбрасываем реестровые настройки программы */
                if (args[0].ToUpper() == "/RESET")
                {
                    Reestr.Properties.Settings.Default.Reset();
                }

            };
            #endregion

            CustomExceptionHandler ceh = new CustomExceptionHandler();
            Application.ThreadException += new ThreadExceptionEventHandler(ceh.OnThreadException);
            
            // Windows Forms requires this call before any window is created, which is why it
            // precedes the password prompt and Form1.
            Application.SetCompatibleTextRenderingDefault(false);
            
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru");

            DevExpress.Skins.SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();

            // An empty stored password skips the prompt loop entirely.
            bool askPassword = Reestr.Properties.Settings.Default.UserPassword != "";

            while (askPassword)
            {
                // Cancelling ends Main without showing the main form, while a wrong entry shows a
                // message and loops, so attempts are unlimited.
                if (!fmGetString.Show("Введите пароль", "Запуск программы", "", true))
                    return;

                if (fmGetString.Result == Reestr.Properties.Settings.Default.UserPassword)
                    break;

                MessageBox.Show("Неправильный пароль");
            }

            Form1 mainForm = new Form1();
            // Form1's constructor may dispose the form, and then the application exits without a
            // message loop.
            if (!mainForm.IsDisposed) Application.Run(mainForm);
        }

        internal class CustomExceptionHandler
        {
            /// <summary>
            /// Exceptions raised on the UI thread are shown in a modal ExceptionForm instead of
            /// ending the application.
            /// </summary>
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                ShowErrorMessage(t.Exception);
            }

            public void ShowErrorMessage(Exception e)
            {
                ExceptionForm ef = new ExceptionForm(e);

                ef.ShowDialog();
            }
        }

        #region Запуск / перезапуск программы
        internal static Mutex startMutex;

        internal static void Restart(bool isSilent)
        {
            if (!isSilent)
                MessageBox.Show("Для вступления в силу сделанных изменений, требуется перезапуск программы", "Перезапуск", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The mutex is closed before Process.Start, otherwise the new copy would find it and
            // refuse to start.
            startMutex.Close();
            Process.Start(Application.ExecutablePath);
            Application.Exit();
        }
        #endregion
    }
}
