/*
 * A list of gamification records with a second grid for the focused record's levels. A change of
 * focus refreshes the levels grid and the Edit button, then raises
 * SelecionouGamificacaoClickEvent. Edit, from the button or a double-click, is raised only when a
 * record is focused. The Refresh button is disabled while data is loading.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Gamificacao;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Parametrizacao.Filial
{
    public partial class GamificacaoView : XtraForm, IGamificacaoView
    {
        public event EventHandler AtualizarClickEvent;
        public event EventHandler NovoNivelClickEvent;
        public event EventHandler EditarNivelClickEvent;
        public event EventHandler SelecionouGamificacaoClickEvent;

        public GamificacaoViewModel GamificacaoSelecionada => GamificacoesGridView.GetFocusedRow() as GamificacaoViewModel;

        public GamificacaoView()
        {
            InitializeComponent();
            MapearEventos();
        }

        private void MapearEventos()
        {
            AtualizarBarButtonItem.ItemClick += (s, e) => AtualizarClickEvent?.Invoke(s, e);
            NovoBarButtonItem.ItemClick += (s, e) => NovoNivelClickEvent?.Invoke(s, e);
            EditarBarButtonItem.ItemClick += (s, e) => EditarGamificacaoSelecionada(s, e);
            GamificacoesGridView.DoubleClick += (s, e) => EditarGamificacaoSelecionada(s, e);
            GamificacoesGridView.FocusedRowChanged += GamificacoesGridView_FocusedRowChanged;
        }

        private void EditarGamificacaoSelecionada(object sender, EventArgs e)
        {
            // A double-click on an empty grid, or an Edit with nothing focused, raises nothing.
            if (GamificacaoSelecionada == null)
                return;

            EditarNivelClickEvent?.Invoke(sender, e);
        }

        private void GamificacoesGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The levels grid is updated before the event, so handlers see it already showing the
            // new record.
            ExibirNiveisDaGamificacaoSelecionada();
            SelecionouGamificacaoClickEvent?.Invoke(sender, e);
        }

        private void ExibirNiveisDaGamificacaoSelecionada()
        {
            var gamificacao = GamificacaoSelecionada;
            // With no record focused, the levels grid shows an empty list.
            NiveisGridControl.DataSource = gamificacao?.NiveisFuncionarios ?? new List<NivelFuncionarioViewModel>();
            NiveisGridControl.RefreshDataSource();
            EditarBarButtonItem.Enabled = gamificacao != null;
        }

        public void PopularGrid(SearchResultsViewModel<GamificacaoViewModel> pesquisaGamificacoes)
        {
            GamificacoesGridControl.DataSource = pesquisaGamificacoes?.Data ?? new List<GamificacaoViewModel>();
            GamificacoesGridControl.RefreshDataSource();
            // After a reload the focus may be on a new row or on none, so the levels and the Edit
            // button are brought up to date.
            ExibirNiveisDaGamificacaoSelecionada();
        }

        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            if (estaAguardandoResposta)
                GamificacoesGridView.ShowLoadingPanel();
            else
                GamificacoesGridView.HideLoadingPanel();

            // Blocks a second refresh while one is loading.
            AtualizarBarButtonItem.Enabled = !estaAguardandoResposta;
        }
    }
}
