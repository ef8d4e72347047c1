/*
 * Describes a modal projection screen. It shows a list of ProjecaoMetaViewModel wrapped in
 * Selecionavel over a DataInicial–DataTermino range, filled through CarregarVendas. It has events
 * for loading sales, percentage and value edits and saving, plus methods to lock and unlock date
 * selection.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Projecao;
using System;
using System.Collections.Generic;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public interface IProjecaoMetaView : IViewDialogBase
    {
        List<Selecionavel<ProjecaoMetaViewModel>> Projecoes { get; set; }
        ProjecaoMetaViewModel ProjecaoSelecionada { get; set; }
        DateTime DataInicial { get; set; }
        DateTime DataTermino { get; set; }
        /// <summary>
        /// ConsiderarFuncionariosMeta and Periodos are settable, so controlling code can preset
        /// them.
        /// </summary>
        bool ConsiderarFuncionariosMeta { get; set; }
        IEnumerable<PeriodoProjecaoViewModel> Periodos { get; set; }

        event EventHandler ObterVendasEvent;
        event EventHandler AlterouPercentualEvent;
        event EventHandler AlterouValorMetaEvent;
        event EventHandler SalvarClickEvent;

        void CarregarVendas(IEnumerable<Selecionavel<ProjecaoMetaViewModel>> projecoes);
        void HideLoadingPanel();
        void ShowLoadingPanel();
        void TravarSelecaoData();
        void DestravarSelecaoData();
    }
}
