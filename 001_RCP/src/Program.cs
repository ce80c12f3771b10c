using System;
using System.IO;
using System.Windows.Forms;
using RCP.Options;
using RCP.Resources;
using RCP.View;
using RCPData;
using AppOption = RCPUtil.Util.AppOption;

namespace RCP
{
    /// <summary>
    /// Start of the program: options, the database connection and the main window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entity connection string of the RCP database named by the DatabasePath option.
        /// </summary>
        public static string RcpConnString { get; set; }

        public static FormMain MainForm { get; set; }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Options live in options.xml in the application folder; the defaults are written
            // there on the first start.
            var appOptions = new ApplicationOptions { OptionFilePath = Path.Combine(Res.AppFolder, Res.OptionFile) };
            if (File.Exists(appOptions.OptionFilePath))
                appOptions.Load();
            else
                appOptions.Save();

            RcpConnString = OpenDatabase(appOptions.FindOption(AppOption.DatabasePath).Value);

            MainForm = new FormMain(appOptions);
            Application.Run(MainForm);
        }

        /// <summary>
        /// Builds the connection string for the database file, creating the database from the
        /// schema script when the file does not exist yet.
        /// </summary>
        public static string OpenDatabase(string databasePath)
        {
            var connection = DataUtil.GetRcpEntitiesConnection(databasePath);
            if (!File.Exists(databasePath))
            {
                var dirName = Path.GetDirectoryName(databasePath);
                if (!string.IsNullOrEmpty(dirName)) Directory.CreateDirectory(dirName);
                DataUtil.RunScript(connection.ProviderConnectionString, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataUtil.CreateScriptFileName));
            }
            return connection.ConnectionString;
        }
    }
}
