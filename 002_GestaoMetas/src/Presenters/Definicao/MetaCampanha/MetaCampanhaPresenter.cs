/*
 * Drives the campaign-goal list screen. It presets a filter dialog, subscribes to the list view's
 * buttons and turns each click into a dialog or a query. Creating, editing and cloning all go
 * through the general campaign presenter, and the list is reloaded whenever that dialog returns
 * OK. Every reload builds its query from the current values held by the filter view. That view is
 * therefore the shared state that carries the criteria between the filter dialog, the branch
 * picker and each search.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Models.Queries;
using GestaoMetas.Presenters.Metas.Campanha;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Services.MetasCampanha;
using GestaoMetas.Views;
using GestaoMetas.Views.Metas.Campanha;

namespace GestaoMetas.Presenters.Definicao.MetaCampanha
{
    public class MetaCampanhaPresenter : IPresenter
    {
        private readonly IMetaCampanhaView _metaCampanhaView;
        private readonly MetaCampanhaGeralPresenter _metaCampanhaGeralPresenter;
        private readonly IMetaCampanhaService _metaCampanhaService;
        private readonly IFiltroCampanhasView _filtroCampanhasView;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;

        public IViewBase View => _metaCampanhaView;
        /// <summary>
        /// Titulo passes straight through to the view's Text, so setting it in the constructor sets
        /// the window caption.
        /// </summary>
        public string Titulo
        {
            get => _metaCampanhaView.Text;
            set => _metaCampanhaView.Text = value;
        }

        public MetaCampanhaPresenter(IMetaCampanhaView view,
            MetaCampanhaGeralPresenter metaCampanhaGeralPresenter,
            IMetaCampanhaService metaCampanhaService,
            IFiltroCampanhasView filtroCampanhasView,
            ISelecaoRegistrosService selecaoRegistrosService)
        {
            _metaCampanhaView = view;
            _metaCampanhaService = metaCampanhaService;
            _metaCampanhaGeralPresenter = metaCampanhaGeralPresenter;
            _filtroCampanhasView = filtroCampanhasView;
            Titulo = "Metas de Campanha";
            // The filters are preset before any event can fire, so the first Filtrar or Atualizar
            // search already uses these defaults.
            InicializarFiltros();
            MapearEventosDaView();
            // The service is stored after the events are wired, which is still in time: the field
            // is only read inside the branch-picker click handler, and that handler cannot fire
            // while the constructor runs.
            _selecaoRegistrosService = selecaoRegistrosService;
        }

        private void InicializarFiltros()
        {
            // The defaults are active goals only, every grouping and goal type, and no branch
            // chosen.
            _filtroCampanhasView.Situacao = MetaCampanhaQuery.SituacaoMetaCampanhaQuery.Ativa;
            _filtroCampanhasView.TipoAgrupamento = MetaCampanhaQuery.TipoAgrupamentoProdutosCampanhaQuery.Todos;
            _filtroCampanhasView.TipoMeta = MetaCampanhaQuery.TipoMetaCampanhaQuery.Todas;
            _filtroCampanhasView.Filial = "";
            _filtroCampanhasView.FilialId = 0;

            // The date window spans two months on either side of today. AddMonths clamps the day,
            // so a day 31 lands on the last day of a shorter month.
            _filtroCampanhasView.Inicio = DateTime.Today.AddMonths(-2);
            _filtroCampanhasView.Termino = DateTime.Today.AddMonths(2);
        }

        private void MapearEventosDaView()
        {
            // Each async lambda adapts a Task-returning handler to the void event signature.
            // Awaiting inside it resumes the handler's continuation on the UI thread's context.
            _metaCampanhaView.NovaMetaVendasProdutosVencendoClickEvent += async (s, e) => await NovaMetaVendasProdutosVencendoClickEvent(s, e);
            _metaCampanhaView.NovaMetaRupturaClickEvent += async (s, e) => await NovaMetaRupturaClickEvent(s, e);
            _metaCampanhaView.NovaMetaUnidadesVendidasClickEvent += async (s, e) => await NovaMetaUnidadesVendidasClickEvent(s, e);
            _metaCampanhaView.NovaMetaUnidadesVendaClickEvent += async (s, e) => await NovaMetaUnidadesVendaClickEvent(s, e);
            _metaCampanhaView.NovaMetaMediaUnidadesVendidasClickEvent += async (s, e) => await NovaMetaMediaUnidadesVendidasClickEvent(s, e);
            _metaCampanhaView.NovaMetaLucroBrutoClickevent += async (s, e) => await NovaMetaLucroBrutoClickevent(s, e);
            _metaCampanhaView.EditarClickEvent += async (s, e) => await MetaCampanhaView_EditarClickEvent(s, e);
            _metaCampanhaView.FiltrarClickEvent += async (s, e) => await _metaCampanhaView_FiltrarClickEvent(s, e);
            _metaCampanhaView.AtualizarClickEvent += async (s, e) => await MetaCampanhaView_AtualizarClickEvent(s, e);
            _metaCampanhaView.ClonarMetaClickEvent += async (s, e) => await MetaCampanhaView_ClonarMetaClickEvent(s, e);
            // The branch picker is synchronous, so it subscribes directly without a wrapper.
            _filtroCampanhasView.SelecionarFilialClickEvent += _filtroCampanhasView_SelecionarFilialClickEvent;
        }

        private async Task MetaCampanhaView_ClonarMetaClickEvent(object s, EventArgs e)
        {
            // Clicking with no row selected does nothing.
            var metaSelecionada = _metaCampanhaView.MetaSelecionada;
            if (metaSelecionada == null)
                return;

            // The copy takes the source's dates, description, grouping, bands, items, situation
            // and type.
            var novaMeta = new MetaCampanhaViewModel
            {
                DataInicio = metaSelecionada.DataInicio,
                DataTermino = metaSelecionada.DataTermino,
                Descricao = metaSelecionada.Descricao,
                TipoAgrupamento = metaSelecionada.TipoAgrupamento,
                Faixas = metaSelecionada.Faixas,
                Itens = metaSelecionada.Itens,
                Situacao = metaSelecionada.Situacao,
                Tipo = metaSelecionada.Tipo
            };

            // The lucro bruto calculation mode is only carried over when the source is a
            // gross-profit goal.
            if (metaSelecionada.Tipo == TipoMetaCampanha.LucroBruto)
                novaMeta.TipoCalculoLucroBruto = metaSelecionada.TipoCalculoLucroBruto;

            // ClonarMetaCampanha returns synchronously, and the list reloads only when its dialog
            // ends with OK.
            if (_metaCampanhaGeralPresenter.ClonarMetaCampanha(novaMeta) == DialogResult.OK)
                await CarregarMetasDeCampanhaDaApi();
        }

        private void _filtroCampanhasView_SelecionarFilialClickEvent(object sender, EventArgs e)
        {
            // Only the first returned record is used. FirstOrDefault yields null when nothing
            // comes back, and the filter is then left unchanged.
            var selecionada = _selecaoRegistrosService.ObterRegistros("filial", "id", "nome_razao", 100, "", false)
                .FirstOrDefault();

            if (selecionada == null)
                return;

            _filtroCampanhasView.Filial = selecionada.Descricao;
            // int.Parse throws a FormatException if the picked Id is not a plain integer; by then
            // the branch name has already been written to the filter.
            _filtroCampanhasView.FilialId = int.Parse(selecionada.Id);
        }

        private async Task _metaCampanhaView_FiltrarClickEvent(object sender, EventArgs e)
        {
            // Any dialog result other than Cancel triggers a search with the values now in the
            // filter view.
            if (_filtroCampanhasView.ShowDialog() == DialogResult.Cancel)
                return;

            await CarregarMetasDeCampanhaDaApi();
        }

        private async Task MetaCampanhaView_AtualizarClickEvent(object sender, EventArgs e)
        {
            await CarregarMetasDeCampanhaDaApi();
        }

        private async Task MetaCampanhaView_EditarClickEvent(object sender, EventArgs e)
        {
            var metaSelecionada = _metaCampanhaView.MetaSelecionada;
            if (metaSelecionada == null)
                return;

            // The edit dialog receives the selected row's own model instance, and the list reloads
            // only on OK.
            if(await _metaCampanhaGeralPresenter.EditarMetaCampanhaGeral(metaSelecionada) == DialogResult.OK)
                await CarregarMetasDeCampanhaDaApi();
        }

        private async Task NovaMetaUnidadesVendaClickEvent(object sender, EventArgs e)
        {
            // This handler creates a UnidadesVendidas goal, while the similarly named handler
            // below creates a TicketMedio goal; each button's goal type is fixed in these one-line
            // handlers.
            await NovaCampanha(TipoMetaCampanha.UnidadesVendidas);
        }

        private async Task NovaMetaUnidadesVendidasClickEvent(object sender, EventArgs e)
        {
            await NovaCampanha(TipoMetaCampanha.TicketMedio);
        }

        private async Task NovaMetaRupturaClickEvent(object sender, EventArgs e)
        {
            await NovaCampanha(TipoMetaCampanha.RupturaEstoque);
        }

        private async Task NovaMetaVendasProdutosVencendoClickEvent(object sender, EventArgs e)
        {
            await NovaCampanha(TipoMetaCampanha.VendaProdutosVencimento);
        }

        private async Task NovaMetaMediaUnidadesVendidasClickEvent(object sender, EventArgs e)
        {
            await NovaCampanha(TipoMetaCampanha.MediaUnidadesVendidas);
            
        }
        
        private async Task NovaMetaLucroBrutoClickevent(object sender, EventArgs e)
        {
            await NovaCampanha(TipoMetaCampanha.LucroBruto);
        }

        private async Task NovaCampanha(TipoMetaCampanha tipo)
        {
            // Each new goal starts today at midnight local time, ends tomorrow, is active and has
            // an empty employee list. Only the type differs between buttons.
            var resultado = await _metaCampanhaGeralPresenter.EditarMetaCampanhaGeral(new MetaCampanhaViewModel
            {
                DataInicio = DateTime.Now.Date,
                DataTermino = DateTime.Now.Date.AddDays(1),
                Funcionarios = new BindingList<FuncionarioCampanhaViewModel>(),
                Tipo = tipo,
                Situacao = SituacaoMetaCampanha.Ativa
            });

            if (resultado == DialogResult.OK)
                await CarregarMetasDeCampanhaDaApi();
        }

        private async Task CarregarMetasDeCampanhaDaApi()
        {
            // The view stays in its waiting state while the request runs and is released before
            // the result is inspected.
            _metaCampanhaView.AguardandoResposta(true);
            var campanhasRetornadas = await  _metaCampanhaService.Pesquisar(new MetaCampanhaQuery
            {
                FilialId = _filtroCampanhasView.FilialId,
                Inicio = _filtroCampanhasView.Inicio,
                Termino = _filtroCampanhasView.Termino,
                Situacao = _filtroCampanhasView.Situacao,
                TipoAgrupamento = _filtroCampanhasView.TipoAgrupamento,
                TipoMeta = _filtroCampanhasView.TipoMeta
            });
            _metaCampanhaView.AguardandoResposta(false);

            // A null result leaves the grid showing its previous contents, while an empty result
            // still repopulates it.
            if (campanhasRetornadas == null)
                return;

            _metaCampanhaView.PopularGrid(campanhasRetornadas);
        }
    }
}
