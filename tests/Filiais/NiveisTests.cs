/*
 * UI tests of the employee-level dialog that Configurar Filiais opens for a filial. Each test logs
 * in, opens the dialog through Tela.NaFilial and focuses a product grouping with Agrupamento. It
 * then picks a level in the combo with Escolher and waits until the grid rows show the new level.
 * To see what was saved, NiveisAoReabrir opens the dialog again and reads employee → level for
 * that grouping. Values captured inside a dialog callback are asserted only after the dialog has
 * closed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.NivelFuncionario;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Gamificacao;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GestaoMetas.Tests.Filiais
{
    public class NiveisTests : IClassFixture<ApiMetas>
    {
        /// <summary>
        /// Ids as the API data numbers them: groupings 1 and 2, levels 1 to 3. They are compared
        /// with AgrupamentoProdutoId and NivelFuncionarioId, so the same number can mean a grouping
        /// in one place and a level in another.
        /// </summary>
        private const int Medicamentos = 1, Perfumaria = 2, Junior = 1, Pleno = 2, Senior = 3;

        private readonly ApiMetas _api;

        public NiveisTests(ApiMetas api)
        {
            _api = api;
        }

        // Bairro Norte (2): in Perfumaria, Eduardo (no level set: the default, Júnior) becomes Sênior; his Medicamentos level stays.
        [Fact]
        public void NivelDoFuncionarioNoAgrupamentoAlteradoApareceAoReabrir()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var listados = new List<NivelAgrupamentoFuncionarioViewModel>();
                    Tela.NaFilial<DefinirNiveisFuncionariosView>(programa, 2, "Níveis de funcionários", view =>
                    {
                        var niveis = Agrupamento(view, Perfumaria);
                        listados = Ui.Linhas<Selecionavel<NivelAgrupamentoFuncionarioViewModel>>(niveis).Select(n => n.Registro).ToList();
                        // The index in Ui.Linhas is used as the grid row handle, so this relies on
                        // the list following the grid's row order. No row is ticked here, so the
                        // level goes to the focused row.
                        niveis.FocusedRowHandle = listados.FindIndex(n => n.Funcionario == "Eduardo Alves");
                        Escolher(view, Senior);
                        Ui.Esperar(() => listados.Single(n => n.FuncionarioId == 5).NivelFuncionarioId == Senior);
                    });

                    // Every listed row belongs to Perfumaria, which shows the employee grid is
                    // filtered by the focused grouping.
                    Assert.All(listados, n => Assert.Equal(Perfumaria, n.AgrupamentoProdutoId));
                    // Sorted first, so the check does not depend on the order the grid shows.
                    Assert.Equal(new[] { "Daniela Rocha", "Eduardo Alves" }, listados.Select(n => n.Funcionario).OrderBy(n => n));
                    Assert.Empty(programa.Robo.Mensagens);

                    // Indexing by employee id 5 throws if Eduardo is missing from the reopened
                    // list. Medicamentos keeping Júnior shows the level is stored per grouping.
                    Assert.Equal(Senior, NiveisAoReabrir(programa, 2, Perfumaria)[5]);
                    Assert.Equal(Junior, NiveisAoReabrir(programa, 2, Medicamentos)[5]);
                }
            });
        }

        // Centro (1), Perfumaria: Ana and Bruno (Pleno) are ticked, Carlos (Júnior) has the focus; the level chosen goes to the ticked ones only.
        [Fact]
        public void NivelVaiParaOsFuncionariosMarcados()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    Assert.Equal(new[] { Pleno, Pleno, Junior }, NiveisAoReabrir(programa, 1, Perfumaria).OrderBy(n => n.Key).Select(n => n.Value));

                    Tela.NaFilial<DefinirNiveisFuncionariosView>(programa, 1, "Níveis de funcionários", view =>
                    {
                        var niveis = Agrupamento(view, Perfumaria);
                        var linhas = Ui.Linhas<Selecionavel<NivelAgrupamentoFuncionarioViewModel>>(niveis);
                        // SelectRow ticks rows 1 and 2. Focusing row 3 afterwards does not tick
                        // it, which is what tells the focused row apart from the ticked ones.
                        niveis.SelectRow(linhas.FindIndex(n => n.Registro.FuncionarioId == 1));
                        niveis.SelectRow(linhas.FindIndex(n => n.Registro.FuncionarioId == 2));
                        niveis.FocusedRowHandle = linhas.FindIndex(n => n.Registro.FuncionarioId == 3);
                        Escolher(view, Senior);
                        // Done once exactly two rows show Sênior; Carlos keeps Júnior.
                        Ui.Esperar(() => linhas.Count(n => n.Registro.NivelFuncionarioId == Senior) == 2);
                    });

                    Assert.Equal(new[] { Senior, Senior, Junior }, NiveisAoReabrir(programa, 1, Perfumaria).OrderBy(n => n.Key).Select(n => n.Value));
                }
            });
        }

        // Waits for the screen to fill, then focuses the agrupamento: its employees are listed with their levels.
        private static GridView Agrupamento(Form view, int agrupamentoId)
        {
            var agrupamentos = Ui.Grade(view, "AgrupamentosGridControl");
            var niveis = Ui.Grade(view, "NiveisFuncionariosGridControl");
            // Waits for both grids and the level combo to be filled, because the screen loads them
            // after it opens. Setting focus or a combo value before that would find no rows or
            // items.
            Ui.Esperar(() => agrupamentos.RowCount > 0 && niveis.RowCount > 0 && Ui.Controle<ComboBoxEdit>(view, "NivelComboBoxEdit").Properties.Items.Count > 0);
            agrupamentos.FocusedRowHandle = Ui.Linhas<AgrupamentoProdutoViewModel>(agrupamentos).FindIndex(a => a.Id == agrupamentoId);
            // Until row 0 belongs to the new grouping, the employee grid still shows the
            // previously focused grouping.
            Ui.Esperar(() => ((Selecionavel<NivelAgrupamentoFuncionarioViewModel>)niveis.GetRow(0)).Registro.AgrupamentoProdutoId == agrupamentoId);
            return niveis;
        }

        private static void Escolher(Form view, int nivelId)
        {
            var combo = Ui.Controle<ComboBoxEdit>(view, "NivelComboBoxEdit");
            // Single throws unless the combo holds exactly one level with that id. Setting
            // EditValue alone applies the level; no button is pressed.
            combo.EditValue = combo.Properties.Items.Cast<NivelGamificacaoViewModel>().Single(n => n.NivelId == nivelId);
        }

        // Employee → level in the agrupamento, as the screen shows them when it is opened again.
        private static Dictionary<int, int> NiveisAoReabrir(Programa programa, int filialId, int agrupamentoId)
        {
            var niveis = new Dictionary<int, int>();
            // The dictionary is replaced inside the callback and read after NaFilial has closed
            // the dialog. ToDictionary would throw on a repeated employee id.
            Tela.NaFilial<DefinirNiveisFuncionariosView>(programa, filialId, "Níveis de funcionários", view =>
                niveis = Ui.Linhas<Selecionavel<NivelAgrupamentoFuncionarioViewModel>>(Agrupamento(view, agrupamentoId))
                             .ToDictionary(n => n.Registro.FuncionarioId, n => n.Registro.NivelFuncionarioId));
            return niveis;
        }
    }
}
