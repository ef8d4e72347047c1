using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Presenters.Definicao.MetaCampanha;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Principal;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GestaoMetas.Tests.Campanhas
{
    public class CampanhasTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public CampanhasTests(ApiMetas api)
        {
            _api = api;
        }

        [Fact]
        public void Explorar()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    ((Form)programa.Resolver<IPrincipalView>()).Show();
                    var view = programa.Abrir<MetaCampanhaPresenter>();
                    var grade = (GridView)Ui.Controles<GridControl>(view).First().MainView;
                    Ui.Esperar(() => grade.RowCount > 0, 15, false);
                    Ui.Processar(1000);
                    Process.Start("import", "-window root /tmp/c15_lista.png").WaitForExit();
                    Assert.Equal(1, grade.RowCount);
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }
    }
}
