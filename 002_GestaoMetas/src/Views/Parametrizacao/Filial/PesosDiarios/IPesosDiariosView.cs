/*
 * Declares the dialog for a branch's daily weights. The view raises period-change, define, opening
 * and closing events. Callers load the branch and the weights for the chosen date range.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Parametrizacao.Filial.PesosDiarios
{
    public interface IPesosDiariosView : IViewDialogBase
    {
        event EventHandler PeriodoAlteradoEvent;
        event EventHandler DefinirPesosDiariosEvent;
        event EventHandler AbrindoFormularioEvent;
        event EventHandler FechandoFormularioEvent;

        /// <summary>
        /// Read-only, so only the implementing form decides whether the record counts as changed.
        /// </summary>
        bool RegistroFoiAlterado { get; }
        List<PesoDiarioViewModel> PesosDiarios { get; }
        DateTime DataInicial { get; set; }
        DateTime DataFinal { get; set; }

        void CarregarRegistro(FilialViewModel filial);
        void CarregarPesosDiarios(IEnumerable<PesoDiarioViewModel> pesosDiarios);
    }
}
