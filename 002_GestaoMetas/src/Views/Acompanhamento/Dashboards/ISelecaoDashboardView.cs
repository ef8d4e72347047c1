/*
 * Describes a modal picker of DashboardViewModel entries. Its events report menu choices, form
 * opening and the inactive toggle, while DashboardSelecionado exposes the current choice.
 */
using System;
using GestaoMetas.Models.Acompanhamento;
using System.Collections.Generic;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public interface ISelecaoDashboardView : IViewDialogBase
    {
        event EventHandler EditarDashboardMenuClickEvent;
        event EventHandler CarregarSelecionadoMenuClickEvent;
        event EventHandler AbrindoFormularioEvent;
        event EventHandler ExibirInativosClickEvent;

        DashboardViewModel DashboardSelecionado { get; }
        IEnumerable<DashboardViewModel> Dashboards { get; }

        void CarregarDashboards(IEnumerable<DashboardViewModel> dashboardViewModels);
        void AguardandoResposta(bool estaAguardandoResposta);
        /// <summary>
        /// Pushes the user's PermissaoViewModel list into the view, as IDashboardView and
        /// IMetaFaturamentoView also do.
        /// </summary>
        void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario);
    }
}
