using App.Browser;

namespace App
{

    static class Program {
        /// <summary>
        /// WinForms and its COM dialogs need a single-threaded apartment.
        /// </summary>
        [System.STAThread()]
        static void Main() {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new MainForm());
        }
    }
}
