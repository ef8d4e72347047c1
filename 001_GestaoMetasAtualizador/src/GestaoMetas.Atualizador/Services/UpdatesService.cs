/*
 * Works out which files an installation needs to update by comparing a version list downloaded
 * from the server with the local one. CarregarDadosUltimaVersao and CarregarDadosVersaoLocal fill
 * two private lists, and ObterListaArquivosAusentes compares them, so both loads must finish
 * before the comparison. Downloads are resolved against the base URL given to the constructor. The
 * static helpers create folders that grant extra rights to built-in Users, copy folder trees, and
 * delete folder trees.
 */
using GestaoMetas.Atualizador.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;

namespace GestaoMetas.Atualizador.Services
{
    public class UpdatesService
    {
        private readonly HttpClient _httpClient;
        private readonly string _updatesBaseUrl;
        /// <summary>
        /// Filled only by CarregarArquivoInformacoesVersao and read by ObterListaArquivosAusentes.
        /// It stays empty until a load finds a non-empty file.
        /// </summary>
        private readonly List<HistoricoArquivo> _updatesVersionInfoServidor;
        private readonly List<HistoricoArquivo> _updatesVersionInfoLocal;

        /// <summary>
        /// With the default empty base URL, every path passed to BaixarArquivoAsync must be an
        /// absolute URI on its own.
        /// </summary>
        public UpdatesService(HttpClient httpClient, string updatesBaseUrl = "")
        {
            _httpClient = httpClient;
            _updatesBaseUrl = updatesBaseUrl;
            _updatesVersionInfoServidor = new List<HistoricoArquivo>();
            _updatesVersionInfoLocal = new List<HistoricoArquivo>();
        }

        public async Task BaixarArquivoAsync(string uriString, string caminhoArquivoDestinoString)
        {
            // The base URL and the path are joined as plain strings with no separator added, so a
            // base without a trailing slash needs a path that starts with "/".
            uriString = uriString.Replace("\\", "/");
            // Verifica se o endereço fornecido é válido
            if (!Uri.TryCreate(_updatesBaseUrl + uriString.Replace("\\", "/"), UriKind.Absolute, out var fileUrl))
            {
                // Thrown when the joined text is not an absolute URI, for example when the base is
                // empty and the path is relative.
                throw new InvalidOperationException("O endereço de download do arquivo não é válido");
            }

            var arquivoDestino = Path.GetDirectoryName(caminhoArquivoDestinoString);

            // An empty directory name means a bare file name, which is written relative to the
            // current directory without creating any folder.
            if (!string.IsNullOrEmpty(arquivoDestino) && !Directory.Exists(arquivoDestino))
            {
                var arquivoDestinoPai = Path.GetDirectoryName(arquivoDestino);
                // The folder name is the target directory with its parent prefix cut off, so
                // "C:\app\bin" gives parent "C:\app" and name "bin". CreateDirectory still makes
                // any missing intermediate levels, but the extra rights are set only on the last
                // one.
                CriarPasta(arquivoDestinoPai, arquivoDestino.Replace(arquivoDestinoPai, "").TrimStart('\\'));
            }

            // Download do arquivo
            var arquivo = await _httpClient.GetByteArrayAsync(fileUrl);

            // Salva o arquivo no caminho especificado
            System.IO.File.WriteAllBytes(caminhoArquivoDestinoString, arquivo);
        }

        /// <summary>
        /// Null or empty text yields default, which is null for a list. Parse errors reach the
        /// caller.
        /// </summary>
        private static TObject JsonParaObjeto<TObject>(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return default;
            }

