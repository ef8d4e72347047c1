/*
 * Drives the employees dialog of a filial: the search for employees to add, removing ticked
 * employees, and setting or clearing the manager through the manager field's buttons. Each test
 * logs in and registers any dialog answer on programa.Robo. It then acts inside Tela.NaFilial and
 * checks the outcome on a fresh opening, either through NomeDoGerente or through another NaFilial
 * call. Robo.Resposta decides how confirmation questions are answered.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models;
using GestaoMetas.Models.Funcionarios;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Parametrizacao.Filial.Funcionarios;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Filiais
{
    /// <summary>Funcionários of a filial: the search, removing, the manager. Each test works on its own filial or employee.</summary>
    public class FuncionariosTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public FuncionariosTests(ApiMetas api)
        {
            _api = api;
        }

        // Centro (1) has Ana (1), Bruno, Carlos; the others are Daniela, Eduardo, Fernanda and Gustavo (7).
        [Theory]
        [InlineData("1", new string[0])]
        [InlineData("7", new[] { "Gustavo Reis" })]
        public void BuscaPorIdNaoMostraQuemJaEstaNaFilial(string id, string[] encontrados)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var nomes = new List<string>();
                    programa.Robo.QuandoAbrir<BuscarFuncionariosView>(busca =>
                    {
                        var grade = Ui.Grade(busca, "FuncionariosGridControl");
                        // The search opens with four candidates, the employees outside this
                        // filial. Waiting for them makes sure the id is typed into a filled grid.
                        Ui.Esperar(() => grade.RowCount == 4);
                        // Id 1 belongs to someone already in the filial and yields no row, while
                        // id 7 yields the one matching outsider. The wait for a count other than
                        // four therefore proves the filter ran.
                        Ui.Controle<NumericTextEditCustom>(busca, "IdNumericTextEdit").Text = id;
                        Ui.Esperar(() => grade.RowCount != 4);
                        nomes = Ui.Linhas<Selecionavel<FuncionarioViewModel>>(grade).Select(f => f.Registro.Nome).ToList();
                        // Cancel closes the search without adding anyone, so the filial is left
                        // unchanged.
                        Ui.Controle<SimpleButton>(busca, "CancelarSimpleButton").PerformClick();
                    });
                    Tela.NaFilial<FilialFuncionariosView>(programa, 1, "Funcionários", view =>
                        Ui.Controle<SimpleButton>(view, "AdicionarFuncionarioButton").PerformClick());

                    Assert.Equal(encontrados, nomes);
                }
            });
        }

        // Bairro Norte (2): Daniela and Eduardo (the manager).
        [Theory]
        [InlineData(false, "Selecione os funcionários para realizar a remoção!")]
        [InlineData(true, "Funcionário(s) removido(s) com sucesso.")]
        public void RemoverFuncionariosMarcados(bool marcarDaniela, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var antes = new List<string>();
                    Tela.NaFilial<FilialFuncionariosView>(programa, 2, "Funcionários", view =>
                    {
                        var grade = Ui.Grade(view, "RegistrosGridControl");
                        // The names are captured before any change, so the expected list after
                        // removal can be derived from them.
                        antes = Ui.Linhas<FuncionarioFilialViewModel>(grade).Select(f => f.Nome).ToList();
                        if (marcarDaniela)
                        {
                            // IndexOf gives that employee's grid row, which holds only while the
                            // grid keeps the captured order.
                            grade.SelectRow(antes.IndexOf("Daniela Rocha"));
                        }

                        Ui.Controle<SimpleButton>(view, "RemoverSimpleButton").PerformClick();
                        // Contains rather than equality allows extra text around the expected
                        // message.
                        Ui.Esperar(() => programa.Robo.Mensagens.Any(m => m.Contains(mensagem)));
                    });

                    var depois = new List<string>();
                    Tela.NaFilial<FilialFuncionariosView>(programa, 2, "Funcionários", view =>
                        depois = Ui.Linhas<FuncionarioFilialViewModel>(Ui.Grade(view, "RegistrosGridControl")).Select(f => f.Nome).ToList());
                    // With nothing ticked, the list must be unchanged; with the tick, it must be
                    // the same list minus that one employee, in the same order.
                    Assert.Equal(antes.Where(n => !marcarDaniela || n != "Daniela Rocha"), depois);
                }
            });
        }

        // Shopping Sul (3) has no manager: Fernanda, its employee, is made manager through the search button.
        [Fact]
        public void GerenteDefinidoApareceAoReabrir()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    // The manager search is a generic selection dialog. Its callback finds the
                    // wanted employee's row, focuses and ticks it, and applies.
                    programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(pesquisa =>
                    {
                        var grade = Ui.Grade(pesquisa, "RegistrosGridControl");
                        Ui.Esperar(() => grade.RowCount > 0);
                        var linha = Ui.Linhas<Selecionavel<FuncionarioViewModel>>(grade).FindIndex(f => f.Registro.Nome == "Fernanda Dias");
                        grade.FocusedRowHandle = linha;
                        grade.SelectRow(linha);
                        Ui.Controle<SimpleButton>(pesquisa, "AplicarSimpleButton").PerformClick();
                    });
                    var naLista = Tela.NaFilial<FilialFuncionariosView>(programa, 3, "Funcionários", view =>
                    {
                        // The manager field holds exactly one ButtonEdit; its button at index 1 is
                        // used to set the manager, and index 0 clears it in the next test.
                        Tela.ClicarBotaoEditor(Ui.Controles<ButtonEdit>(Gerente(view)).Single(), 1);
                        Ui.Esperar(() => programa.Robo.Mensagens.Any());
                    }).Gerente.Nome;

                    Assert.Equal("Gerente definido com sucesso. ", programa.Robo.Mensagens.Single());
                    Assert.Equal("Fernanda Dias", naLista);
                    // NomeDoGerente opens both screens again, so this checks that the new manager
                    // was saved.
                    Assert.Equal("Fernanda Dias", NomeDoGerente(programa, 3));
                }
            });
        }

        // The clear button asks first; only Yes removes the manager (Centro: Carlos; Bairro Norte: Eduardo).
        [Theory]
        [InlineData(1, DialogResult.Yes, "")]
        [InlineData(2, DialogResult.No, "Eduardo Alves")]
        public void RemoverGerentePerguntaAntes(int filialId, DialogResult resposta, string gerenteDepois)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    // The answer is set before the click, so the confirmation question gets it.
                    programa.Robo.Resposta = resposta;
                    var mostrado = "";
                    var naLista = Tela.NaFilial<FilialFuncionariosView>(programa, filialId, "Funcionários", view =>
                    {
                        Tela.ClicarBotaoEditor(Ui.Controles<ButtonEdit>(Gerente(view)).Single(), 0);
                        // Yes gives the question plus a result message, two in all; No gives only
                        // the question. The count therefore marks when the screen is done.
                        Ui.Esperar(() => programa.Robo.Mensagens.Count == (resposta == DialogResult.Yes ? 2 : 1));
                        // The field shows an empty value after Yes and still shows the manager
                        // after No.
                        mostrado = Gerente(view).Value;
                    }).Gerente.Nome;

                    // StartsWith allows any text after the question.
                    Assert.StartsWith("Deseja remover o gerente vinculado a filial ?", programa.Robo.Mensagens[0]);
                    Assert.Equal(gerenteDepois, mostrado);
                    Assert.Equal(gerenteDepois, naLista);
                    Assert.Equal(gerenteDepois, NomeDoGerente(programa, filialId));
                }
            });
        }

        /// <summary>
        /// The dialog's manager field, found by its control name, used both to click its buttons
        /// and to read the shown name.
        /// </summary>
        private static SearchButtonEditCustom Gerente(Form view) => Ui.Controle<SearchButtonEditCustom>(view, "GerenteSearchButtonEditCustom");

        // The manager as the Filiais list shows it, and as the Funcionários dialog shows it, on opening them again.
        private static string NomeDoGerente(Programa programa, int filialId)
        {
            // The filial list and the dialog are each opened fresh and must agree before the name
            // is returned, so a mismatch fails here and not in the caller.
            var lista = Tela.AbrirFiliais(programa);
            var naLista = Ui.Linhas<FilialViewModel>(Ui.Grade(lista, "FiliaisGridControl")).Single(f => f.Id == filialId).Gerente.Nome;
            lista.Close();
            var noDialogo = "";
            Tela.NaFilial<FilialFuncionariosView>(programa, filialId, "Funcionários", view => noDialogo = Gerente(view).Value);
            Assert.Equal(naLista, noDialogo);
            return noDialogo;
        }
    }
}
