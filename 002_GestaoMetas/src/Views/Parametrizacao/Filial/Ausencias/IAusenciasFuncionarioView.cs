/*
 * Declares the employee-absence dialog for a branch. The view raises events when the period
 * changes, an employee is selected, or absences are defined singly or in batch. Callers load the
 * branch, load one employee's absences and load period absences as a list, and read them back as
 * an enumerable.
 */
using System;
using System.Collections.Generic;
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;

namespace GestaoMetas.Views.Parametrizacao.Filial.Ausencias
{
    public interface IAusenciasFuncionarioView : IViewDialogBase
    {
        event EventHandler AlterouPeriodoEvent;
        event EventHandler SelecionouFuncionarioEvent;
        event EventHandler DefinirAusenciaEmLoteEvent;
        event EventHandler DefinirAusenciasEvent;

        DateTime DataInicial { get; set; }
        DateTime DataFinal { get; set; }
        FuncionarioFilialViewModel FuncionarioSelecionado { get; }
        void CarregarRegistro(FilialViewModel filial);
        void CarregarAusenciasFuncionario(FuncionarioFilialViewModel funcionario, IEnumerable<AusenciaFuncionarioViewModel> ausencias);
        void CarregarAusenciasPeriodo(List<AusenciaPeriodoViewModel> ausencias);
        /// <summary>
        /// Counterpart of CarregarAusenciasPeriodo: that method takes a List, while this one
        /// returns an IEnumerable of the same view model type.
        /// </summary>
        IEnumerable<AusenciaPeriodoViewModel> ObterAusenciasPeriodos();
        void RefreshDataSource();
    }
}
