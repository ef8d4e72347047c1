using GestaoMetas.Presenters.Definicao.MetaFaturamento;
using GestaoMetas.Tests.Infra;
using System;
using System.Collections.Generic;
using Xunit;

namespace GestaoMetas.Tests.MetasFaturamento
{
    public class DebugTmp : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;
        public DebugTmp(ApiMetas api) { _api = api; }

        [Fact]
        public void Depurar()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var p = programa.Resolver<AlterarPorDesempenhoVendasPresenter>();
                    programa.Robo.QuandoAbrir<GestaoMetas.Views.Metas.Faturamento.AlterarPorDesempenhoFuncionarioVendasView>(d => { Tela.Log("abriu"); d.Close(); });
                    try
                    {
                        var r = p.ProjetarMetasAgrupamento(1, 2, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), new List<int> { 2 });
                        Tela.Log("retornou " + r.Count);
                    }
                    catch (Exception e)
                    {
                        Tela.Log("erro " + e);
                    }
                }
            });
        }
    }
}
