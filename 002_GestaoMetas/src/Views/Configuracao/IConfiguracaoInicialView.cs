/*
 * Modal form exposing two read-only strings, ChaveContrato and CnpjContratante, plus events for
 * activation and closing.
 */
using System;

namespace GestaoMetas.Views.Configuracao
{
    public interface IConfiguracaoInicialView : IViewDialogBase
    {
        event EventHandler AtivarClickEvent;
        event EventHandler FechandoFormularioEvent;

        string ChaveContrato { get; }
        string CnpjContratante { get; }
    }
}
