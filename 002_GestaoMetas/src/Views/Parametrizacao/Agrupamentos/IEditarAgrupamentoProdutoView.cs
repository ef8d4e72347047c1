/*
 * Declares an edit dialog for a product grouping. It raises add, remove, save and closing events,
 * exposes the grouping read-only, and lets callers load a record, refresh the data source and
 * toggle the waiting state.
 */
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System;

namespace GestaoMetas.Views.Parametrizacao.Agrupamentos
{
    public interface IEditarAgrupamentoProdutoView : IViewDialogEdit
    {
        event EventHandler AdicionarItensClickEvent;
        event EventHandler RemoverItensClickEvent;
        event EventHandler SalvarClickEvent;
        event EventHandler FechandoFormularioEvent;
        AgrupamentoProdutoViewModel AgrupamentoProduto { get; }

        void RefreshDataSource();
        void CarregarRegistro(AgrupamentoProdutoViewModel agrupamento);
        void AguardandoResposta(bool estaAguardandoResposta);
    }
}
