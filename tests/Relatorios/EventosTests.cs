/*
 * Drives the stored-events screen end to end against the ApiMetas fixture. Each case logs in as
 * admin, opens the screen through Tela and sets the date range. When a user is given, it also
 * picks that user in the selection dialog the Robo answers. It then clicks Filtrar and waits for
 * the loaded events to be replaced. Finally it checks the events' names and user names in order,
 * checks that the last grid row shows its data indented in the text box, and checks that no
 * message was shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Presenters.StoredEvents;
using GestaoMetas.Tests.Dashboards;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.StoredEvents;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Relatorios
{
    public class EventosTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public EventosTests(ApiMetas api)
        {
            _api = api;
        }

        // dados.json: 20/09 10:15 faturamento:registrar (admin); 02/11 07:55 fechamento (admin); 02/11 18:30 faturamento:projetar
        // (supervisor, stored without the name: the screen gets it from the users' list). The dates run to the end of the last day.
        [Theory]
        [InlineData(null, "2026-11-02", "2026-11-02", "faturamento:projetar Sérgio Supervisor; pagamentos.fechamento:solicitar Administrador do Sistema")]
        [InlineData("Sérgio Supervisor", "2026-11-01", "2026-11-30", "faturamento:projetar Sérgio Supervisor")]
        [InlineData(null, "2026-09-01", "2026-09-30", "faturamento:registrar Administrador do Sistema")]
        public void EventosPorUsuarioEDatas(string usuario, string inicio, string termino, string esperados)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = (StoredEventsView)Tela.Abrir<StoredEventsPresenter>(programa);
                    Ui.Campo<DateEditCustom>(view, "DataInicioDateEditCustom").EditValue = DateTime.Parse(inicio);
                    Ui.Campo<DateEditCustom>(view, "DataTerminoDateEditCustom").EditValue = DateTime.Parse(termino);
                    if (usuario != null)
                    {
                        // This is registered before the search click, so the Robo is already
                        // waiting when the selection dialog opens. Each row is cast to
                        // Selecionavel<UsuarioViewModel> and matched on the user's name.
                        programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(dialogo =>
                            Tela.Escolher(dialogo, r => ((Selecionavel<UsuarioViewModel>)r).Registro.Nome == usuario));
                        Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(view, "UsuarioSearchButtonEditCustom"));
                        Assert.Equal(usuario, view.Usuario);
                    }

                    // The reference is kept so the wait below ends only once filtering has
                    // replaced the list, not on the list the screen already held when it opened.
                    var antes = view.EventosCarregados;
                    Ui.Campo<SimpleButton>(view, "FiltrarSimpleButton").PerformClick();
                    Ui.Esperar(() => view.EventosCarregados != antes);

                    Assert.Equal(esperados, string.Join("; ", view.EventosCarregados.Select(e => e.Nome + " " + e.UsuarioNome)));
                    var grade = Ui.Campo<GridView>(view, "EventosGridView");
                    // Focusing the last row comes before the check on DadosTextBox. The expected
                    // text is that event's serialized data, parsed and re-indented with
                    // Newtonsoft, so spacing as well as content must match.
                    grade.FocusedRowHandle = grade.RowCount - 1;
                    Assert.Equal(JToken.Parse(view.EventosCarregados.Last().DadosSerializados).ToString(Formatting.Indented),
                                 Ui.Campo<TextBox>(view, "DadosTextBox").Text);
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }
    }
}
