/*
 * Covers the Filiais list screen: its rows and their manager, adding an employee to a filial
 * through the search dialog, and the tool bar buttons each user sees. Answers to modal dialogs are
 * registered on programa.Robo before the click that opens them, so the callback is in place when
 * the dialog appears.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models;
using GestaoMetas.Models.Funcionarios;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Parametrizacao.Filial.Funcionarios;
using System.Collections.Generic;
using System.Linq;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Filiais
{
    public class FiliaisTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public FiliaisTests(ApiMetas api)
        {
            _api = api;
        }

        // The list of filiais; Gustavo, found by name, is added to Shopping Sul (3) and is there when the screen is opened again.
        [Fact]
        public void ListaFiliaisEFuncionarioAdicionadoApareceAoReabrir()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var lista = Tela.AbrirFiliais(programa);
                    var filiais = Ui.Linhas<FilialViewModel>(Ui.Grade(lista, "FiliaisGridControl"));
                    lista.Close();
                    Assert.Equal(new[] { "Bairro Norte", "Centro", "Shopping Sul" }, filiais.Select(f => f.NomeFantasia));
                    Assert.Equal("Carlos Mendes", filiais.Single(f => f.Id == 1).Gerente.Nome);

                    // Typing the name filters the search down to one employee, who is ticked and
                    // applied.
                    programa.Robo.QuandoAbrir<BuscarFuncionariosView>(busca =>
                    {
                        Ui.Controle<TextEditCustom>(busca, "NomeTextEdit").Text = "gustavo";
                        var encontrados = Ui.Grade(busca, "FuncionariosGridControl");
                        // The typed text is lower case while the added name is capitalised, so a
                        // single row here shows that the name filter ignores case.
                        Ui.Esperar(() => encontrados.RowCount == 1);
                        encontrados.SelectRow(0);
                        Ui.Controle<SimpleButton>(busca, "AplicarSelecaoSimpleButton").PerformClick();
                    });
                    Tela.NaFilial<FilialFuncionariosView>(programa, 3, "Funcionários", view =>
                    {
                        var funcionarios = Ui.Grade(view, "RegistrosGridControl");
                        Ui.Controle<SimpleButton>(view, "AdicionarFuncionarioButton").PerformClick();
                        // The filial starts with one employee, so two rows show that the addition
                        // has reached the grid.
                        Ui.Esperar(() => funcionarios.RowCount == 2);
                    });

                    var depois = new List<FuncionarioFilialViewModel>();
                    // A second opening reads the list anew. Sorting the names makes the comparison
                    // independent of grid order.
                    Tela.NaFilial<FilialFuncionariosView>(programa, 3, "Funcionários", view =>
                        depois = Ui.Linhas<FuncionarioFilialViewModel>(Ui.Grade(view, "RegistrosGridControl")));
                    Assert.Equal(new[] { "Fernanda Dias", "Gustavo Reis" }, depois.Select(f => f.Nome).OrderBy(n => n));
                    // No message at all means neither the search nor the addition showed an error
                    // or a notice.
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        // Each tool bar button shows only with its permission: admin has all four, vendas none.
        [Theory]
        [InlineData("admin", new[] { "Funcionários", "Pesos diários", "Ausências", "Níveis de funcionários" })]
        [InlineData("vendas", new string[0])]
        public void BotoesSeguemAsPermissoesDoUsuario(string usuario, string[] botoes)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    // Each test user logs in with its own name as the password.
                    Assert.True(programa.Entrar(usuario, usuario));
                    var view = Tela.AbrirFiliais(programa);
                    // The button texts are compared in order; for vendas the empty array means no
                    // button is shown at all.
                    Assert.Equal(botoes, Tela.Botoes(view));
                    view.Close();
                }
            });
        }
    }
}
