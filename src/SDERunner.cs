using System;
namespace SDERunner {
    public class SDERunner {
        [STAThread]
        private static void Main() {

            //  Get the registry sub key for where Visual Studio is installed.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
            // Only the 7.1 key is read; OpenSubKey returns null when that version is absent, and
            // the program then stops with a message.
            Microsoft.Win32.RegistryKey subkey = key.OpenSubKey("SOFTWARE\\Microsoft\\VisualStudio\\7.1");
            if (subkey == null) {
                Console.Error.WriteLine("Visual Studio .NET 2003 (7.1) is not installed.");
                Environment.Exit(1);
            }

            // Retrieve the install directory for Visual Studio.
            string installDir = (string) subkey.GetValue("InstallDir");

            // Concatenate DevEnv onto InstallDir and launch the StartSDEVS add-in
            // with the command line.
            string devenv=installDir+"devenv.exe";
            // InstallDir must end with a path separator, since "devenv.exe" is appended without
            // one.
            System.Diagnostics.Process.Start(devenv, @"/command Tools.StartSDEVS");
                
         }
    }
}