            try
            {
                // The JSON is encoded as UTF-16, one of the encodings DataContractJsonSerializer
                // detects when reading.
                using (var stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
                {
                    // Dates must appear in the JSON as "yyyy-MM-dd HH:mm:ss" to fill
                    // UltimaAlteracao.
                    var dataContractJsonSerializerSettings = new DataContractJsonSerializerSettings
                    {
                        DateTimeFormat = new DateTimeFormat("yyyy-MM-dd HH:mm:ss")
                    };
                    var objeto = (TObject)new DataContractJsonSerializer(typeof(TObject), dataContractJsonSerializerSettings).ReadObject(stream);

                    return objeto;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Starts from the access rules of the base folder, adds Allow rules for built-in Users
        /// (write, append, delete, and delete children), and applies the result to the new folder.
        /// </summary>
        public static void CriarPasta(string pastaBase, string nomeNovaPasta)
        {
            // Obtem as configurações de segurança da pasta base
            DirectorySecurity seguranca = Directory.GetAccessControl(pastaBase);

            // Adiciona regras de acesso total para o sistema de arquivos
            SecurityIdentifier contasDeSistema = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            seguranca.AddAccessRule(new FileSystemAccessRule(contasDeSistema, FileSystemRights.WriteData, AccessControlType.Allow));
            seguranca.AddAccessRule(new FileSystemAccessRule(contasDeSistema, FileSystemRights.AppendData, AccessControlType.Allow));
            seguranca.AddAccessRule(new FileSystemAccessRule(contasDeSistema, FileSystemRights.DeleteSubdirectoriesAndFiles, AccessControlType.Allow));
            seguranca.AddAccessRule(new FileSystemAccessRule(contasDeSistema, FileSystemRights.Delete, AccessControlType.Allow));

            // Cria a nova pasta
            Directory.CreateDirectory(Path.Combine(pastaBase, nomeNovaPasta)).SetAccessControl(seguranca);
        }

        public static void ExcluirPasta(string pasta)
        {
            // Attributes are reset so that read-only files can be deleted.
            foreach (string file in Directory.GetFiles(pasta))
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string subdir in Directory.GetDirectories(pasta))
            {
                ExcluirPasta(subdir);
            }

            // A non-recursive delete works here because the files and subfolders were removed
            // above.
            Directory.Delete(pasta, false);
        }

        public static async Task CopiarPasta(string pastaOrigem, string pastaDestino, bool preservarOrigem = false)
        {
            foreach (var caminhoOrigem in Directory.EnumerateFiles(pastaOrigem, "*.*", SearchOption.AllDirectories))
            {
                string relativePath = caminhoOrigem.Substring((pastaOrigem.Length + 1));

                using (FileStream SourceStream = File.Open(caminhoOrigem, FileMode.Open))
                {
                    var caminhoDestino = pastaDestino + @"\" + $"{relativePath}";
                    var diretorioDestino = Path.GetDirectoryName(caminhoDestino);

                    if (!Directory.Exists(diretorioDestino))
                    {
                        // Missing folders are named relative to pastaDestino, so CriarPasta copies
                        // the rules of pastaDestino itself.
                        CriarPasta(pastaDestino, diretorioDestino.Replace(pastaDestino, "").TrimStart('\\'));
                    }

                    // File.Create overwrites any existing file at the destination.
                    using (FileStream DestinationStream = File.Create(caminhoDestino))
                    {
                        await SourceStream.CopyToAsync(DestinationStream);
                    }
                }
            }

            // By default the source tree is deleted after every file has been copied, which makes
            // the copy a move.
            if (!preservarOrigem)
            {
                ExcluirPasta(pastaOrigem);
            }
        }

        /// <summary>
        /// The server list is written into basePath first and then read back, so the download must
        /// finish before the load.
        /// </summary>
        public async Task CarregarDadosUltimaVersao(string basePath = "")
        {
            string versionInfoDownloadedPath = Path.Combine(basePath, $"latest-version-info.json");

            await BaixarArquivoAsync("/latest-version-info.json", versionInfoDownloadedPath);
            await CarregarArquivoInformacoesVersao(versionInfoDownloadedPath, _updatesVersionInfoServidor);
        }

        /// <summary>
        /// No download happens here; the list comes only from version-info.json in appDirectory.
        /// </summary>
        public async Task CarregarDadosVersaoLocal(string appDirectory = "")
        {
            string versionInfoPath = Path.Combine(appDirectory, $"version-info.json");
            await CarregarArquivoInformacoesVersao(versionInfoPath, _updatesVersionInfoLocal);
        }

        /// <summary>
        /// A missing file or empty content leaves the target list as it was. Otherwise the list is
        /// fully replaced by the parsed entries.
        /// </summary>
        private async Task CarregarArquivoInformacoesVersao(string caminhoArquivoHistorico, List<HistoricoArquivo> updatesVersionInfo)
        {
            // Validações para evitar processar information a menos caso sejam verificados erros na verificação dos dados
            if (!File.Exists(caminhoArquivoHistorico))
            {
                return;
            }

            using (StreamReader reader = File.OpenText(caminhoArquivoHistorico))
            {
                string fileData = await reader.ReadToEndAsync();

                if (string.IsNullOrEmpty(fileData))
                {
                    return;
                }

                List<HistoricoArquivo> updatesVersionInfoResponse = JsonParaObjeto<List<HistoricoArquivo>>(fileData);

                updatesVersionInfo.Clear();
                updatesVersionInfo.AddRange(updatesVersionInfoResponse);
            }
        }

        /// <summary>
        /// Starts from every server entry and removes those whose local entry, matched by name, has
        /// an equal version, or, when the local version is empty, an identical UltimaAlteracao.
        /// Entries that exist only locally are ignored.
        /// </summary>
        public async Task<IEnumerable<HistoricoArquivo>> ObterListaArquivosAusentes()
        {
            // Se não tiver arquivos locais, retorna a lista de arquivos do servidor
            if (!_updatesVersionInfoLocal.Any() && _updatesVersionInfoServidor.Any())
            {
                // This early return skips the log line. When both lists are empty, the loop below
                // returns an empty list and logs 0.
                return _updatesVersionInfoServidor;
            }

            // Removals go to this copy so that the server list can be iterated safely.
            var arquivosParaAtualizar = new List<HistoricoArquivo>(_updatesVersionInfoServidor);

            foreach (var arquivoServidor in _updatesVersionInfoServidor)
            {
                // Names are compared exactly and case-sensitively; ServerDir is not compared.
                var arquivoLocal = _updatesVersionInfoLocal.FirstOrDefault(a => a.Nome == arquivoServidor.Nome);

                if (arquivoLocal != null)
                {
                    if (string.IsNullOrEmpty(arquivoLocal.Versao))
                    {
                        if (arquivoLocal.UltimaAlteracao == arquivoServidor.UltimaAlteracao)
                        {
                            arquivosParaAtualizar.Remove(arquivoServidor);
                        }
                    }
                    else
                    {
                        Version versaoSistema, versaoArquivoServidor;

                        // A failed parse leaves null. A null local version keeps the file, and
                        // comparing with a null server version gives 1, which also keeps it.
                        Version.TryParse(arquivoLocal.Versao.ToString(), out versaoSistema);
                        Version.TryParse(arquivoServidor.Versao.ToString(), out versaoArquivoServidor);

                        // Version treats missing parts as lower, so "1.2" and "1.2.0" are not
                        // equal and the file is kept.
                        if (versaoSistema != null && versaoSistema.CompareTo(versaoArquivoServidor) == 0)
                        {
                            arquivosParaAtualizar.Remove(arquivoServidor);
                        }
                    }
                }
            }

            // Logs the number of entries that remain to update.
            await LogService.Log($"Existem {arquivosParaAtualizar.Count} arquivos desatualizados.");

            return arquivosParaAtualizar;
        }
    }
}
