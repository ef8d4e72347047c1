/*
 * Serves one folder's files over HTTP on a free loopback port and records each requested path in
 * Pedidos. The constructor starts listening and runs the request loop on a background task.
 * Dispose closes the listener, which ends that loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace GestaoMetas.Tests.Atualizador
{
    // Servidor de arquivos estáticos em 127.0.0.1 que anota os caminhos pedidos.
    internal sealed class ServidorArquivos : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public string Endereco { get; }
        public List<string> Pedidos { get; } = new List<string>();

        public ServidorArquivos(string pasta)
        {
            // Port 0 lets the system choose a free port; it is read and the TCP listener released
            // so HttpListener can take it.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var porta = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();

            Endereco = $"http://127.0.0.1:{porta}";
            _listener.Prefixes.Add(Endereco + "/");
            _listener.Start();
            Task.Run(() => Atender(pasta));
        }

        private async Task Atender(string pasta)
        {
            while (_listener.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    // Once the listener is closed, the pending wait fails and the catch ends the
                    // loop.
                    contexto = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                var caminho = contexto.Request.Url.AbsolutePath;
                // Paths are added from the background loop, not from the test's thread.
                lock (Pedidos)
                {
                    Pedidos.Add(caminho);
                }

                // The URL path without its leading slash names a file in the folder, so
                // "/notas.txt" maps to notas.txt; any other path gets a 404 and an empty body.
                var arquivo = Path.Combine(pasta, caminho.TrimStart('/'));
                if (File.Exists(arquivo))
                {
                    var conteudo = File.ReadAllBytes(arquivo);
                    await contexto.Response.OutputStream.WriteAsync(conteudo, 0, conteudo.Length);
                }
                else
                {
                    contexto.Response.StatusCode = 404;
                }
                contexto.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
