using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Presenters.Pagamentos;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Pagamentos;
using System.Linq;
using Winforms.CustomControls;
using Xunit;
using Xunit.Abstractions;

namespace GestaoMetas.Tests.Pagamentos
{
    public class ConfigurarPagamentoTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;
        private readonly ITestOutputHelper _out;

        public ConfigurarPagamentoTests(ApiMetas api, ITestOutputHelper o)
        {
            _api = api;
            _out = o;
        }

        [Fact]
        public void Explorar()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var principal = (System.Windows.Forms.Form)programa.Resolver<GestaoMetas.Views.Principal.IPrincipalView>();
                    principal.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    principal.Show();
                    var form = (RegrasPagamentoView)programa.Abrir<ConfigurarPagamentoPresenter>();
                    form.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(v => { Tela.Foto("p14_pesq"); Tela.Escolher(v, r => true); });
                    Tela.Clicar(Tela.Campo<ButtonEditCustom>(form, "MetaFaturamentoButtonEdit"));
                    Ui.Esperar(() => form.RegrasPagamento != null && form.RegrasPagamento.Count > 0);
                    Ui.Processar(1000);
                    Tela.Foto("p14_regras");
                    _out.WriteLine(string.Join(" | ", form.RegrasPagamento.Select(r => r.Registro.Filial + "/" + r.Registro.PeriodoMensal + "/" + r.Registro.Direcionamento + "/" + r.Registro.ValorBonus)));
                    var regras = Tela.Campo<GridView>(form, "RegrasPagamentoGridView");
                    var h = Enumerable.Range(0, regras.RowCount).First(i => ((GestaoMetas.Models.Selecionavel<GestaoMetas.Models.Pagamentos.RegraPagamentoViewModel>)regras.GetRow(i)).Registro.FilialId == 1 && ((GestaoMetas.Models.Selecionavel<GestaoMetas.Models.Pagamentos.RegraPagamentoViewModel>)regras.GetRow(i)).Registro.PeriodoMensalId == 3);
                    regras.FocusedRowHandle = h;
                    regras.SelectRow(h);
                    var agr = Tela.Campo<GridView>(form, "AgrupamentosRegraPagamentoGridView");
                    Ui.Esperar(() => form.RegraPagamentoSelecionada?.PeriodoMensalId == 3 && agr.RowCount > 0);
                    agr.FocusedRowHandle = 0;
                    programa.Robo.QuandoAbrir<EditarRegraPagamentoView>(v =>
                    {
                        v.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        Tela.Foto("p14_editar");
                        programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(p => { Tela.Foto("p14_grupo"); Tela.Escolher(p, r => ((GestaoMetas.Models.Genericos.RegistroGenericoViewModel)r).Descricao == "Medicamentos"); });
                        Tela.Pesquisar(Tela.Campo<SearchButtonEditCustom>(v, "GrupoPrincipalSearchButtonEdit"));
                        var gam = Tela.Campo<GridView>(v, "GamificacaoGridView");
                        gam.FocusedRowHandle = 0;
                        Tela.Foto("p14_editar2");
                        _out.WriteLine("grupo: " + v.DetalheRegraPagamento.ProdutoGrupoPrincipal + " niveis " + Tela.Campo<GridView>(v, "NivelGridView").RowCount);
                        v.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    });
                    Tela.Campo<DevExpress.XtraBars.BarButtonItem>(form, "ConfigurarRegraBarButtonItem").PerformClick();
                    _out.WriteLine("msgs: " + string.Join(" / ", programa.Robo.Mensagens));
                }
            });
        }
    }
}
