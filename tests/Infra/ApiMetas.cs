/*
 * Starts the Metas API as a separate dotnet process for one xUnit test class. The process listens
 * on a free loopback port, and the constructor returns only once that port accepts a TCP
 * connection. Endereco is the base address the tests point the program at, and Dispose kills the
 * process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GestaoMetas.Tests.Infra
{
    /// <summary>Starts the Metas API stand-in (stubs/MetasApi) on a free port of 127.0.0.1, with the data of dados.json, for one test class.</summary>
    public sealed class ApiMetas : IDisposable
    {
        private readonly Process _processo;

        public string Endereco { get; }

        public ApiMetas()
        {
            // Port 0 lets the system choose a free port. The listener is stopped at once so the
            // API process can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var porta = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Endereco = "http://127.0.0.1:" + porta;

            // The DLL path is built from the solution root, so tests find it whatever their
            // working folder.
            var dll = Path.Combine(Raiz(), "stubs", "MetasApi", "bin", "Debug", "net10.0", "MetasApi.dll");
            // The DLL path is quoted so a folder name with spaces stays one argument.
            _processo = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {Endereco}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Both redirected streams are read asynchronously and thrown away, so the API's output
            // cannot fill a pipe and stall the process.
            _processo.OutputDataReceived += (s, e) => { };
            _processo.ErrorDataReceived += (s, e) => { };
            _processo.BeginOutputReadLine();
            _processo.BeginErrorReadLine();

            // Tries to connect every 200 ms for up to 30 seconds. The first connection that
            // succeeds ends the constructor.
            var limite = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < limite)
            {
                try
                {
                    using (var cliente = new TcpClient())
                    {
                        cliente.Connect(IPAddress.Loopback, porta);
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }

            throw new InvalidOperationException("A API de metas não respondeu em " + Endereco);
        }

        public static string Raiz()
        {
            var pasta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries' folder until it finds the folder holding
            // GestaoMetas.sln.
            while (!File.Exists(Path.Combine(pasta.FullName, "GestaoMetas.sln")))
            {
                pasta = pasta.Parent;
            }

            return pasta.FullName;
        }

        public void Dispose()
        {
            // Kill is called only while the process still runs; Dispose then releases the process
            // handle.
            if (!_processo.HasExited)
            {
                _processo.Kill();
            }

            _processo.Dispose();
        }
    }
}
