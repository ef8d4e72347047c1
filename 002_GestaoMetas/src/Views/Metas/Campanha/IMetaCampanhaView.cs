/*
 * Describes a non-modal list of MetaCampanhaViewModel rows. It has events for refresh, edit,
 * delete, print, filter and clone, plus six separate NovaMeta creation events. Handlers read
 * MetaSelecionada to find the row an action applies to.
 */
using GestaoMetas.Models.Definicao.Campanha;
using System;
using GestaoMetas.Models.Usuarios;
using System.Collections.Generic;

namespace GestaoMetas.Views.Metas.Campanha
{
    public interface IMetaCampanhaView : IViewBase
    {
        event EventHandler AtualizarClickEvent;
        event EventHandler EditarClickEvent;
        event EventHandler ExcluirClickEvent;
        event EventHandler ImprimirClickEvent;
        event EventHandler FiltrarClickEvent;
        event EventHandler ClonarMetaClickEvent;
        event EventHandler NovaMetaUnidadesVendidasClickEvent;
        event EventHandler NovaMetaUnidadesVendaClickEvent;
        event EventHandler NovaMetaVendasProdutosVencendoClickEvent;
        event EventHandler NovaMetaRupturaClickEvent;
        event EventHandler NovaMetaMediaUnidadesVendidasClickEvent;
        /// <summary>
        /// The name ends in a lowercase "event", and subscribers must use this exact spelling.
        /// </summary>
        event EventHandler NovaMetaLucroBrutoClickevent;

        MetaCampanhaViewModel MetaSelecionada { get; }
        void PopularGrid(IEnumerable<MetaCampanhaViewModel> pesquisaMetasCampanha);
        void AguardandoResposta(bool estaAguardandoResposta);
    }
}
