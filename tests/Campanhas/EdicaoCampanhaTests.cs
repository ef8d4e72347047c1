using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Metas.Campanha;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;
using static GestaoMetas.Tests.Campanhas.Tela;
using static GestaoMetas.Tests.Infra.Ui;

namespace GestaoMetas.Tests.Campanhas
{
    /// <summary>Editing changes the campaign of dados.json, which the tests of CampanhasTests rely on: a class (and an API stand-in) of its own.</summary>
    public class EdicaoCampanhaTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        /// <summary>
        /// xUnit creates one ApiMetas per test class, so the campaign data this test edits is not
        /// seen by CampanhasTests.
        /// </summary>
        public EdicaoCampanhaTests(ApiMetas api)
        {
            _api = api;
        }

        // Editar: cancelled, the code asks and undoes the change; edited from a double click on the row and saved, the list shows it.
        [Fact]
        public void CampanhaEditada()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    // Abrir logs in as admin, shows the main window and returns only once the grid
                    // has rows and Editar is enabled.
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");

                    // The first showing changes the description and then cancels; the text "A
                    // campanha não foi salva!" is expected as the first of the two messages at the
                    // end.
                    var cancelada = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        Controle<TextEditCustom>(view, "DescricaoTextEditCustom").Text = "Descartada";
                        Clicar(view, "(F10) Cancelar");
                    });
                    Clicar(lista, "Editar");
                    cancelada.Aguardar();
                    // Single() also requires that the list holds exactly one campaign.
                    Assert.Equal("Campanha protetor solar verão", Linhas<MetaCampanhaViewModel>(grade).Single().Descricao);

                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        Assert.Equal("Editar Meta de Campanha", view.Text);
                        Assert.Equal("Centro", view.FilialSelecionada.NomeFantasia);
                        // While editing, the filial is fixed: its search editor must be disabled.
                        Assert.False(Controle<SearchButtonEditCustom>(view, "FilialSearchButtonEditCustom").Enabled);
                        Controle<TextEditCustom>(view, "DescricaoTextEditCustom").Text = "Campanha protetor solar 2027";

                        Aba(view, "Funcionários");
                        // The selection dialog opens from inside the editor's steps, and this
                        // nested Dialogo answers it by ticking Carlos Mendes and applying.
                        var funcionarios = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Carlos Mendes"));
                        Controle<SimpleButton>(view, "AdicionarFuncionariosSimpleButton").PerformClick();
                        funcionarios.Aguardar();
                        var gradeFuncionarios = Grade(view, "FuncionariosGridControl");
                        // Delete on Bruno Lima's row raises "Deseja remover o item selecionado?",
                        // the second expected message. The final list lacks Bruno, so the removal
                        // must have gone through.
                        Tecla(gradeFuncionarios, Linhas<FuncionarioCampanhaViewModel>(gradeFuncionarios).FindIndex(f => f.Funcionario == "Bruno Lima"), Keys.Delete);

                        Aba(view, "Configuração");
                        var inicial = Controle<TextEditCustom>(view, "MetaInicialTextEditCustom");
                        // The new faixa starts where the last one ends (1000 here), so that field
                        // is read-only. Faixa(view, 2000, 10) then yields the expected
                        // "1000-2000:Percentual 10+0".
                        Assert.Equal(1000m, Convert.ToDecimal(inicial.EditValue));
                        Assert.False(inicial.Enabled);
                        Faixa(view, 2000, 10);

                        // The payment dialog for the faixa in row 1 (80 to 1000) must open with
                        // Valor, and its value is set to 200.
                        var pagamento = new Dialogo<EditarPagamentoFaixaCampanhaView>(d =>
                        {
                            Assert.Equal("Valor", Controle<ComboBoxEditCustom>(d, "TipoPagamentoComboBoxEditCustom").EditValue);
                            Controle<TextEditCustom>(d, "ValorPagamentoTextEditCustom").EditValue = 200m;
                            Controle<SimpleButton>(d, "SalvarSimpleButton").PerformClick();
                        });
                        // the faixa's row is read again for the grid once the dialog has saved
                        var faixas = Interna(Grade(view, "MetasGridControl"));
                        // The inner DataGridView is read in virtual mode, and this finds the
                        // column whose GridColumn tag is bound to ValorPagamento. The handler
                        // records every value the grid asks for in row 1 of that column.
                        var valor = faixas.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as GridColumn)?.FieldName == "ValorPagamento").Index;
                        var mostrados = new List<object>();
                        faixas.CellValueNeeded += (s, e) => { if (e.RowIndex == 1 && e.ColumnIndex == valor) mostrados.Add(e.Value); };
                        DuploClique(Grade(view, "MetasGridControl"), 1);
                        pagamento.Aguardar();
                        // Processar pumps the pending repaint, so the last recorded value is the
                        // one the grid shows after the save.
                        Processar();
                        Assert.Equal(200m, mostrados.Last());

                        // The steps wait for the editor to hide, so editor.Aguardar below returns
                        // only after the save has closed it.
                        Clicar(view, "(F12) Salvar");
                        Ui.Esperar(() => !view.Visible);
                    });
                    // A double click on row 0 opens the editor; Editar was used for the cancelled
                    // showing.
                    DuploClique(grade, 0);
                    editor.Aguardar();

                    // The list reloads after the save, so the test waits for the new description
                    // before reading the row.
                    Ui.Esperar(() => Linhas<MetaCampanhaViewModel>(grade).Single().Descricao == "Campanha protetor solar 2027");
                    var meta = Linhas<MetaCampanhaViewModel>(grade).Single();
                    Assert.Equal(new[] { "Ana Souza", "Carlos Mendes" }, meta.Funcionarios.Select(f => f.Funcionario).OrderBy(f => f));
                    // Bounds are formatted with "0.##" in the current culture, so a value of 79.99
                    // gives "79,99". The edited faixa reads "80-1000:Valor 200+50": payment 200
                    // plus its unchanged bonus of 50.
                    Assert.Equal(new[] { "0-79,99:Percentual 1+0", "80-1000:Valor 200+50", "1000-2000:Percentual 10+0" },
                        meta.Faixas.Select(f => $"{f.Inicio:0.##}-{f.Termino:0.##}:{f.TipoPagamento} {f.ValorPagamento:0}+{f.BonusValorPagamento:0}"));
                    // Exactly these two messages must appear, in this order.
                    Assert.Collection(programa.Robo.Mensagens,
                        m => Assert.Contains("A campanha não foi salva!", m),
                        m => Assert.Contains("Deseja remover o item selecionado?", m));
                }
            });
        }
    }
}
