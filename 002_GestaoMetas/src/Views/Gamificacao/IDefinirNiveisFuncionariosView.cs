/*
 * Describes a modal screen into which a FilialViewModel, AgrupamentoProdutoViewModel options and
 * NivelAgrupamentoFuncionarioViewModel rows wrapped in Selecionavel are loaded through its
 * Carregar methods. Choices flow back out through the selected-item properties and the raised
 * events, and the period bounds are exposed as settable dates.
 */
using System;
using System.Collections.Generic;
using GestaoMetas.Models;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.NivelFuncionario;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Gamificacao
{
    public interface IDefinirNiveisFuncionariosView : IViewDialogBase
    {
        /// <summary>
        /// InicioPerido and TerminoPeriodo are settable, so controlling code can write the period
        /// as well as read it.
        /// </summary>
        DateTime InicioPerido { get; set; }
        DateTime TerminoPeriodo { get; set; }

        event EventHandler NivelFuncionarioAlteradoEvent;
        event EventHandler ListarNiveisAgrupamentoFuncionarioEvent;
        event EventHandler SelecionouAgrupamentoProdutoEvent;
        event EventHandler AbrindoFormularioEvent;
        event EventHandler FechandoFormularioEvent;

        List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>> NiveisAgrupamentosFuncionario { get; }
        NivelAgrupamentoFuncionarioViewModel NivelAgrupamentoFuncionarioSelecionado { get; }
        List<AgrupamentoProdutoViewModel> AgrupamentosProdutos { get; }
        AgrupamentoProdutoViewModel AgrupamentoProdutoSelecionado { get; }

        void CarregarAgrupamentosProdutos(List<AgrupamentoProdutoViewModel> agrupamentos);
        void CarregarRegistro(FilialViewModel filial);
        void CarregarNiveisDisponiveis(IEnumerable<GamificacaoViewModel> niveisDisponiveis);
        void CarregarNiveisFuncionario(List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>> niveisFuncionario);
        void RefreshDataSource();
        /// <summary>
        /// A bare call through this interface passes true for estaCarregando; any other state needs
        /// an explicit false.
        /// </summary>
        void AguardandoRespostaNiveis(bool estaCarregando = true);
        void ShowAwait();
        void CloseAwait();
    }
}
