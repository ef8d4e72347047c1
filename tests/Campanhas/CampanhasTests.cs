using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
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
        [InlineData("Ticket Médio", TipoMetaCampanha.TicketMedio, TipoAgrupamentoProdutosCampanha.Produto, "Dipirona 500mg 10 comprimidos")]
        [InlineData("Unidades vendidas", TipoMetaCampanha.UnidadesVendidas, TipoAgrupamentoProdutosCampanha.ProdutoCategoria, "Analgésicos")]
        [InlineData("Vendas de produtos em vecimento", TipoMetaCampanha.VendaProdutosVencimento, TipoAgrupamentoProdutosCampanha.GrupoPrincipal, "Medicamentos")]
        [InlineData("Ruptura de Estoque", TipoMetaCampanha.RupturaEstoque, TipoAgrupamentoProdutosCampanha.ProdutoLaboratorio, "EMS")]
        [InlineData("Media Unidades Vendidas", TipoMetaCampanha.MediaUnidadesVendidas, TipoAgrupamentoProdutosCampanha.ProdutoSubgrupo, "Genéricos")]
        [InlineData("Lucro Bruto", TipoMetaCampanha.LucroBruto, TipoAgrupamentoProdutosCampanha.ProdutoCategoria, "Protetor solar")]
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
                        if (tipo == TipoMetaCampanha.LucroBruto)
                        {
                            Controle<RadioButton>(view, "CustoMedioRadioButton").Checked = true;
                        }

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

                        Foto("editor_" + (int)tipo);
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
                    // ruptura de estoque pays fixed values only; the others a percentage unless changed
                    var pagamento = tipo == TipoMetaCampanha.RupturaEstoque ? "Valor" : "Percentual";
                    Assert.Equal(new[] { $"0-100:{pagamento} 5+1", $"100-200:{pagamento} 3+0" },
                        nova.Faixas.Select(f => $"{f.Inicio:0}-{f.Termino:0}:{f.TipoPagamento} {f.ValorPagamento:0}+{f.BonusValorPagamento:0}"));
                    if (tipo == TipoMetaCampanha.LucroBruto)
                    {
                        Assert.Equal(CalculoLucroBruto.CustoMedio, nova.TipoCalculoLucroBruto);
                    }

                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        // Editar: cancelled, the code asks and undoes the change; edited from a double click on the row and saved, the list shows it.
        [Fact]
        public void CampanhaEditada()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");

                    var cancelada = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        Controle<TextEditCustom>(view, "DescricaoTextEditCustom").Text = "Descartada";
                        Clicar(view, "(F10) Cancelar");
                    });
                    Clicar(lista, "Editar");
                    cancelada.Aguardar();
                    Assert.Equal("Campanha protetor solar verão", Linhas<MetaCampanhaViewModel>(grade).Single().Descricao);

                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        Assert.Equal("Editar Meta de Campanha", view.Text);
                        Assert.Equal("Centro", view.FilialSelecionada.NomeFantasia);
                        Assert.False(Controle<SearchButtonEditCustom>(view, "FilialSearchButtonEditCustom").Enabled);
                        Controle<TextEditCustom>(view, "DescricaoTextEditCustom").Text = "Campanha protetor solar 2027";

                        Aba(view, "Funcionários");
                        var funcionarios = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Carlos Mendes"));
                        Controle<SimpleButton>(view, "AdicionarFuncionariosSimpleButton").PerformClick();
                        funcionarios.Aguardar();
                        var gradeFuncionarios = Grade(view, "FuncionariosGridControl");
                        Tecla(gradeFuncionarios, Linhas<FuncionarioCampanhaViewModel>(gradeFuncionarios).FindIndex(f => f.Funcionario == "Bruno Lima"), Keys.Delete);

                        Aba(view, "Configuração");
                        var inicial = Controle<TextEditCustom>(view, "MetaInicialTextEditCustom");
                        Assert.Equal(1000m, Convert.ToDecimal(inicial.EditValue));
                        Assert.False(inicial.Enabled);
                        Faixa(view, 2000, 10);

                        var pagamento = new Dialogo<EditarPagamentoFaixaCampanhaView>(d =>
                        {
                            Assert.Equal("Valor", Controle<ComboBoxEditCustom>(d, "TipoPagamentoComboBoxEditCustom").EditValue);
                            Controle<TextEditCustom>(d, "ValorPagamentoTextEditCustom").EditValue = 200m;
                            Controle<SimpleButton>(d, "SalvarSimpleButton").PerformClick();
                        });
                        DuploClique(Grade(view, "MetasGridControl"), 1);
                        pagamento.Aguardar();

                        Clicar(view, "(F12) Salvar");
                        Ui.Esperar(() => !view.Visible);
                    });
                    DuploClique(grade, 0);
                    editor.Aguardar();

                    Ui.Esperar(() => Linhas<MetaCampanhaViewModel>(grade).Single().Descricao == "Campanha protetor solar 2027");
                    var meta = Linhas<MetaCampanhaViewModel>(grade).Single();
                    Assert.Equal(new[] { "Ana Souza", "Carlos Mendes" }, meta.Funcionarios.Select(f => f.Funcionario).OrderBy(f => f));
                    Assert.Equal(new[] { "0-79,99:Percentual 1+0", "80-1000:Valor 200+50", "1000-2000:Percentual 10+0" },
                        meta.Faixas.Select(f => $"{f.Inicio:0.##}-{f.Termino:0.##}:{f.TipoPagamento} {f.ValorPagamento:0}+{f.BonusValorPagamento:0}"));
                    Assert.Collection(programa.Robo.Mensagens,
                        m => Assert.Contains("A campanha não foi salva!", m),
                        m => Assert.Contains("Deseja remover o item selecionado?", m));
                }
            });
        }

        // ValidarMetaCampanha: each mistake gives the code's message, the editor stays open and nothing is saved.
        [Theory]
        [InlineData("nova vazia", "É necessário preencher o campo de descrição|É necessário registrar alguma filial|É necessário inserir pelo menos uma faixa na meta de campanha|É necessário inserir pelo menos um funcionário na meta de campanha")]
        [InlineData("sem faixas", "É necessário inserir pelo menos uma faixa na meta de campanha")]
        [InlineData("sem funcionários", "É necessário inserir pelo menos um funcionário na meta de campanha")]
        [InlineData("meta filial negativa", "O valor para a meta da filial deve ser maior que 0")]
        public void CampanhaComErroNaoESalva(string erro, string mensagens)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");
                    var avisos = new List<string>();

                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        var remover = erro == "sem faixas" ? "MetasGridControl" : erro == "sem funcionários" ? "FuncionariosGridControl" : null;
                        if (remover != null)
                        {
                            Aba(view, remover == "MetasGridControl" ? "Configuração" : "Funcionários");
                            var linhas = Grade(view, remover);
                            while (linhas.RowCount > 0)
                            {
                                Tecla(linhas, 0, Keys.Delete);
                            }
                        }

                        if (erro == "meta filial negativa")
                        {
                            Controle<TextEditCustom>(view, "ValorSuperMetaTextEditCustom").EditValue = -5m;
                        }

                        var antes = programa.Robo.Mensagens.Count;
                        Clicar(view, "(F12) Salvar");
                        Ui.Esperar(() => programa.Robo.Mensagens.Count > antes);
                        avisos.AddRange(programa.Robo.Mensagens.Skip(antes));
                        Ui.Processar(500);
                        Assert.True(view.Visible);
                        Clicar(view, "(F10) Cancelar");
                    });
                    Clicar(lista, erro == "nova vazia" ? "Lucro Bruto" : "Editar");
                    editor.Aguardar();

                    Assert.Equal(mensagens.Split('|'), avisos.Single().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
                    var velho = Linhas<MetaCampanhaViewModel>(grade).Single();
                    var bi = (DevExpress.XtraBars.BarItem)lista.GetType().GetField("AtualizarBarButtonItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(lista);
                    ((IMetaCampanhaView)lista).AtualizarClickEvent += (s1, e1) => Console.Error.WriteLine("DBG atualizar event " + BotaoHabilitado(lista, "Editar") + " " + bi.Enabled);
                    Console.Error.WriteLine("DBG baritem enabled " + bi.Enabled);
                    Clicar(lista, "Atualizar");
                    Console.Error.WriteLine("DBG hab " + BotaoHabilitado(lista, "Editar"));
                    foreach (var ts in Ui.Controles<ToolStrip>(lista)) foreach (ToolStripItem it in ts.Items) Console.Error.WriteLine("DBG item " + ts.Name + " " + ts.Visible + " [" + it.Text + "] " + it.Enabled + " " + it.Visible + " " + it.GetType().Name);
                    Ui.Esperar(() => BotaoHabilitado(lista, "Editar"));
                    Console.Error.WriteLine("DBG mesmo " + ReferenceEquals(velho, Linhas<MetaCampanhaViewModel>(grade).Single()));
                    var seed = Linhas<MetaCampanhaViewModel>(grade).Single();
                    Assert.Equal(new[] { 2, 2, 150 }, new[] { seed.Faixas.Count, seed.Funcionarios.Count, (int)seed.ValorMeta });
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
