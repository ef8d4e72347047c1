using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Presenters.Definicao.MetaFaturamento;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Metas.Faturamento;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GestaoMetas.Tests.MetasFaturamento
{
    public class MetasFaturamentoTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public MetasFaturamentoTests(ApiMetas api)
        {
            _api = api;
        }

        private static void Foto(string nome)
        {
            Ui.Processar(500);
            Process.Start("import", "-window root /tmp/m13-" + nome + ".png").WaitForExit();
        }

        private static MetaFaturamentoView Carregar(Programa programa)
        {
            var principal = (Form)programa.Resolver<GestaoMetas.Views.Principal.IPrincipalView>();
            principal.WindowState = FormWindowState.Maximized;
            principal.Show();
            var view = (MetaFaturamentoView)programa.Abrir<MetaFaturamentoPresenter>();
            programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(pesquisa =>
            {
                var grade = Tela.Visao(pesquisa, "RegistrosGridControl");
                Ui.Esperar(() => grade.RowCount > 0);
                Foto("pesquisa");
                grade.SelectRow(0);
                Ui.Controles<Button>(pesquisa).First(b => b.Name == "AplicarSimpleButton").PerformClick();
            });
            Tela.Clicar(view, "CarregarBarButton");
            Ui.Esperar(() => view.MetaSelecionada != null);
            return view;
        }

        private const int GridControlInvalido = int.MinValue;

        [Fact]
        public void CarregarMeta()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = Carregar(programa);
                    Tela.ClicarLinha(view, "MesesGridControl", 9);
                    Ui.Esperar(() => view.FuncionarioSelecionado != null);
                    Ui.Processar(1000);
                    Foto("carregada");
                    Assert.Equal(1, view.MetaSelecionada.Id);
                }
            });
        }
    
        [Fact]
        public void AlterarManualmente()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = Carregar(programa);
                    Tela.ClicarLinha(view, "MesesGridControl", 10);
                    Ui.Esperar(() => view.FuncionarioSelecionado != null && view.PeriodoSelecionado?.PeriodoMensalId == 2);
                    Tela.ClicarLinha(view, "PeriodosGridControl", 0);
                    var antes = view.PeriodoSelecionado.Valor;
                    programa.Robo.QuandoAbrir<AlterarValorMetaView>(dialogo =>
                    {
                        var novo = Ui.Controles<Winforms.CustomControls.MoedaEditCustom>(dialogo).First(c => c.Name == "ValorNovoMoedaEditCustom");
                        novo.EditValue = 100000m;
                        Foto("manual");
                        Ui.Controles<Button>(dialogo).First(b => b.Name == "SalvarSimpleButton").PerformClick();
                    });
                    Tela.Clicar(view, "AlterarValorMetaMenuItem");
                    Ui.Esperar(() => view.PeriodoSelecionado.Valor != antes, 20, false);
                    Ui.Processar(1000);
                    Foto("manual-depois");
                    Assert.Empty(programa.Robo.Mensagens);
                    Assert.Equal(100000m, view.PeriodoSelecionado.Valor);
                }
            });
        }
    }
}
