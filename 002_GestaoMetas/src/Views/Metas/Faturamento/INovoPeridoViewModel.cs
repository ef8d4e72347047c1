/*
 * Modal view exposing a settable Inicio–Termino range, an enable flag for each date, a
 * ReplicarIntervalo flag, and a restriction of dates by reference year.
 */
using System;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public interface INovoPeridoViewModel : IViewDialogBase
    {
        DateTime Inicio { get; set; }
        DateTime Termino { get; set; }
        bool DataInicialEnabled { get; set; }
        bool DataFinalEnabled { get; set; }
        bool ReplicarIntervalo { get; set; }
        void BloquearDatasPorAnoDeReferencia(int anoReferencia);
    }
}
