/*
 * Declares the main payment view. It raises events for closing, fetching and reversing
 * commissions, and receives commission rows, user permissions and wait-indicator calls.
 */
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Pagamentos.Interfaces
{
    public interface IPagamentoView : IViewBase
    {
        event EventHandler RealizarFechamentoClickEvent;
        event EventHandler ObterComissoesClickEvent;

        event EventHandler EstornarComissoesClickEvent;

        void CarregarGridComissoes(IEnumerable<PremiacaoViewModel> comissoes);
        void CloseAwait();
        void ShowAwait();
        void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario);
    }
}
