/*
 * Brings a local installation up to date from an update server. The local and the latest version
 * data are loaded first, then each file the service reports as missing is downloaded into the
 * matching subfolder of the installation and logged. Last, latest-version-info.json overwrites
 * version-info.json and is removed. Any exception ends the run with one log line.
 */
using GestaoMetas.Atualizador.Services;
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace GestaoMetas.Atualizador
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            // args[0] and args[1] override the configured address and folder; with a single
            // argument, the folder still comes from config.
            var enderecoAtualizacoes = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["EnderecoAtualizacoes"];
            var pastaInstalacao = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["PastaInstalacao"];

            try
            {
                var updatesService = new UpdatesService(new HttpClient(), enderecoAtualizacoes);

                await updatesService.CarregarDadosVersaoLocal(pastaInstalacao);
                await updatesService.CarregarDadosUltimaVersao(pastaInstalacao);

                foreach (var arquivo in await updatesService.ObterListaArquivosAusentes())
                {
                    await updatesService.BaixarArquivoAsync("/" + Path.Combine(arquivo.ServerDir, arquivo.Nome), Path.Combine(pastaInstalacao, arquivo.ServerDir, arquivo.Nome));
                    await LogService.Log($"Arquivo {Path.Combine(arquivo.ServerDir, arquivo.Nome)} atualizado.");
                }

                // This is reached only after every download succeeded, so a failed run leaves the
                // old version-info.json in place.
                File.Copy(Path.Combine(pastaInstalacao, "latest-version-info.json"), Path.Combine(pastaInstalacao, "version-info.json"), true);
                File.Delete(Path.Combine(pastaInstalacao, "latest-version-info.json"));
            }
            catch (Exception ex)
            {
                await LogService.Log($"Não foi possível atualizar a partir de {enderecoAtualizacoes}: {ex.GetBaseException().Message}");
            }
        }
    }
}
