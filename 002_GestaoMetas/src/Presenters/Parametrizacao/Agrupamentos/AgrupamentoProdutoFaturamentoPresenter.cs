/*
 * Presents the list of billing product groupings and drives the dialog that creates or edits one.
 * The constructor loads the list from the API and subscribes once to the edit dialog's add,
 * remove, close and save events. Novo and Editar load a record into that single dialog and show it
 * modally. The user adds items through one of four search services chosen by the grouping's type,
 * or removes checked items, all in memory. Save validates the record, then updates or registers it
 * and, on success, closes the dialog and reloads the list.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Services.AgrupamentoProduto;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Pesquisas;
using GestaoMetas.Views.Parametrizacao.Agrupamentos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Parametrizacao.Agrupamentos
{
    /// <summary>
    /// Inherits the list screen behaviour; the inherited _view is the grid that
    /// CarregarAgrupamentosDaApi fills, while _editarAgrupamentoProdutoView is the separate edit
    /// dialog.
    /// </summary>
    public class AgrupamentoProdutoFaturamentoPresenter : RegistrosGenericosPresenter<AgrupamentoProdutoViewModel>
    {
        /// <summary>
        /// One dialog instance serves both Novo and Editar, so its event handlers are attached once
        /// and each call only swaps the record loaded into it.
        /// </summary>
        private readonly IEditarAgrupamentoProdutoView _editarAgrupamentoProdutoView;
        private readonly IAgrupamentosProdutosFaturamentoService _agrupamentosProdutosService;
        private readonly INotificacaoService _notificacaoService;
        /// <summary>
        /// Each of these four search services matches one TipoAgrupamentoProduto value and supplies
        /// the records that can become items of a grouping of that type.
        /// </summary>
        private readonly IGrupoPrincipalPesquisaService _grupoPrincipalPesquisaService;
        private readonly IProdutoPesquisaService _produtoPesquisaService;
        private readonly ISubgrupoPesquisaService _subgrupoPesquisaService;
        private readonly ICategoriaPesquisaService _categoriaPesquisaService;
        private readonly ILaboratoriosPesquisaService _laboratorioPesquisaService;

        public AgrupamentoProdutoFaturamentoPresenter
        (IEditarAgrupamentoProdutoView agrupamentoProdutoView,
         IAgrupamentosProdutosFaturamentoService agrupamentosProdutosService,
         INotificacaoService notificacaoService,
         IGrupoPrincipalPesquisaService grupoPrincipalPesquisaService,
         IProdutoPesquisaService produtoPesquisaService,
         ISubgrupoPesquisaService subgrupoPesquisaService,
         ICategoriaPesquisaService categoriaPesquisaService,
         ILaboratoriosPesquisaService laboratorioPesquisaService) : base("EditarAgrupamentoProdutoView")
        {
            Titulo = "Agrupamento de Produtos de Faturamento";
            _editarAgrupamentoProdutoView = agrupamentoProdutoView;
            _agrupamentosProdutosService = agrupamentosProdutosService;
            _notificacaoService = notificacaoService;

            // The list load starts before the search service fields are assigned, which works
            // because loading uses only the grouping service and the view.
            DesativarBotaoRemover();
            // CarregarAgrupamentosDaApi is async void, so the constructor continues once the load
            // reaches its first await and does not wait for the grid to fill.
            CarregarAgrupamentosDaApi();
            // The handlers read the search service fields only when the user acts in the dialog,
            // by which time the lines below have assigned them.
            MapearEventosDaView();

            _grupoPrincipalPesquisaService = grupoPrincipalPesquisaService;
            _produtoPesquisaService = produtoPesquisaService;
            _laboratorioPesquisaService = laboratorioPesquisaService;
            _subgrupoPesquisaService = subgrupoPesquisaService;            
            _categoriaPesquisaService = categoriaPesquisaService;
        }

        #region Work
        private void MapearEventosDaView()
        {            
            _editarAgrupamentoProdutoView.AdicionarItensClickEvent += EditarAgrupamentoProdutoView_AdicionarItensClickEvent;
            _editarAgrupamentoProdutoView.RemoverItensClickEvent += EditarAgrupamentoProdutoView_RemoverItensClickEvent;
            _editarAgrupamentoProdutoView.FechandoFormularioEvent += EditarAgrupamentoProdutoView_FechandoFormularioEvent;
            _editarAgrupamentoProdutoView.SalvarClickEvent += EditarAgrupamentoProdutoView_SalvarClickEvent;
        }
        
        /// <summary>
        /// Does nothing when no record is loaded into the dialog.
        /// </summary>
        private void EditarAgrupamentoProdutoView_AdicionarItensClickEvent(object sender, EventArgs e)
        {
            if (_editarAgrupamentoProdutoView.AgrupamentoProduto == null)
                return;

            // A type not listed here, if one exists, falls through without adding anything.
            switch (_editarAgrupamentoProdutoView.AgrupamentoProduto.Tipo)
            {
                case TipoAgrupamentoProduto.ProdutoCategoria:
                    AdicionarItensCategoria();
                    break;
                case TipoAgrupamentoProduto.GrupoPrincipal:
                    AdicionarItensGrupoPrincipal();
                    break;
                case TipoAgrupamentoProduto.ProdutoSubgrupo:
                    AdicionarItensSubgrupo();
                    break;
                case TipoAgrupamentoProduto.ProdutoLaboratorio:
                    AdicionarItensLaboratorio();
                    break;
            }
        }

        /// <summary>
        /// Only one of these four methods runs per click, and all four share the same steps.
        /// </summary>
        private void AdicionarItensCategoria()
        {            
            // The ReferenciaIds of the items already in the grouping are passed as selected ids,
            // and the query carries the grouping's own Id and NaoListarJaAgrupados = true.
            _categoriaPesquisaService.InformarIdsSelecionados(_editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Select(s => s.ReferenciaId));
            _categoriaPesquisaService.Query.AgrupamentoProdutoId = _editarAgrupamentoProdutoView.AgrupamentoProduto.Id;
            _categoriaPesquisaService.Query.NaoListarJaAgrupados = true;
            _categoriaPesquisaService.MultiSelect = true;
            // A null or empty result, such as a cancelled search, leaves the items unchanged and
            // skips the refresh.
            var categorias = _categoriaPesquisaService.ObterRegistros();
            
            if (categorias == null || !categorias.Any())
                return;
            foreach (var categoria in categorias)
            {
                // Each chosen record becomes a new item with Id 0, while its own Id and
                // ReferenciaIntegracaoId are copied into the Referencia fields. For example,
                // choosing categories 7 and 9 adds two items with ReferenciaId 7 and 9.
                _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Add(new ItemAgrupamentoProdutoViewModel
                {
                    Descricao = categoria.Descricao,
                    Id = 0,
                    ReferenciaId = categoria.Id,
                    ReferenciaIntegracaoId = categoria.ReferenciaIntegracaoId
                });
            }
            // The grid is refreshed only after the whole batch is added, so it redraws once per
            // search rather than once per item.
            _editarAgrupamentoProdutoView.RefreshDataSource();
        }

        /// <summary>
        /// Same steps as AdicionarItensCategoria, using the subgroup search service.
        /// </summary>
        private void AdicionarItensSubgrupo()
        {            
            _subgrupoPesquisaService.InformarIdsSelecionados(_editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Select(s => s.ReferenciaId));
            _subgrupoPesquisaService.Query.AgrupamentoProdutoId = _editarAgrupamentoProdutoView.AgrupamentoProduto.Id;
            _subgrupoPesquisaService.Query.NaoListarJaAgrupados = true;
            _subgrupoPesquisaService.MultiSelect = true;
            var subgrupos = _subgrupoPesquisaService.ObterRegistros();

            if (subgrupos == null || !subgrupos.Any())
                return;
            foreach (var subgrupo in subgrupos)
            {
                _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Add(new ItemAgrupamentoProdutoViewModel
                {
                    Descricao = subgrupo.Descricao,
                    Id = 0,
                    ReferenciaId = subgrupo.Id,
                    ReferenciaIntegracaoId = subgrupo.ReferenciaIntegracaoId
                });
            }
            _editarAgrupamentoProdutoView.RefreshDataSource();
        }

        /// <summary>
        /// Same steps as AdicionarItensCategoria, using the main group search service; this is the
        /// type a new grouping starts with in Novo.
        /// </summary>
        private void AdicionarItensGrupoPrincipal()
        {            
            _grupoPrincipalPesquisaService.InformarIdsSelecionados(_editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Select(s => s.ReferenciaId));
            _grupoPrincipalPesquisaService.Query.AgrupamentoProdutoId = _editarAgrupamentoProdutoView.AgrupamentoProduto.Id;
            _grupoPrincipalPesquisaService.Query.NaoListarJaAgrupados = true;
            _grupoPrincipalPesquisaService.MultiSelect = true;
            var gruposPrincipais = _grupoPrincipalPesquisaService.ObterRegistros();

            if (gruposPrincipais == null || !gruposPrincipais.Any())
                return;
            foreach (var grupo in gruposPrincipais)
            {
                _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Add(new ItemAgrupamentoProdutoViewModel
                {
                    Descricao = grupo.Descricao,
                    Id = 0,
                    ReferenciaId = grupo.Id,
                    ReferenciaIntegracaoId = grupo.ReferenciaIntegracaoId
                });
            }
            _editarAgrupamentoProdutoView.RefreshDataSource();
        }

        /// <summary>
        /// Same steps as AdicionarItensCategoria, using the laboratory search service.
        /// </summary>
        private void AdicionarItensLaboratorio()
        {            
            _laboratorioPesquisaService.InformarIdsSelecionados(_editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Select(s => s.ReferenciaId));
            _laboratorioPesquisaService.Query.AgrupamentoProdutoId = _editarAgrupamentoProdutoView.AgrupamentoProduto.Id;
            _laboratorioPesquisaService.Query.NaoListarJaAgrupados = true;
            _laboratorioPesquisaService.MultiSelect = true;
            var laboratorios = _laboratorioPesquisaService.ObterRegistros();

            if (laboratorios == null || !laboratorios.Any())
                return;
            foreach (var laboratorio in laboratorios)
            {
                _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Add(new ItemAgrupamentoProdutoViewModel
                {
                    Descricao = laboratorio.Descricao,
                    Id = 0,
                    ReferenciaId = laboratorio.Id,
                    ReferenciaIntegracaoId = laboratorio.ReferenciaIntegracaoId
                });
            }
            _editarAgrupamentoProdutoView.RefreshDataSource();
        }

        /// <summary>
        /// Removes the checked items from the in-memory record only; nothing is sent to the API
        /// until Save.
        /// </summary>
        private void EditarAgrupamentoProdutoView_RemoverItensClickEvent(object sender, EventArgs e)
        {
            // With nothing checked, the user gets an information message and neither the question
            // nor the removal runs.
            if (!_editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Where(r => r.Selecionado).Any())
            {
                _notificacaoService.ShowInformation("Selecione os ítens do agrupamento para realizar a remoção!", "Gestão de Metas");
                return;
            }

            if (_notificacaoService.ShowQuestion("Deseja remover os ítens selecionados do agrupamento?", "Gestão de Metas", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // ToList takes a snapshot of the checked items first, because removing from a standard
            // collection while a Where over it is still being enumerated throws
            // InvalidOperationException.
            foreach (ItemAgrupamentoProdutoViewModel item in _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Where(f => f.Selecionado).ToList())
            {
                _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Remove(item);
            }

            _editarAgrupamentoProdutoView.RefreshDataSource();
        }

        /// <summary>
        /// Receives the dialog's closing arguments; the cast assumes the view always raises this
        /// event with FormClosingEventArgs.
        /// </summary>
        private void EditarAgrupamentoProdutoView_FechandoFormularioEvent(object sender, EventArgs e)
        {            
            var evento = ((FormClosingEventArgs)e);

            // A record without pending changes closes without a prompt.
            if (_editarAgrupamentoProdutoView.IsChanged)
            {
                if (_notificacaoService
                    .ShowQuestion("O agrupamento de produto não foi salvo! Deseja fechar a janela sem salvar as alterações?", "Gestão de Metas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Answering Yes reverts the edits with UndoChanges, so a record passed in from
                    // the grid by Editar does not stay modified after the dialog closes unsaved.
                    _editarAgrupamentoProdutoView.UndoChanges();
                }
                else
                {
                    // Answering No sets Cancel, which keeps the dialog open with the edits intact.
                    evento.Cancel = true;
                    return;
                }
            }
        }

        private async void EditarAgrupamentoProdutoView_SalvarClickEvent(object sender, EventArgs e)
        {
            // A grouping may have zero items only when its Situacao is Inativo. For example, zero
            // items with Ativo shows the error and returns, while zero items with Inativo passes
            // this check.
            if (_editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Count <= 0 && _editarAgrupamentoProdutoView.AgrupamentoProduto.Situacao != SituacaoAgrupamentoProduto.Inativo)
            {
                _notificacaoService.ShowError("É necessário inserir pelo menos 1 item no agrupamento.", "Gestão de Metas");
                return;
            }

            // The description is checked on the mapped input model, not on the view model, so an
            // empty Descricao is caught after mapping.
            var inputModel = GestaoMetas.Models.API.Mappings.AgrupamentoProdutoMapping.ParaInputModel(_editarAgrupamentoProdutoView.AgrupamentoProduto);
            if (string.IsNullOrEmpty(inputModel.Descricao))
            {
                _notificacaoService.ShowWarning("É necessário preencher o campo de descrição.", "Gestão de Metas");
                return;
            }

            AgrupamentoProdutoViewModel response;

            // The wait state is turned on before the API call, and every exit after this point
            // must turn it off again, as the Inativo branch below does.
            _editarAgrupamentoProdutoView.AguardandoResposta(true);

            // A record with an Id above 0 is updated; Novo loads a record with the default Id of
            // 0, which takes the register branch.
            if (_editarAgrupamentoProdutoView.AgrupamentoProduto.Id > 0)
            {
                response = await _agrupamentosProdutosService.Atualizar(inputModel);
            }
            else
            {
                // A new registration is sent as a separate input model built from the type,
                // description, situation and items of the mapped one.
                AtribuidoAgrupamentoInputModel agrupamentoProdutoInputModel = new AtribuidoAgrupamentoInputModel
                {
                    TipoAgrupamento = inputModel.TipoAgrupamento,
                    Descricao = inputModel.Descricao,
                    Situacao = inputModel.Situacao,
                    Itens = inputModel.Itens
                };

                // A new grouping cannot be saved as Inativo, so a new record with zero items never
                // reaches the API: it passes the item check above only when Inativo and is then
                // stopped here.
                if(agrupamentoProdutoInputModel.Situacao == SituacaoAgrupamentoProduto.Inativo)
                {
                    _notificacaoService.ShowWarning("Não é possível registrar um novo agrupamento de produtos com a situação Inativo", "Gestão de Metas");
                    _editarAgrupamentoProdutoView.AguardandoResposta(false);
                    return;
                }

                response = await _agrupamentosProdutosService.Registrar(agrupamentoProdutoInputModel);
            }

            _editarAgrupamentoProdutoView.AguardandoResposta(false);

            // A null response leaves the dialog open with the edits still pending, so the user can
            // retry or cancel.
            if (response == null)
                return;

            // ConfirmChanges comes before Close because the closing handler prompts whenever
            // IsChanged is true.
            _editarAgrupamentoProdutoView.ConfirmChanges();
            _editarAgrupamentoProdutoView.Close();

            // The list is reloaded from the API instead of patching the grid with the response.
            Atualizar();
        }

        /// <summary>
        /// Shared by the constructor and Atualizar; being async void, any caller continues before
        /// the data arrives.
        /// </summary>
        private async void CarregarAgrupamentosDaApi()
        {
            _view.AguardandoResposta(true);

            SearchResultsViewModel<AgrupamentoProdutoViewModel> agrupamentosProdutos = await _agrupamentosProdutosService.ObterListaDeAgrupamentos();

            // The wait state is cleared before the null check, so it is turned off on the failure
            // path too.
            _view.AguardandoResposta(false);

            if (agrupamentosProdutos == null)
            {
                // A null result is reported as an error and the grid keeps whatever it showed
                // before.
                _notificacaoService.ShowError("Não foi possível obter a lista de agrupamentos.", "Gestão de Metas");
                return;
            }

            _view.PopularGrid(agrupamentosProdutos.Data);
        }
        #endregion

        #region Overrides Methods
        public override void Atualizar()
        {
            CarregarAgrupamentosDaApi();
        }

        /// <summary>
        /// A new grouping starts as Ativo with the GrupoPrincipal type, so the first add uses the
        /// main group search.
        /// </summary>
        public override void Novo()
        {
            _editarAgrupamentoProdutoView.Text = "Novo Agrupamento de Produtos";
            _editarAgrupamentoProdutoView.CarregarRegistro(new AgrupamentoProdutoViewModel { Situacao = SituacaoAgrupamentoProduto.Ativo, Tipo = TipoAgrupamentoProduto.GrupoPrincipal });
            _editarAgrupamentoProdutoView.ShowDialog();
        }

        /// <summary>
        /// The dialog works on the registro object passed in rather than a copy made here, and
        /// relies on UndoChanges when closing without saving.
        /// </summary>
        public override void Editar(AgrupamentoProdutoViewModel registro)
        {
            _editarAgrupamentoProdutoView.Text = "Editar Agrupamento de Produtos";
            _editarAgrupamentoProdutoView.CarregarRegistro(registro);
            _editarAgrupamentoProdutoView.ShowDialog();
        }

        public override void Remover(AgrupamentoProdutoViewModel registro)
        {
        }
        #endregion
    }
}
