/*
 * Declares the filter dialog for the employee sales report. It holds a date range and id and text
 * pairs for the product grouping, employee and branch, and raises a selection event for each of
 * the three.
 */
using System;

namespace GestaoMetas.Views.Relatorios
{
    public interface IFiltroRelatorioVendaFuncionarioView : IViewDialogBase
    {
        event EventHandler SelecionarFuncionarioClickEvent;
        event EventHandler SelecionarFilialClickEvent;
        event EventHandler SelecionarAgrupamentoProdutoClickEvent;

        DateTime PeriodoInicio { get; set; }
        DateTime PeriodoTermino { get; set; }

        int AgrupamentoProdutoId { get; set; }
        string AgrupamentoProduto { get; set; }

        int FuncionarioId { get; set; }
        string Funcionario { get; set; }

        int FilialId { get; set; }
        string Filial { get; set; }
    }
}
