using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Metas.Campanha;
using System;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;
using static GestaoMetas.Tests.Campanhas.Tela;

namespace GestaoMetas.Tests.Campanhas
{
    public class CampanhasTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public CampanhasTests(ApiMetas api)
        {
            _api = api;
        }

        // Each "Nova campanha" item opens the editor for its kind; the items come from the search of the agrupamento type chosen.
        [Theory]
        [InlineData("Unidades vendidas", TipoMetaCampanha.UnidadesVendidas, TipoAgrupamentoProdutosCampanha.ProdutoCategoria, "Analgésicos")]
        public void NovaCampanhaDeCadaTipo(string item, TipoMetaCampanha tipo, TipoAgrupamentoProdutosCampanha agrupamento, string registro)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");
                    var antes = grade.RowCount;
                    var descricao = "Nova " + item;

                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        Assert.Equal("Nova Meta de Campanha", view.Text);
                        Assert.Equal(tipo, Controle<LookUpEditCustom>(view, "TipoMetaLookUpEditCustom").EditValue);
                        Controle<TextEditCustom>(view, "DescricaoTextEditCustom").Text = descricao;
                        Controle<DateEditCustom>(view, "PeriodoInicioDateEditCustom").EditValue = new DateTime(2026, 12, 1);
                        Controle<DateEditCustom>(view, "PeriodoTerminoDateEditCustom").EditValue = new DateTime(2026, 12, 31);

                        var filial = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Drogaria Centro Ltda"));
                        Pesquisar(Controle<SearchButtonEditCustom>(view, "FilialSearchButtonEditCustom"));
                        filial.Aguardar();
                        Ui.Esperar(() => view.FilialSelecionada != null);

                        Aba(view, "Agrupamento");
                        Controle<LookUpEditCustom>(view, "TipoAgrupamentoLookUpEditCustom").EditValue = agrupamento;
                        var itens = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, registro));
                        Controle<SimpleButton>(view, "AdicionarProdutosSimpleButton").PerformClick();
                        itens.Aguardar();

                        Aba(view, "Funcionários");
                        var funcionarios = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Ana Souza", "Bruno Lima"));
                        Controle<SimpleButton>(view, "AdicionarFuncionariosSimpleButton").PerformClick();
                        funcionarios.Aguardar();

                        Aba(view, "Configuração");
                        Faixa(view, 100, 2);
                        Faixa(view, 200, 3);

                        var faixas = Grade(view, "MetasGridControl");
                        var pagamento = new Dialogo<EditarPagamentoFaixaCampanhaView>(d =>
                        {
                            Controle<TextEditCustom>(d, "ValorPagamentoTextEditCustom").EditValue = 5m;
                            Controle<TextEditCustom>(d, "ValorBonusTextEditCustom").EditValue = 1m;
                            Controle<SimpleButton>(d, "SalvarSimpleButton").PerformClick();
                        });
                        DuploClique(faixas, 0);
                        pagamento.Aguardar();

                        Foto("editor");
                        Clicar(view, "(F12) Salvar");
                        Ui.Esperar(() => !view.Visible);
                    });
                    Clicar(lista, item);
                    editor.Aguardar();

                    Ui.Esperar(() => grade.RowCount == antes + 1);
                    Foto("lista_nova");
                    var nova = Linhas<MetaCampanhaViewModel>(grade).Single(m => m.Descricao == descricao);
                    Assert.Equal(tipo, nova.Tipo);
                    Assert.Equal(agrupamento, nova.TipoAgrupamento);
                    Assert.Equal("Centro", nova.Filial);
                    Assert.Equal(new[] { registro }, nova.Itens.Select(i => i.Descricao));
                    Assert.Equal(new[] { "Ana Souza", "Bruno Lima" }, nova.Funcionarios.Select(f => f.Funcionario).OrderBy(f => f));
                    Assert.Equal(new[] { "0-100:5+1", "100-200:3+0" }, nova.Faixas.Select(f => $"{f.Inicio:0}-{f.Termino:0}:{f.ValorPagamento:0}+{f.BonusValorPagamento:0}"));
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        /// <summary>Fills the faixa's final value and payment and clicks Adicionar.</summary>
        private static void Faixa(Form editor, decimal final, decimal pagamento)
        {
            Controle<TextEditCustom>(editor, "MetaFinalTextEditCustom").EditValue = final;
            Controle<TextEditCustom>(editor, "ValorPagamentoTextEditCustom").EditValue = pagamento;
            Controle<SimpleButton>(editor, "AdicionarFaixaSimpleButton").PerformClick();
        }
    }
}
