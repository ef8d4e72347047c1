/*
 * Extends IViewDialogEdit for editing a MetaCampanhaViewModel. The view raises events to pick a
 * FilialViewModel, to select or remove product items and employees, to add or remove faixas, and
 * to edit a faixa's payment. Its selected-item properties tell handlers which row an action
 * concerns.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Campanha;
using System;

namespace GestaoMetas.Views.Metas.Campanha
{
    public interface IEditarMetaCampanhaGeralView : IViewDialogEdit
    {
        event EventHandler SalvarClickEvent;
        event EventHandler FechandoFormularioEvent;
        event EventHandler SelecionarFilialClickEvent;
        event EventHandler RemoveRegistrosKeyDownEvent;
        event EventHandler SelecionarRegistrosClickEvent;
        event EventHandler RemoverFuncionarioKeyDownEvent;
        event EventHandler SelecionarFuncionariosClickEvent;
        event EventHandler EditarPagamentoDoubleClickEvent;
        event EventHandler AdicionarFaixaClickEvent;
        event EventHandler RemoverFaixaKeyDownEvent;

        /// <summary>
        /// MetaCampanha is read-only here; its content enters through CarregarMetaCampanha.
        /// </summary>
        MetaCampanhaViewModel MetaCampanha { get; }
        FilialViewModel FilialSelecionada { get; }
        MetaCampanhaFaixaViewModel FaixaSelecionada { get; }
        FuncionarioCampanhaViewModel FuncionarioSelecionado { get; }
        ItemAgrupamentoCampanha ItemCampanhaSelecionado { get; }

        /// <summary>
        /// The faixa, bonus and gross-profit settings are exposed as settable scalars, with payment
        /// and calculation types held as strings, so controlling code reads and writes them
        /// directly.
        /// </summary>
        bool DisableMetaInicialTextEditCustom { get; set; }
        decimal FaixaValorFinal { get; set; }
        decimal FaixaValorInicial { get; set; }
        string FaixaTipoPagamento { get; set; }
        decimal FaixaValorPagamento { get; set; }
        string BonusTipoPagamento { get; set; }
        decimal BonusValorPagamento { get; set; }
        string TipoCalculoLucroBruto { get; set; }

        void CarregarMetaCampanha(MetaCampanhaViewModel metaCampanhaViewModel);
        void CarregarDadosFilial(FilialViewModel filialViewModel);
        void AguardandoResposta(bool estaAguardandoResposta);
        void MetaFinalTextEditCustomFocus();
        void MetaInicialTextEditCustomFocus();
        void RefreshDataSource();
        void LimparDadosFilial();
    }
}
