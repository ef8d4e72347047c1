/*
 * Loads the fourth-quarter meta as admin, changes its structure through the screen's buttons and
 * checks the loaded meta afterwards. AbrirECarregar queues a Robo step for the meta search before
 * clicking Carregar. Each later dialog is handled by a Vigia.Quando that matches the dialog's
 * caption and lives only inside its using block, so a dialog of the same type opened later is not
 * answered by it.
 */
using GestaoMetas.Models.Genericos;
using GestaoMetas.Presenters.Definicao.MetaFaturamento;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Metas.Faturamento;
using GestaoMetas.Views.Principal;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.MetasFaturamento
{
    /// <summary>Adicionar filial, adicionar and remover agrupamento: they change the meta's structure, so they get an API stand-in of their own.</summary>
    public class EstruturaDaMetaTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public EstruturaDaMetaTests(ApiMetas api)
        {
            _api = api;
        }

        /// <summary>
        /// Logs in, shows the main window, opens the screen and loads the meta. It returns only
        /// once the meta is set and loading has ended, or throws TimeoutException after 15 seconds.
        /// </summary>
        private static MetaFaturamentoView AbrirECarregar(Programa programa)
        {
            Assert.True(programa.Entrar("admin", "admin"));
            var principal = (Form)programa.Resolver<IPrincipalView>();
            principal.Show();
            var view = (MetaFaturamentoView)programa.Abrir<MetaFaturamentoPresenter>();
            // The step must be queued before the click that opens the search; the first
            // SelecaoRegistrosGenericosView that appears consumes it.
            programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(Tela.Passo<SelecaoRegistrosGenericosView>(pesquisa => Tela.Selecionar(pesquisa, "Meta 4º trimestre 2026")));
            Tela.Clicar(view, "CarregarBarButton");
            Tela.Verificar();
            Ui.Esperar(() => view.MetaSelecionada != null && !view.EmCarregamento);
            return view;
        }

        [Fact]
        public void AdicionarFilialEDarMetaAoSeuPeriodo()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = AbrirECarregar(programa);
                    using (Vigia.Quando<SelecaoRegistrosGenericosView>(d => d.Text == "Selecionar filial", d => Tela.Selecionar(d, "Shopping Sul")))
                    {
                        Tela.Clicar(view, "AdicionarFilialButton");
                        Tela.Verificar();
                        // Three filiais means the meta's two plus the one just chosen.
                        Ui.Esperar(() => view.MetaSelecionada.Filiais.Count == 3 && !view.EmCarregamento);
                    }

                    // Filiais come out in name order, which puts the new one last here.
                    Assert.Equal(new[] { "Bairro Norte", "Centro", "Shopping Sul" }, view.MetaSelecionada.Filiais.Select(f => f.Filial));

                    // the new filial's open periods start at zero: a manual value is spread over them as it is
                    Tela.ClicarLinha(view, "FiliaisGridControl", 2);
                    Tela.ClicarLinha(view, "MesesGridControl", 10);
                    Tela.ClicarLinha(view, "PeriodosGridControl", 0);
                    // Waits until the period's employee selection has reached Fernanda Dias.
                    Ui.Esperar(() => view.FuncionarioSelecionado?.Funcionario == "Fernanda Dias" && !view.EmCarregamento);
                    var periodo = view.PeriodoSelecionado;
                    Assert.Equal(0m, periodo.Valor);
                    programa.Robo.QuandoAbrir<AlterarValorMetaView>(Tela.Passo<AlterarValorMetaView>(dialogo =>
                    {
                        // With a current value of 0 the percentage field is disabled, so only a
                        // currency value can be entered.
                        Assert.False(Ui.Campo<TextEditCustom>(dialogo, "PercentualTextEditCustom").Enabled);
                        Ui.Campo<MoedaEditCustom>(dialogo, "ValorNovoMoedaEditCustom").EditValue = 30000m;
                        Tela.Botao(dialogo, "SalvarSimpleButton");
                    }));
                    Tela.Clicar(view, "AlterarValorMetaMenuItem");
                    Tela.Verificar();
                    // The whole 30000 also reaches the selected employee, so the period's value
                    // goes entirely to that employee.
                    Ui.Esperar(() => periodo.Valor == 30000m && !view.EmCarregamento && view.FuncionarioSelecionado?.Valor == 30000m);

                    Assert.Empty(programa.Robo.Mensagens);
                    // The filial's total equals the one period's 30000.
                    Assert.Equal(30000m, view.MetaSelecionada.Filiais[2].Valor);

                    // the agrupamentos' search that follows starts from nothing chosen: the filiais chosen before hide none
                    var listados = new List<string>();
                    // The handler only reads the list and closes the dialog, so nothing is
                    // removed.
                    using (Vigia.Quando<SelecaoRegistrosGenericosView>(d => d.Text == "Remover agrupamentos", d =>
                    {
                        var grade = Tela.Grade(d, "RegistrosGridControl");
                        // Not obligatory: after 5 seconds it reads whatever rows there are, and
                        // the Contains checks below report a short list.
                        Ui.Esperar(() => grade.RowCount >= 2, 5, false);
                        listados.AddRange(Ui.Linhas<RegistroGenericoViewModel>(grade).Select(r => r.Descricao));
                        d.Close();
                    }))
                    {
                        Tela.Clicar(view, "DesvincularAgrupamentoButton");
                        Tela.Verificar();
                    }

                    // Both agrupamentos are offered, even though filiais were chosen in an earlier
                    // search through the same dialog type.
                    Assert.Contains("Medicamentos", listados);
                    Assert.Contains("Perfumaria e dermocosméticos", listados);
                }
            });
        }

        [Fact]
        public void AdicionarERemoverAgrupamento()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = AbrirECarregar(programa);
                    using (Vigia.Quando<SelecaoRegistrosGenericosView>(d => d.Text == "Selecionar agrupamentos", d => Tela.Selecionar(d, "Genéricos")))
                    {
                        Tela.Clicar(view, "AdicionarAgrupamentoButton");
                        Tela.Verificar();
                        // Three detalhamentos: the meta's two plus Genéricos.
                        Ui.Esperar(() => view.MetaSelecionada.Detalhamentos.Count == 3 && !view.EmCarregamento);
                    }

                    // In name order, with Genéricos first.
                    Assert.Equal(new[] { "Genéricos", "Medicamentos", "Perfumaria e dermocosméticos" }, view.MetaSelecionada.Detalhamentos.Select(d => d.AgrupamentoProduto));

                    using (Vigia.Quando<SelecaoRegistrosGenericosView>(d => d.Text == "Remover agrupamentos", d => Tela.Selecionar(d, "Genéricos")))
                    {
                        Tela.Clicar(view, "DesvincularAgrupamentoButton");
                        Tela.Verificar();
                        // Back to two once Genéricos has been removed.
                        Ui.Esperar(() => view.MetaSelecionada.Detalhamentos.Count == 2 && !view.EmCarregamento);
                    }

                    // the user is told first that closed periods keep their goals
                    Assert.Contains("somente de periodos que estão abertos", Assert.Single(programa.Robo.Mensagens));
                    // Genéricos is no longer among the detalhamentos.
                    Assert.DoesNotContain(view.MetaSelecionada.Detalhamentos, d => d.AgrupamentoProduto == "Genéricos");
                }
            });
        }
    }
}
