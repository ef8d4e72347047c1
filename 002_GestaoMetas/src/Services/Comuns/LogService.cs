/*
 * Appends each log text as one line to Log_Erro.txt, which sits in the folder of the executing
 * assembly. The file is created on first write, and each call opens, writes, flushes and closes
 * it.
 */
using System.IO;
using System.Reflection;

namespace GestaoMetas.Services.Comuns
{
    public class LogService : ILogService
    {
        public void GravarLog(string log)
        {
            string caminhoCompletoDoArquivo = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Log_Erro.txt");
            if (!File.Exists(caminhoCompletoDoArquivo))
            {
                using (StreamWriter sw = File.CreateText(caminhoCompletoDoArquivo))
                {
                    sw.WriteLine(log);
                    sw.Flush();
                }
            }
            else
            {
                using (StreamWriter sw = File.AppendText(caminhoCompletoDoArquivo))
                {
                    sw.WriteLine(log);
                    sw.Flush();
                }
            }
        }
    }
}
