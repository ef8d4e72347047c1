/*
 * Lists and edits product groupings for campaigns. The constructor fills the grid from the
 * campaign service and wires the edit dialog's events. Novo and Editar load a record into one
 * shared edit view and show it modally. While it is open, the add and remove handlers change the
 * record's Itens list, and the closing handler guards unsaved edits. The save handler sends the
 * record to Atualizar or Registrar depending on its Id, then closes the dialog and reloads the
 * grid.
 */
using GestaoMetas.Models.API.Mappings;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Services.AgrupamentoProduto;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Views.Parametrizacao.Agrupamentos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Parametrizacao.Agrupamentos
{
    public class AgrupamentoProdutoCampanhaPresenter : RegistrosGenericosPresenter<AgrupamentoProdutoViewModel>
    {
        /// <summary>
        /// One dialog instance is reused by Novo and Editar, so every handler reads whatever record
        /// was last loaded into its AgrupamentoProduto.
        /// </summary>
        private readonly IEditarAgrupamentoProdutoView _editarAgrupamentoProdutoView;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;
        private readonly IAgrupamentosProdutosFaturamentoService _agrupamentosProdutosService;
        private readonly IAgrupamentosProdutosCampanhaService _agrupamentosProdutosCampanhaService;
        private readonly INotificacaoService _notificacaoService;

        public AgrupamentoProdutoCampanhaPresenter(IEditarAgrupamentoProdutoView agrupamentoProdutoView,
                                                IAgrupamentosProdutosFaturamentoService agrupamentosProdutosService,
                                                IAgrupamentosProdutosCampanhaService agrupamentosProdutosCampanhaService,
                                                ISelecaoRegistrosService selecaoRegistrosServices,
                                                INotificacaoService notificacaoService)
            : base("EditarAgrupamentoProdutoView")
        {
            Titulo = "Agrupamento de Produtos de Campanha";
            _editarAgrupamentoProdutoView = agrupamentoProdutoView;
            _agrupamentosProdutosService = agrupamentosProdutosService;
            _agrupamentosProdutosCampanhaService = agrupamentosProdutosCampanhaService;
            _selecaoRegistrosService = selecaoRegistrosServices;
            _notificacaoService = notificacaoService;

            DesativarBotaoRemover();

            // CarregarAgrupamentosDaApi is async void, so the constructor does not wait for the
            // grid to fill, and the events below are wired whatever the load's outcome.
            CarregarAgrupamentosDaApi();
            MapearEventosDaView();
        }

        /// <summary>
        /// Runs once per presenter, and the same view instance serves every dialog opening, so the
        /// handlers stay attached across repeated Novo and Editar calls.
        /// </summary>
        private void MapearEventosDaView()
        {
            _editarAgrupamentoProdutoView.AdicionarItensClickEvent += EditarAgrupamentoProdutoView_AdicionarItensClickEvent;
            _editarAgrupamentoProdutoView.RemoverItensClickEvent += EditarAgrupamentoProdutoView_RemoverItensClickEvent;
            _editarAgrupamentoProdutoView.FechandoFormularioEvent += EditarAgrupamentoProdutoView_FechandoFormularioEvent;
            _editarAgrupamentoProdutoView.SalvarClickEvent += EditarAgrupamentoProdutoView_SalvarClickEvent;
        }

        private void EditarAgrupamentoProdutoView_AdicionarItensClickEvent(object sender, EventArgs e)
        {
            if (_editarAgrupamentoProdutoView.AgrupamentoProduto == null)
                return;

            // The grouping's Tipo picks both the lookup table and the dialog title. A Tipo not
            // listed in the switch leaves tabela empty and keeps the generic title.
            string tabela = "";
            string titulo = "Selecione um Item";

            switch (_editarAgrupamentoProdutoView.AgrupamentoProduto.Tipo)
            {
                case TipoAgrupamentoProduto.ProdutoCategoria: titulo = "Selecionar Categorias de Produtos"; tabela = "produto_categoria"; break;
                case TipoAgrupamentoProduto.GrupoPrincipal: titulo = "Selecionar Grupos de Produtos"; tabela = "produto_grupo_principal"; break;
                case TipoAgrupamentoProduto.ProdutoSubgrupo: titulo = "Selecionar Subgrupos de Produtos"; tabela = "produto_subgrupo"; break;
                case TipoAgrupamentoProduto.ProdutoLaboratorio: titulo = "Selecionar Laboratórios de Produtos"; tabela = "produto_laboratorio"; break;
            }

            var itens = _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens;
            // The ReferenciaId values of items already in the grouping go to the selection service
            // as already-selected Ids, in the same string form the service returns.
            if (itens.Any())
            {
                _selecaoRegistrosService.InformarJaSelecionados(itens.Select(s => new RegistroGenericoViewModel() { Id = s.ReferenciaId.ToString() }));
            }
            // Reads the id and descricao columns of the chosen table, up to 1000 rows.
            var registrosSelecionados = _selecaoRegistrosService.ObterRegistros(tabela, "id", "descricao", 1000, "", true, titulo);

            // Cancelling or choosing nothing leaves Itens untouched.
            if (!registrosSelecionados.Any())
                return;

            // Each chosen record becomes a new unsaved item with Id 0. Its ReferenciaId is the
            // parsed record Id, so "42" becomes 42, and int.Parse throws on a non-numeric Id.
            // Items are appended without checking for duplicates here.
            foreach (var item in registrosSelecionados.Select(item => new ItemAgrupamentoProdutoViewModel() { Descricao = item.Descricao,
                                                                                                              Selecionado = false,
                                                                                                              Id = 0,
                                                                                                              ReferenciaId = int.Parse(item.Id) }))
                                                
            {
                _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Add(item);
            }

        }

        private void EditarAgrupamentoProdutoView_RemoverItensClickEvent(object sender, EventArgs e)
        {            
            // Removal needs at least one item with Selecionado set. Otherwise the user is told and
            // nothing changes.
            if (!_editarAgrupamentoProdutoView.AgrupamentoProduto
                                              .Itens
                                              .Where(r => r.Selecionado)
                                              .Any()
               )
            {
                _notificacaoService.ShowInformation("Selecione os ítens do agrupamento para realizar a remoção!", "Gestão de Metas");
                return;
            }            

            var dr = _notificacaoService.ShowQuestion("Deseja remover os ítens selecionados do agrupamento?", "Gestão de Metas", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
                return;

            // ToList snapshots the selected items first, because removing from Itens while a Where
            // over that same list is still being enumerated would break the enumeration.
            foreach (var itemRemover in _editarAgrupamentoProdutoView.AgrupamentoProduto
                                                                     .Itens
                                                                     .Where(f => f.Selecionado)
                                                                     .ToList()
            )
            {
                _editarAgrupamentoProdutoView.AgrupamentoProduto.Itens.Remove(itemRemover);
            }
        }

        private void EditarAgrupamentoProdutoView_FechandoFormularioEvent(object sender, EventArgs e)
        {            
            // The cast needs the view to raise this event with FormClosingEventArgs; any other
            // argument type throws InvalidCastException.
            var ev = (FormClosingEventArgs)e;

            // An unchanged record closes with no prompt. Yes undoes the edits and lets the close
            // go on; No sets Cancel and keeps the dialog open.
            if (_editarAgrupamentoProdutoView.IsChanged)
            {
                var msg = _notificacaoService.ShowQuestion("O agrupamento de produto não foi salvo! Deseja fechar a janela sem salvar as alterações?", "Gestão de Metas", MessageBoxButtons.YesNo);
                if (msg == DialogResult.Yes)
                {
                    _editarAgrupamentoProdutoView.UndoChanges();
                    return;
                }
                ev.Cancel = true;
            }
        }
        
        private async void EditarAgrupamentoProdutoView_SalvarClickEvent(object sender, EventArgs e)
        {
            var input = _editarAgrupamentoProdutoView.AgrupamentoProduto.ParaInputModel();
            AgrupamentoProdutoViewModel response;

            // An Id above zero marks an existing record, so it is updated. Otherwise it is
            // registered as new.
            if (_editarAgrupamentoProdutoView.AgrupamentoProduto.Id > 0)
            {
                response = await _agrupamentosProdutosCampanhaService.Atualizar(_editarAgrupamentoProdutoView.AgrupamentoProduto.Id, input);
            }
            else
            {
                // Only Descricao, Situacao, TipoAgrupamento and Itens are copied into the
                // registration model.
                var inputModel = new RegistradoAgrupamentoInputModel()
                {
                    Descricao = input.Descricao,
                    Situacao = input.Situacao,
                    TipoAgrupamento = input.TipoAgrupamento,
                    Itens = input.Itens
                };
                response = await _agrupamentosProdutosCampanhaService.Registrar(inputModel);
            }
            // A null response counts as failure. The dialog stays open with its edits, so the user
            // can retry.
            if (response == null)
            {
                _notificacaoService.ShowError("Não foi possível salvar os dados do agrupamento no servidor.", "Gestão de Metas");
                return;
            }
            // The changes are confirmed before Close, so the closing handler's IsChanged check
            // runs after the confirmation.
            _editarAgrupamentoProdutoView.ConfirmChanges();
            _editarAgrupamentoProdutoView.Close();
            // Reloads the grid so it shows the saved record.
            Atualizar();
        }

        /// <summary>
        /// Asks for page 1 with up to 1000 rows and an empty filter, toggling the view's waiting
        /// state around the call. Because it is async void, callers return before the grid is
        /// filled.
        /// </summary>
        private async void CarregarAgrupamentosDaApi()
        {
            _view.AguardandoResposta(true);
            SearchResultsViewModel<AgrupamentoProdutoViewModel> agrupamentosResponse = await _agrupamentosProdutosCampanhaService.Pesquisar(1, 1000, "");
            _view.AguardandoResposta(false);

            if (agrupamentosResponse == null)
            {
                _notificacaoService.ShowError("Não foi possível obter a lista de agrupamentos.", "Gestão de Metas");
                return;
            }
            
            // Only the Data part of the search result reaches the grid.
            _view.PopularGrid(agrupamentosResponse.Data);
        }

        public override void Atualizar()
        {
            CarregarAgrupamentosDaApi();
        }

        /// <summary>
        /// Loads a fresh, empty model. Unless its Id is above zero, saving registers it instead of
        /// updating it.
        /// </summary>
        public override void Novo()
        {            
            _editarAgrupamentoProdutoView.Text = "Novo Agrupamento de Produtos de Campanha";
            _editarAgrupamentoProdutoView.CarregarRegistro(new AgrupamentoProdutoViewModel());
            _editarAgrupamentoProdutoView.ShowDialog();
        }

        /// <summary>
        /// Loads the record passed in from the grid. If its Id is above zero, saving goes to
        /// Atualizar.
        /// </summary>
        public override void Editar(AgrupamentoProdutoViewModel registro)
        {            
            _editarAgrupamentoProdutoView.Text = "Editar Agrupamento de Produtos de Campanha";
            _editarAgrupamentoProdutoView.CarregarRegistro(registro);
            _editarAgrupamentoProdutoView.ShowDialog();
        }

        public override void Remover(AgrupamentoProdutoViewModel registro)
        {
        }        
    }
}
