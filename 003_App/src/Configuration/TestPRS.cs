/*
 * Exposes one shared settings object and starts a Windows Forms application with LicenseForm as
 * its main window.
 */
namespace App.Configuration {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9" +
        ".0.0.0")]
    internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AppSettings defaultInstance;
        
        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        static AppSettings() {
            // The static constructor runs before Default is first read, so Default is already set;
            // Synchronized wraps the instance for access from several threads.
            defaultInstance = ((AppSettings)(global::System.Configuration.SettingsBase.Synchronized(new AppSettings())));
        }
    }
}

namespace App
{

    static class Program {
        [System.STAThread()]
        static void Main() {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the LicenseForm closes, then Main returns.
            System.Windows.Forms.Application.Run(new LicenseForm());
        }
    }
}
