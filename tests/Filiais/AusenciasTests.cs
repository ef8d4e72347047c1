/*
 * Exercises the employee absence screen of a filial. Each test logs in, opens the screen for one
 * filial through Tela.NaFilial, sets the period through Periodo and acts on the employee and day
 * grids. The first test reads back what was registered through Registradas. Messages the program
 * shows are gathered in programa.Robo and asserted after the callback. The first test opens the
 * screen a second time to check that the absences it defined are still listed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Parametrizacao.Filial.Ausencias;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GestaoMetas.Tests.Filiais
{
    public class AusenciasTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public AusenciasTests(ApiMetas api)
        {
            _api = api;
        }

        // Centro (1): Carlos (the third) gets 14 to 18/12/2026 all absent in bulk, then the 16th set back to working, one day by itself.
        [Fact]
        public void AusenciasEmLoteEUmDiaTrabalhandoFicamRegistradas()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    // Both are declared outside the callback so that the assertions after it can
                    // read what was captured inside.
                    var lote = "";
                    var registradas = new List<bool>();
                    Tela.NaFilial<AusenciasFuncionarioView>(programa, 1, "Ausências", view =>
                    {
                        var dias = Periodo(view);
                        var funcionarios = Ui.Grade(view, "FuncionariosGridControl");
                        // Row handle 2 is the third employee. It is focused so the
                        // registered-absences grid follows that employee, and selected so the bulk
                        // action applies to them.
                        funcionarios.FocusedRowHandle = 2;
                        funcionarios.SelectRow(2);
                        var emLote = Ui.Controle<ComboBoxEdit>(view, "DefinirEmLoteComboBoxEdit");
                        // Choosing AUSENTE fills every listed day. The combo's value is read again
                        // right after, and the assertion expects DEFINIR, so the combo returns to
                        // DEFINIR once the bulk value is applied.
                        emLote.EditValue = "AUSENTE";
                        lote = emLote.EditValue + ": " + string.Join(" ", Ui.Linhas<AusenciaPeriodoViewModel>(dias).Select(d => d.Status));
                        // Day row 2 is the middle of the five days, and it is set back to working
                        // after the bulk step. That gives the expected pattern true, true, false,
                        // true, true.
                        dias.SetRowCellValue(2, dias.Columns["Status"], "TRABALHANDO");
                        Ui.Controle<SimpleButton>(view, "DefinirAusenciasSimpleButton").PerformClick();
                        registradas = Registradas(view);
                    });

                    Assert.Equal("DEFINIR: AUSENTE AUSENTE AUSENTE AUSENTE AUSENTE", lote);
                    Assert.Equal(new[] { "Ausências definidas com sucesso. " }, programa.Robo.Mensagens);
                    Assert.Equal(new[] { true, true, false, true, true }, registradas);

                    // The screen is opened fresh, with the period chosen again and the same
                    // employee focused, and it must show the same pattern. This shows the values
                    // were kept, not only held in the first screen's grid.
                    Tela.NaFilial<AusenciasFuncionarioView>(programa, 1, "Ausências", view =>
                    {
                        Periodo(view);
                        Ui.Grade(view, "FuncionariosGridControl").FocusedRowHandle = 2;
                        registradas = Registradas(view);
                    });
                    Assert.Equal(new[] { true, true, false, true, true }, registradas);
                }
            });
        }

        // Bairro Norte (2): nothing is sent without an employee ticked or without a day defined.
        [Theory]
        [InlineData(false, true, "Selecione ao menos um funcionário para definir as ausências. ")]
        [InlineData(true, false, "Não foi definido nenhuma ausência no periodo selecionado")]
        public void DefinirSemFuncionarioOuSemDia(bool marcarFuncionario, bool marcarDia, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    Tela.NaFilial<AusenciasFuncionarioView>(programa, 2, "Ausências", view =>
                    {
                        var dias = Periodo(view);
                        // Each case leaves out one of the two preconditions, either no employee
                        // ticked or no day changed. The screen must refuse with the message for
                        // that case.
                        if (marcarFuncionario)
                        {
                            Ui.Grade(view, "FuncionariosGridControl").SelectRow(0);
                        }

                        if (marcarDia)
                        {
                            dias.SetRowCellValue(0, dias.Columns["Status"], "AUSENTE");
                        }

                        Ui.Controle<SimpleButton>(view, "DefinirAusenciasSimpleButton").PerformClick();
                        // The click answers with a message, so waiting for any message signals
                        // that the validation has run.
                        Ui.Esperar(() => programa.Robo.Mensagens.Any());
                    });

                    // Exactly one message is expected, so nothing else, such as a success message,
                    // may follow the refusal.
                    Assert.Equal(new[] { mensagem }, programa.Robo.Mensagens);
                }
            });
        }

        // The screen opens on the current month; the user picks 14 to 18/12/2026, whose days are listed to be defined.
        private static GridView Periodo(Form view)
        {
            var dias = Ui.Grade(view, "AusenciasPeriodoGridControl");
            // Waiting for the initial rows first means the chosen dates are applied after that
            // load and are not raced by it.
            Ui.Esperar(() => dias.RowCount > 0);
            Ui.Controle<DateEdit>(view, "DataInicialDateEdit").EditValue = new DateTime(2026, 12, 14);
            Ui.Controle<DateEdit>(view, "DataFinalDateEdit").EditValue = new DateTime(2026, 12, 18);
            // Range(14, 5) yields 14, 15, 16, 17 and 18, one row per day with both ends included,
            // so changing the dates reloads the day grid.
            Assert.Equal(Enumerable.Range(14, 5), Ui.Linhas<AusenciaPeriodoViewModel>(dias).Select(d => d.Dia.Day));
            return dias;
        }

        // The absences registered for the focused employee in the period, once they have come back.
        private static List<bool> Registradas(Form view)
        {
            var grade = Ui.Grade(view, "AusenciasFuncionarioGridControl");
            // Five rows, one per day of the period, mean the focused employee's registered
            // absences have loaded; reading before that could see a partial list.
            Ui.Esperar(() => grade.RowCount == 5);
            // Only the Ausente flag is kept, in row order, which is what the tests compare.
            return Ui.Linhas<AusenciaFuncionarioViewModel>(grade).Select(a => a.Ausente).ToList();
        }
    }
}
