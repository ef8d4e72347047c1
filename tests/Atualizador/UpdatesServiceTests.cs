/*
 * Tests UpdatesService against a ServidorArquivos: which files it reports as missing after loading
 * the local and latest version lists, and that a download from an address that is not a URL
 * throws. Item and CriarPastaTemporaria build the JSON entries and folders that ProgramTests also
 * uses.
 */
using GestaoMetas.Atualizador.Services;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace GestaoMetas.Tests.Atualizador
{
    [Collection("Atualizador")]
    public class UpdatesServiceTests
    {
        [Theory]
        [InlineData(null, null, "ajuda.txt notas.txt")]                                  // sem informações locais: todos
        [InlineData("1.0.0.0", "2024-01-01 00:00:00", "ajuda.txt")]                       // mesma versão: fica de fora
        [InlineData("", "2024-06-20 14:30:00", "ajuda.txt")]                              // sem versão e mesma data: fica de fora
        [InlineData("0.9.0.0", "2024-06-20 14:30:00", "ajuda.txt notas.txt")]             // versão diferente: listado
        [InlineData("", "2024-01-01 00:00:00", "ajuda.txt notas.txt")]                    // sem versão e data diferente: listado
        public async Task ObterListaArquivosAusentes_ComparaVersaoLocalComServidor(string versaoLocal, string dataLocal, string esperados)
        {
            var pastaServidor = CriarPastaTemporaria();
            var pastaLocal = CriarPastaTemporaria();
            // The server's notas.txt gets an empty version exactly when the local one is null or
            // empty, so the empty cases compare by date alone.
            var versaoServidor = string.IsNullOrEmpty(versaoLocal) ? "" : "1.0.0.0";
            File.WriteAllText(Path.Combine(pastaServidor, "latest-version-info.json"),
                $"[{Item("notas.txt", versaoServidor, "2024-06-20 14:30:00")},{Item("ajuda.txt", "1.0.0.0", "2024-06-20 14:30:00")}]");
            // With versaoLocal null, no local file is written and both files are expected.
            if (versaoLocal != null)
            {
                File.WriteAllText(Path.Combine(pastaLocal, "version-info.json"), $"[{Item("notas.txt", versaoLocal, dataLocal)}]");
            }

            using (var servidor = new ServidorArquivos(pastaServidor))
            {
                var updatesService = new UpdatesService(new HttpClient(), servidor.Endereco);
                await updatesService.CarregarDadosVersaoLocal(pastaLocal);
                await updatesService.CarregarDadosUltimaVersao(pastaLocal);

                var ausentes = await updatesService.ObterListaArquivosAusentes();

                Assert.Equal(esperados, string.Join(" ", ausentes.Select(a => a.Nome).OrderBy(n => n)));
            }
        }

        [Fact]
        public async Task BaixarArquivoAsync_EnderecoInvalido_LancaInvalidOperationException()
        {
            // No server is started, and the address alone must make the download throw
            // InvalidOperationException.
            var updatesService = new UpdatesService(new HttpClient(), "endereco-invalido");

            await Assert.ThrowsAsync<InvalidOperationException>(() =>
                updatesService.BaixarArquivoAsync("/ajuda.txt", Path.Combine(CriarPastaTemporaria(), "ajuda.txt")));
        }

        internal static string Item(string nome, string versao, string data)
        {
            // Values are inserted without JSON escaping, so they must not contain quotes or
            // backslashes; the doubled braces produce literal braces.
            return $"{{\"Nome\":\"{nome}\",\"ServerDir\":\"\",\"Versao\":\"{versao}\",\"UltimaAlteracao\":\"{data}\"}}";
        }

        internal static string CriarPastaTemporaria()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }
    }
}
