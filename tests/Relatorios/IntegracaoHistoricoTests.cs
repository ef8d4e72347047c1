/*
 * Logs in as admin and, in the cases with a key, fetches the integration key through
 * IAutenticacaoService. It writes that key, or an empty string, into App:Integration:Key. It then
 * opens the history screen and waits for its grid to get a data source. With a recurso text, it
 * filters and waits for a new data source. The listed recursos are compared sorted, and the count
 * label must read the list's size followed by itens.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GestaoMetas.Models.IntegracaoHistorico;
using GestaoMetas.Presenters.HistoricoIntegracao;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Tests.Dashboards;
using GestaoMetas.Tests.Infra;
using System.Collections.Generic;
using System.Linq;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Relatorios
{
    public class IntegracaoHistoricoTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public IntegracaoHistoricoTests(ApiMetas api)
        {
            _api = api;
        }

        // The history is read with the X-ApiKey header from App:Integration:Key, which the key PrincipalPresenter gets after
        // login sets; without it the integration API refuses and nothing is listed. The filter narrows by recurso.
        [Theory]
        [InlineData(true, "", "Filiais; Funcionários; Produtos; Vendas")]
        [InlineData(true, "VEND", "Vendas")]
        [InlineData(false, "", "")]
        public void HistoricoComAChaveDeIntegracao(bool chave, string recurso, string esperados)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var valor = "";
                    if (chave)
                    {
                        // What PrincipalPresenter does on UsuarioAutenticadoEvent (without SaveChanges).
                        valor = Tela.Aguardar(programa.Resolver<IAutenticacaoService>().ReconfigurarAplicacao()).ChaveIntegracao;
                    }
                    // This runs in every case, so the case without a key sets the setting to an
                    // empty string instead of keeping whatever the configuration already held.
                    programa.Configuracao.UpdateConfigurationKey("App:Integration:Key", valor);

                    var view = Tela.Abrir<IntegracaoHistoricoPresenter>(programa);
                    var grade = Ui.Campo<GridControl>(view, "HistoricoGridControl");
                    // The grid starts with no DataSource, so this waits for the first load. In the
                    // no-key case the expected list is empty, so the wait relies on even an empty
                    // result being assigned.
                    Ui.Esperar(() => grade.DataSource != null);
                    if (recurso != "")
                    {
                        var antes = grade.DataSource;
                        Ui.Campo<TextEditCustom>(view, "RecursoTextEditCustom").Text = recurso;
                        Ui.Campo<SimpleButton>(view, "FiltrarSimpleButton").PerformClick();
                        Ui.Esperar(() => grade.DataSource != antes);
                    }

                    // The cast requires the grid to be bound to a
                    // List<IntegracaoHistoricoViewModel>. Sorting the recursos keeps the
                    // comparison independent of the order they arrive in.
                    var historico = (List<IntegracaoHistoricoViewModel>)grade.DataSource;
                    Assert.Equal(esperados, string.Join("; ", historico.Select(h => h.Recurso).OrderBy(r => r)));
                    Assert.Equal(historico.Count + " itens", Ui.Campo<LabelControl>(view, "QuantidadeRegistrosLabelControl").Text);
                }
            });
        }
    }
}
