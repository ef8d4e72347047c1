/*
 * Screen that raises FiltrarClickEvent and receives a list of IntegracaoHistoricoViewModel entries
 * to show.
 */
using GestaoMetas.Models.IntegracaoHistorico;
using System;
using GestaoMetas.Models.Usuarios;
using System.Collections.Generic;

namespace GestaoMetas.Views.IntegracaoHistorico
{
    public interface IIntegracaoHistoricoView : IViewBase
    {
        event EventHandler FiltrarClickEvent;

        void CarregarHistoricoIntegracao(List<IntegracaoHistoricoViewModel> historicoIntegracao);
    }
}
