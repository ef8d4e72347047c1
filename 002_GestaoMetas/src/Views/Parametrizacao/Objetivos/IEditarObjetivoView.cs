/*
 * Declares the objective edit dialog. It raises save, closing and add-band events, exposes the
 * objective read-only, supports add, load and edit modes, and holds start and end values as
 * settable decimals.
 */
using GestaoMetas.Models;
using System;

namespace GestaoMetas.Views.Parametrizacao.Objetivos
{
    public interface IEditarObjetivoView : IViewDialogEdit
    {
        event EventHandler SalvarClickEvent;
        event EventHandler FechandoFormularioEvent;
        event EventHandler AdicionarFaixaClickEvent;
        ObjetivoViewModel Objetivo { get; }
        void AdicionarObjetivo();
        void CarregarObjetivo(ObjetivoViewModel objetivoViewModel);
        void EditarObjetivo(ObjetivoViewModel objetivoViewModel);
        void RefreshDataSource();
        decimal ValorInicial { get; set; }
        decimal ValorFinal { get; set; }
    }
}
