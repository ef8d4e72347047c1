/*
 * Declares the dialog that manages a branch's employees and manager. The view raises add and
 * remove events for each. Callers load the branch and manager, refresh the grid, toggle edit mode
 * and show wait indicators.
 */
using GestaoMetas.Models;
using System;

namespace GestaoMetas.Views.Parametrizacao.Filial.Funcionarios
{
    public interface IFilialFuncionariosView : IViewDialogBase
    {
        event EventHandler AdicionarFuncionarioEvent;
        event EventHandler RemoverFuncionarioEvent;
        event EventHandler SelecionarGerenteEvent;
        event EventHandler RemoverGerenteEvent;

        void CarregarRegistro(FilialViewModel filial);
        void AtualizarGridFuncionarios();
        void HabilitarModoEdicao(bool permitirEditar);
        void CarregarGerente(GerenteFilialViewModel gerente);
        void ShowAwait();
        void CloseAwait();
        void ShowAwaitGerente();
    }
}
