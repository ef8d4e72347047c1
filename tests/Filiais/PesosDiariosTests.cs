/*
 * UI tests of the daily-weights dialog of a filial. Periodo narrows the grid to the six days from
 * Inicio to Fim. The test edits one day, saves and waits for the program's message, then makes a
 * further edit that is not saved. That edit makes closing ask for confirmation. Reopening the
 * dialog shows which weight was stored, with one case accepted and one refused.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models.Filial;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Parametrizacao.Filial.PesosDiarios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GestaoMetas.Tests.Filiais
{
    public class PesosDiariosTests : IClassFixture<ApiMetas>
    {
        /// <summary>
        /// Both dates fall in the same month, so a day number minus Inicio.Day gives the grid row:
        /// day 28 → row 3, day 29 → row 4.
        /// </summary>
        private static readonly DateTime Inicio = new DateTime(2026, 11, 25), Fim = new DateTime(2026, 11, 30);

        private readonly ApiMetas _api;

        public PesosDiariosTests(ApiMetas api)
        {
            _api = api;
        }

        // Centro (1) and Bairro Norte (2) weigh 27/11/2026 at 2; the other days of 25 to 30/11 weigh 1. A negative weight is refused before saving.
        [Theory]
        [InlineData(1, 28, 3, 3, "Alterações de pesos diários realizadas com sucesso.")]
        [InlineData(2, 29, -1, 1, "O peso deve ter um valor positivo")]
        public void PesoDoDiaAlteradoNoPeriodo(int filialId, int dia, int peso, int pesoAoReabrir, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var mostrados = new List<decimal>();
                    Tela.NaFilial<PesosDiariosView>(programa, filialId, "Pesos diários", view =>
                    {
                        var grade = Periodo(view);
                        mostrados = Ui.Linhas<PesoDiarioViewModel>(grade).Select(p => p.Peso).ToList();
                        // The Peso column holds decimals, hence the cast. The edit lands in the
                        // grid cell, not in the view model list captured above.
                        grade.SetRowCellValue(dia - Inicio.Day, grade.Columns["Peso"], (decimal)peso);
                        Ui.Controle<SimpleButton>(view, "SalvarSimpleButton").PerformClick();
                        // Either the success message or the refusal counts. Saving is
                        // asynchronous, so the test waits before it goes on.
                        Ui.Esperar(() => programa.Robo.Mensagens.Any());

                        // a later change, saved or not before, is asked about when the screen closes
                        grade.SetRowCellValue(0, grade.Columns["Peso"], 5m);
                    });

                    // Row 2 is the third day of the period, which weighs 2 in both filiais before
                    // any change.
                    Assert.Equal(new[] { 1m, 1m, 2m, 1m, 1m, 1m }, mostrados);
                    Assert.Equal(mensagem, programa.Robo.Mensagens[0]);
                    // Entrar set the robot's answer to Yes, so this prompt is accepted and the
                    // dialog closes without storing the 5 set on row 0.
                    Assert.Equal("Os pesos não foram aplicados! Deseja fechar a janela sem salvar as alterações?", programa.Robo.Mensagens[1]);

                    var aoReabrir = 0m;
                    Tela.NaFilial<PesosDiariosView>(programa, filialId, "Pesos diários", view =>
                        aoReabrir = Ui.Linhas<PesoDiarioViewModel>(Periodo(view)).Single(p => p.Dia.Day == dia).Peso);
                    // The case with −1 reopens at 1, showing the refused weight never reached the
                    // API; the case with 3 reopens at 3.
                    Assert.Equal(pesoAoReabrir, aoReabrir);
                }
            });
        }

        // The screen opens on today; the user picks the period 25 to 30/11/2026 and the weights of its days are loaded.
        private static GridView Periodo(Form view)
        {
            var grade = Ui.Grade(view, "PesosDiariosGridControl");
            // Waits for the initial one-row grid before changing any date, so that load cannot
            // overwrite the period chosen below.
            Ui.Esperar(() => grade.RowCount == 1 && ((PesoDiarioViewModel)grade.GetRow(0)).Dia == DateTime.Today);
            Ui.Controle<DateEdit>(view, "DataFinalDateEdit").EditValue = Fim;
            // Each date change is awaited on its own: the grid shows only Fim before the start
            // date moves. A count of six then means 25 through 30 inclusive.
            Ui.Esperar(() => grade.RowCount == 1 && ((PesoDiarioViewModel)grade.GetRow(0)).Dia == Fim);
            Ui.Controle<DateEdit>(view, "DataInicialDateEdit").EditValue = Inicio;
            Ui.Esperar(() => grade.RowCount == 6);
            return grade;
        }
    }
}
