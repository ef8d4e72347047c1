/*
 * Declares the contract for a view that configures payment rules on a campaign goal. The view
 * raises events for adding a rule, choosing a goal and changing the direction. It exposes the
 * loaded goal, the current selections and the rule list as read-only properties, and receives
 * goal, rule and reference data through its Carregar methods. AguardandoRegras takes a flag for
 * the rule-loading state.
 */
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Models.Pagamentos;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Pagamentos.Interfaces
{
    public interface IConfigurarPagamentoMetaCampanhaView : IViewBase
    {
        event EventHandler AdicionarRegraPagamentoClickEvent;
        event EventHandler SelecionarMetaClickEvent;
        event EventHandler DirecionamentoAlteradoEvent;

        MetaCampanhaViewModel MetaCampanha { get; }
        /// <summary>
        /// This is the only property here with a setter, so callers can write the direction enum
        /// back into the view as well as read it.
        /// </summary>
        DirecionamentoRegraMetaCampanha DirecionamentoPagamento { get; set; }
        MetaCampanhaFaixaViewModel FaixaSelecionada { get; }
        RegraPagamentoMetaCampanhaViewModel RegraPagamentoSelecionada { get; }
        ReferenciaPagamentoCampanhaViewModel ReferenciaSelecionada { get; }
        ReferenciaAplicacaoMetaCampanhaViewModel ReferenciaAplicacaoSelecionada { get; }
        List<RegraPagamentoMetaCampanhaViewModel> RegrasPagamento { get; }

        void CarregarMetaCampanha(MetaCampanhaViewModel metaCampanhaViewModel);

        void CarregarRegrasPagamento(List<RegraPagamentoMetaCampanhaViewModel> regras);
        void CarregarReferencias(List<ReferenciaPagamentoCampanhaViewModel> referencias);
        void AguardandoRegras(bool aguardandoRegras);
        void RecarregarAplicacoes();
    }
}
