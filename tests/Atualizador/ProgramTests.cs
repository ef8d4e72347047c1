/*
 * Runs the updater's Main twice against a local ServidorArquivos and checks what it fetches and
 * writes. The server list has three files and the local list two: igual.txt matches, notas.txt is
 * older and ajuda.txt is missing. So the first run fetches the list, notas.txt and ajuda.txt, and
 * the second run, with both lists now equal, fetches only the list.
 */
using GestaoMetas.Atualizador;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace GestaoMetas.Tests.Atualizador
{
    /// <summary>
    /// Shares the xUnit collection of UpdatesServiceTests, so tests of the two classes never run in
    /// parallel with each other.
    /// </summary>
    [Collection("Atualizador")]
    public class ProgramTests
    {
        [Fact]
        public async Task Main_BaixaAusentesEMaisNovos_ESegundaExecucaoNaoBaixaNada()
        {
            var pastaServidor = UpdatesServiceTests.CriarPastaTemporaria();
            var pastaInstalacao = UpdatesServiceTests.CriarPastaTemporaria();
            var versaoServidor = $"[{UpdatesServiceTests.Item("igual.txt", "1.0.0.0", "2024-01-01 00:00:00")}," +
                                 $"{UpdatesServiceTests.Item("notas.txt", "1.1.0.0", "2024-06-20 14:30:00")}," +
                                 $"{UpdatesServiceTests.Item("ajuda.txt", "1.0.0.0", "2024-06-20 14:30:00")}]";
            File.WriteAllText(Path.Combine(pastaServidor, "latest-version-info.json"), versaoServidor);
            File.WriteAllText(Path.Combine(pastaServidor, "igual.txt"), "igual do servidor");
            File.WriteAllText(Path.Combine(pastaServidor, "notas.txt"), "notas 1.1");
            File.WriteAllText(Path.Combine(pastaServidor, "ajuda.txt"), "ajuda");
            File.WriteAllText(Path.Combine(pastaInstalacao, "version-info.json"),
                $"[{UpdatesServiceTests.Item("igual.txt", "1.0.0.0", "2024-01-01 00:00:00")},{UpdatesServiceTests.Item("notas.txt", "1.0.0.0", "2024-01-01 00:00:00")}]");
            File.WriteAllText(Path.Combine(pastaInstalacao, "igual.txt"), "igual local");
            File.WriteAllText(Path.Combine(pastaInstalacao, "notas.txt"), "notas 1.0");

            using (var servidor = new ServidorArquivos(pastaServidor))
            {
                await Program.Main(new[] { servidor.Endereco, pastaInstalacao });

                // Paths are sorted before comparing, so the check does not depend on the order in
                // which requests reached the server.
                Assert.Equal(new[] { "/ajuda.txt", "/latest-version-info.json", "/notas.txt" }, servidor.Pedidos.OrderBy(p => p));
                Assert.Equal("ajuda", File.ReadAllText(Path.Combine(pastaInstalacao, "ajuda.txt")));
                Assert.Equal("notas 1.1", File.ReadAllText(Path.Combine(pastaInstalacao, "notas.txt")));
                // igual.txt keeps its local text, which shows it was not downloaded again.
                Assert.Equal("igual local", File.ReadAllText(Path.Combine(pastaInstalacao, "igual.txt")));
                // The local version-info.json ends up holding exactly the server list's text.
                Assert.Equal(versaoServidor, File.ReadAllText(Path.Combine(pastaInstalacao, "version-info.json")));

                // Cleared so that only the second run's requests are counted.
                servidor.Pedidos.Clear();
                await Program.Main(new[] { servidor.Endereco, pastaInstalacao });

                Assert.Equal(new[] { "/latest-version-info.json" }, servidor.Pedidos);
            }
        }
    }
}
