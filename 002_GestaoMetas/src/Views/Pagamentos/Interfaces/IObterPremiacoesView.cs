/*
 * Declares a filter dialog for fetching premiums. It covers goal type, date range, goal, employee
 * and branch, plus a synthetic-result flag, and raises selection events for the employee, branch
 * and goal.
 */
using GestaoMetas.Models.Pagamentos;
using System;

namespace GestaoMetas.Views.Pagamentos.Interfaces
{
    public interface IObterPremiacoesView : IViewDialogBase
    {
        event EventHandler SelecionarFuncionarioClickEvent;
        event EventHandler SelecionarFilialClickEvent;
        event EventHandler SelecionarMetaClickEvent;

        TipoMetaFechamento TipoMeta { get; set; }

        DateTime PeriodoInicio { get; set; }
        DateTime PeriodoTermino { get; set; }

        /// <summary>
        /// Each lookup is held as a separate id and display text pair, so both values must be set
        /// to keep them consistent.
        /// </summary>
        int MetaId { get; set; }
        string Meta { get; set; }

        int FuncionarioId { get; set; }
        string Funcionario { get; set; }

        int FilialId { get; set; }
        string Filial { get; set; }

        bool ResultadoSintetico { get; set; }
    }
}
