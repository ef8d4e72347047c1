using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace GestaoMetas.Atualizador.Services
{
    public class LogService
    {
        public static async Task Log(string message)
        {
            // The file is opened in append mode and closed again for every message.
            using (StreamWriter file = new StreamWriter(GetLogFilePath(), true))
            {
                await file.WriteLineAsync($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} - {message}");
            }
        }

        private static string GetLogFilePath()
        {
            // When LogsPath is null or empty, the log goes to "logs" under the current working
            // directory. The folder is created on demand, so each call checks for it.
            string logsDirectory = string.IsNullOrEmpty(LogsPath) ?
                                    Path.Combine(Directory.GetCurrentDirectory(), "logs") :
                                    LogsPath;

            // Ensure the directory exists.
            if (!Directory.Exists(logsDirectory))
            {
                Directory.CreateDirectory(logsDirectory);
            }

            return Path.Combine(logsDirectory, "updates-log.txt");
        }

        // Optional: This public property allows you to set the logs path from outside,
        // e.g., if you have a different logs directory in your application.
        public static string LogsPath { get; set; }
    }
}
