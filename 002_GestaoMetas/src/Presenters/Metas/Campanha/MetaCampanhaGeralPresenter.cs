/*
 * Presenter for the campaign goal edit dialog. The constructor subscribes handlers to the view's
 * events, and every handler reads and changes the MetaCampanha model held by the view, which is
 * the only state they share. A caller enters through EditarMetaCampanhaGeral or
 * ClonarMetaCampanha, which clear the branch data, load the model, work out the next tier start
 * and show the dialog modally. While it is open, the handlers add or remove tiers, items and
 * employees and pick a branch. Saving validates the model, registers or updates it through the
 * service, and closes the dialog with OK only when the service returns a result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GestaoMetas.Models.API.Mappings;
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Services.MetasCampanha;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Services.Pesquisas;
using GestaoMetas.Views;
using GestaoMetas.Views.Metas.Campanha;

namespace GestaoMetas.Presenters.Metas.Campanha
{
    /// <summary>
    /// Keeps no state apart from the injected services and views, so every handler works against
    /// whatever model the view holds when its event fires.
    /// </summary>
    public class MetaCampanhaGeralPresenter : IPresenter
    {
        #region [ Construtor ]

        private readonly IEditarMetaCampanhaGeralView _editarMetaCampanhaView;
        private readonly INotificacaoService _notificacaoService;
        private readonly IFilialService _filialService;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;
        private readonly IMetaCampanhaService _metaCampanhaService;
        /// <summary>
        /// Second modal dialog, reused for each payment edit of a tier selected in the tier grid.
        /// </summary>
        private readonly IEditarPagamentoFaixaCampanhaView _pagamentoCampanhaView;

        // AGRUPAMENTO
        private readonly IProdutoPesquisaService _produtoPesquisaService;
        /// <summary>
        /// Search services for the remaining grouping types. SelecionarRegistros picks one of these
        /// from the model's TipAgrupamento value each time items are added.
        /// </summary>
        private readonly IGrupoPrincipalPesquisaService _grupoPrincipalPesquisaService;
        private readonly ISubgrupoPesquisaService _subgrupoPesquisaService;
        private readonly ICategoriaPesquisaService _categoriaPesquisaService;
        private readonly ILaboratoriosPesquisaService _laboratorioPesquisaService;

        /// <summary>
        /// Exposes the edit view so callers can treat the presenter through IPresenter.
        /// </summary>
        public IViewBase View => _editarMetaCampanhaView;
        /// <summary>
        /// Reads and writes the view's window text directly, so the public entry points can change
        /// the caption before each showing.
        /// </summary>
        public string Titulo
        {
            get => _editarMetaCampanhaView.Text;
            set => _editarMetaCampanhaView.Text = value;
        }

        /// <summary>
        /// Events are wired before the search services are assigned. This order works because the
        /// handlers read those fields only when an event fires, and that happens after
        /// construction.
        /// </summary>
        public MetaCampanhaGeralPresenter(
            IEditarMetaCampanhaGeralView editarMetaCampanhaView,
            INotificacaoService notificacaoService,
            IFilialService filialService,
            ISelecaoRegistrosService selecaoRegistrosService,
            IMetaCampanhaService metaCampanhaService,
            IEditarPagamentoFaixaCampanhaView pagamentoCampanhaView,
            // AGRUPAMENTO
            IProdutoPesquisaService produtoPesquisaService,
            IGrupoPrincipalPesquisaService grupoPrincipalPesquisaService,
            ISubgrupoPesquisaService subgrupoPesquisaService,
            ICategoriaPesquisaService categoriaPesquisaService,
            ILaboratoriosPesquisaService laboratorioPesquisaService
            )
        {
            _editarMetaCampanhaView = editarMetaCampanhaView;
            _notificacaoService = notificacaoService;
            _filialService = filialService;
            _metaCampanhaService = metaCampanhaService;
            _selecaoRegistrosService = selecaoRegistrosService;
            _pagamentoCampanhaView = pagamentoCampanhaView;

            // Default caption. EditarMetaCampanhaGeral and ClonarMetaCampanha replace it before
            // the dialog is shown.
            Titulo = "Editar Meta de Campanha";

            MapearEventosDaView();

            // Grid - ITENS
            _produtoPesquisaService = produtoPesquisaService;
            _grupoPrincipalPesquisaService = grupoPrincipalPesquisaService;
            _subgrupoPesquisaService = subgrupoPesquisaService;
            _categoriaPesquisaService = categoriaPesquisaService;
            _laboratorioPesquisaService = laboratorioPesquisaService;
        }

        #endregion

        #region [ Eventos da View ]

        /// <summary>
        /// Save and branch selection return Task, so they are wrapped in async lambdas to attach
        /// them to the events. The other handlers are synchronous and are attached directly.
        /// </summary>
        private void MapearEventosDaView()
        {
            _editarMetaCampanhaView.FechandoFormularioEvent += EditarMetaCampanhaView_FechandoFormularioEvent;
            _editarMetaCampanhaView.SalvarClickEvent += async (s, e) => await SalvarClickEvent(s, e);
            _editarMetaCampanhaView.SelecionarFilialClickEvent += async (s, e) => await SelecionarFilialClickEvent(s, e);
            _editarMetaCampanhaView.SelecionarRegistrosClickEvent += SelecionarRegistrosClickEvent;
            _editarMetaCampanhaView.SelecionarFuncionariosClickEvent += SelecionarFuncionariosClickEvent;
            _editarMetaCampanhaView.EditarPagamentoDoubleClickEvent += EditarPagamentoDoubleClickEvent;
            _editarMetaCampanhaView.AdicionarFaixaClickEvent += AdicionarFaixaClickEvent;
            _editarMetaCampanhaView.RemoveRegistrosKeyDownEvent += RemoveRegistrosKeyDownEvent;
            _editarMetaCampanhaView.RemoverFaixaKeyDownEvent += RemoverFaixaKeyDownEvent;
            _editarMetaCampanhaView.RemoverFuncionarioKeyDownEvent += RemoverFuncionarioKeyDownEvent;
        }

        /// <summary>
        /// Removes the employee selected in the grid once the user confirms, then asks the view to
        /// refresh its bound grids.
        /// </summary>
        private void RemoverFuncionarioKeyDownEvent(object sender, EventArgs e)
        {
            if (!PermiteRemoverRegistroDaGrid())
                return;

            _editarMetaCampanhaView.MetaCampanha.Funcionarios.Remove(_editarMetaCampanhaView.FuncionarioSelecionado);
            _editarMetaCampanhaView.RefreshDataSource();
        }

        /// <summary>
        /// After a tier is removed, the next tier start is computed again. For example, with tiers
        /// ending at 100 and 250, removing the second one brings the start back to 100.
        /// </summary>
        private void RemoverFaixaKeyDownEvent(object sender, EventArgs e)
        {
            if (!PermiteRemoverRegistroDaGrid())
                return;

            _editarMetaCampanhaView.MetaCampanha.Faixas.Remove(_editarMetaCampanhaView.FaixaSelecionada);
            _editarMetaCampanhaView.RefreshDataSource();
            PreencherFaixaInicial();
        }

        /// <summary>
        /// Removes the selected grouping item (product, group, subgroup, category or laboratory)
        /// once the user confirms.
        /// </summary>
        private void RemoveRegistrosKeyDownEvent(object sender, EventArgs e)
        {
            if (!PermiteRemoverRegistroDaGrid())
                return;

            _editarMetaCampanhaView.MetaCampanha.Itens.Remove(_editarMetaCampanhaView.ItemCampanhaSelecionado);
            _editarMetaCampanhaView.RefreshDataSource();
        }

        /// <summary>
        /// Shared Yes/No confirmation used by the three removal handlers. Any answer other than Yes
        /// cancels the removal.
        /// </summary>
        private bool PermiteRemoverRegistroDaGrid()
        {
            return _notificacaoService.ShowQuestion("Deseja remover o item selecionado?", "Remover registro", MessageBoxButtons.YesNo)
                == DialogResult.Yes;
        }

        /// <summary>
        /// Builds a tier from the entry fields of the view. If validation fails, it moves focus
        /// back to the final value field and adds nothing.
        /// </summary>
        private void AdicionarFaixaClickEvent(object sender, EventArgs e)
        {
            if(!PermiteAdicionarFaixaNaMeta())
            {
                _editarMetaCampanhaView.MetaFinalTextEditCustomFocus();
                return;
            }

            _editarMetaCampanhaView.MetaCampanha.Faixas.Add(new MetaCampanhaFaixaViewModel
            {
                Inicio = _editarMetaCampanhaView.FaixaValorInicial,
                Termino = _editarMetaCampanhaView.FaixaValorFinal,
                TipoPagamento = _editarMetaCampanhaView.FaixaTipoPagamento,
                ValorPagamento = _editarMetaCampanhaView.FaixaValorPagamento, 
                BonusTipoPagamento = _editarMetaCampanhaView.BonusTipoPagamento,
                BonusValorPagamento = _editarMetaCampanhaView.BonusValorPagamento
            });

            // Called after the Add, so the start field now shows the highest end value, which is
            // the end of the tier just added when it is the largest.
            PreencherFaixaInicial();

            // Clears only the end and payment value. The payment types and bonus fields keep their
            // values for the next tier.
            _editarMetaCampanhaView.FaixaValorFinal = 0;
            _editarMetaCampanhaView.FaixaValorPagamento = 0;
            _editarMetaCampanhaView.MetaFinalTextEditCustomFocus();
            _editarMetaCampanhaView.RefreshDataSource();
        }

        /// <summary>
        /// Gathers every failed rule into one message and shows it once. For example, start 100
        /// with end 50 gives only the 'final less than initial' line, while start 10 with end 0
        /// gives both the '&lt;= 0' line and the 'less than initial' line.
        /// </summary>
        private bool PermiteAdicionarFaixaNaMeta()
        {
            var mensagemValidacao = new System.Text.StringBuilder();

            if (_editarMetaCampanhaView.FaixaValorPagamento < 0M)
                mensagemValidacao.AppendLine("O valor da pagamento da meta não pode ser menor que 0 (zero)");

            if (_editarMetaCampanhaView.FaixaValorInicial < 0M)
                mensagemValidacao.AppendLine("O valor da faixa inicial da meta não pode ser menor que 0 (zero)");

            if (_editarMetaCampanhaView.FaixaValorFinal <= 0M)
                mensagemValidacao.AppendLine("O valor da faixa final da meta não pode ser menor ou igual 0 (zero)");

            if (_editarMetaCampanhaView.FaixaValorFinal < _editarMetaCampanhaView.FaixaValorInicial)
                mensagemValidacao.AppendLine("O valor da faixa final da meta não pode ser menor que a faixa inicial");

            if (string.IsNullOrEmpty(_editarMetaCampanhaView.FaixaTipoPagamento))
                mensagemValidacao.AppendLine("O campo de tipo de pagamento não pode ser vazio");

            if (string.IsNullOrEmpty(_editarMetaCampanhaView.BonusTipoPagamento))
                mensagemValidacao.AppendLine("O campo de tipo de pagamento para o bônus não pode ser vazio");

            // A bonus value is allowed only when the main payment value is not zero. Payment 0
            // with bonus 5 fails, and payment 0 with bonus 0 passes.
            if (_editarMetaCampanhaView.FaixaValorPagamento == 0 && _editarMetaCampanhaView.BonusValorPagamento > 0)
                mensagemValidacao.AppendLine("O valor de pagamento deve ser maior que 0 para inserir um valor para o bônus de pagamento");


            if (mensagemValidacao.Length > 0)
            {
                _notificacaoService.ShowInformation(mensagemValidacao.ToString(), "Gestão de Metas");
                return false;
            }

            return true;
        }

        /// <summary>
        /// The next tier starts at the highest end among the existing tiers, or at 0 when there are
        /// none. The start field is disabled whenever the value is above 0, so only the first tier
        /// can have a start the user types in.
        /// </summary>
        private void PreencherFaixaInicial()
        {
            decimal faixaInicial = 0;

            // Any() is needed because Max throws on an empty sequence.
            if(_editarMetaCampanhaView.MetaCampanha.Faixas.Any())
                faixaInicial = _editarMetaCampanhaView
                    .MetaCampanha
                    .Faixas
                    .Max(v => v.Termino);
         
            _editarMetaCampanhaView.FaixaValorInicial = faixaInicial;
            _editarMetaCampanhaView.DisableMetaInicialTextEditCustom = faixaInicial > 0;
        }

        private void SelecionarRegistrosClickEvent(object sender, EventArgs e)
            => AdicionarRegistros();

        /// <summary>
        /// Adds the records chosen in the search dialog of the current grouping type. Records whose
        /// Id already matches an item's ReferenciaItemId are skipped, so adding the same record
        /// twice leaves a single entry.
        /// </summary>
        private void AdicionarRegistros()
        {
            var registros = SelecionarRegistros();

            // A null result means the search returned nothing or the grouping type has no case, so
            // no item is added.
            if (registros == null) return;

            foreach (var registro in registros)
            {
                if (!_editarMetaCampanhaView.MetaCampanha.Itens.Any(s => s.ReferenciaItemId == registro.Id))
                {
                    _editarMetaCampanhaView.MetaCampanha.Itens.Add(
                        new ItemAgrupamentoCampanha
                        {
                            Descricao = registro.Descricao,
                            ReferenciaItemId = registro.Id
                        });
                }
            }
        }

        /// <summary>
        /// Every case follows the same steps: pass the ids already chosen, turn on multi-select,
        /// run the search, then map each result to a generic record with useDescricao set to false.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Models.RegistroGenericoSelecao> SelecionarRegistros()
        {
            // Select is deferred, so these ids are read from Itens at the moment the search
            // service enumerates them.
            var idsSelecionados = _editarMetaCampanhaView.MetaCampanha.Itens.Select(s => s.ReferenciaItemId);

            switch (_editarMetaCampanhaView.MetaCampanha.TipoAgrupamento)
            {
                case TipoAgrupamentoProdutosCampanha.Produto:
                    _produtoPesquisaService.InformarIdsSelecionados(idsSelecionados);
                    _produtoPesquisaService.MultiSelect = true;
                    var produtos = _produtoPesquisaService.ObterRegistros();
                    // The null-conditional returns null when the search gives null.
                    // AdicionarRegistros treats that as 'nothing chosen'.
                    return produtos?
                            .Select(s => s.ParaRegistroGenerico(useDescricao: false));

                case TipoAgrupamentoProdutosCampanha.GrupoPrincipal:
                    _grupoPrincipalPesquisaService.InformarIdsSelecionados(idsSelecionados);
                    _grupoPrincipalPesquisaService.MultiSelect = true;
                    var grupos = _grupoPrincipalPesquisaService.ObterRegistros();
                    return grupos?
                            .Select(s => s.ParaRegistroGenerico(useDescricao: false));

                case TipoAgrupamentoProdutosCampanha.ProdutoSubgrupo:
                    _subgrupoPesquisaService.InformarIdsSelecionados(idsSelecionados);
                    _subgrupoPesquisaService.MultiSelect = true;
                    var subgrupos = _subgrupoPesquisaService.ObterRegistros();
                    return subgrupos?
                            .Select(s => s.ParaRegistroGenerico(useDescricao: false));

                case TipoAgrupamentoProdutosCampanha.ProdutoCategoria:
                    _categoriaPesquisaService.InformarIdsSelecionados(idsSelecionados);
                    _categoriaPesquisaService.MultiSelect = true;
                    var categorias = _categoriaPesquisaService.ObterRegistros();
                    return categorias?
                            .Select(s => s.ParaRegistroGenerico(useDescricao: false));

                case TipoAgrupamentoProdutosCampanha.ProdutoLaboratorio:
                    _laboratorioPesquisaService.InformarIdsSelecionados(idsSelecionados);
                    _laboratorioPesquisaService.MultiSelect = true;
                    var laboratorios = _laboratorioPesquisaService.ObterRegistros();
                    return laboratorios?
                            .Select(s => s.ParaRegistroGenerico(useDescricao: false));
            }

            // Reached for any TipoAgrupamento value that has no case above.
            return null;
        }


        /// <summary>
        /// Opens the payment dialog for the selected tier and passes the flag for a stock-rupture
        /// campaign. On OK, it copies back only the four payment fields. Inicio and Termino stay
        /// unchanged, so the tier sequence is not affected.
        /// </summary>
        private void EditarPagamentoDoubleClickEvent(object sender, EventArgs e)
        {
            bool isRupturaEstoque = _editarMetaCampanhaView.MetaCampanha.Tipo == TipoMetaCampanha.RupturaEstoque;

            _pagamentoCampanhaView.Editar(_editarMetaCampanhaView.FaixaSelecionada, isRupturaEstoque);
            if (_pagamentoCampanhaView.ShowDialog() != DialogResult.OK)
                return;

            _editarMetaCampanhaView.FaixaSelecionada.TipoPagamento = _pagamentoCampanhaView.Faixa.TipoPagamento;
            _editarMetaCampanhaView.FaixaSelecionada.ValorPagamento = _pagamentoCampanhaView.Faixa.ValorPagamento;
            _editarMetaCampanhaView.FaixaSelecionada.BonusTipoPagamento = _pagamentoCampanhaView.Faixa.BonusTipoPagamento;
            _editarMetaCampanhaView.FaixaSelecionada.BonusValorPagamento = _pagamentoCampanhaView.Faixa.BonusValorPagamento;
            _editarMetaCampanhaView.RefreshDataSource();
        }

        /// <summary>
        /// Employees can be chosen only once a branch is set. A FilialId of 0 means no branch has
        /// been selected yet.
        /// </summary>
        private void SelecionarFuncionariosClickEvent(object sender, EventArgs e)
        {
            if(_editarMetaCampanhaView.MetaCampanha.FilialId == 0)
            {
                _notificacaoService.ShowInformation("Selecione uma filial para continuar!", "Gestao Metas");
                return;
            }

            // Turns the loaded branch's employees into generic records. Ids become strings here
            // and are parsed back to int when the employees are added.
            var funcionarios = _editarMetaCampanhaView.FilialSelecionada
                .Funcionarios.Select(r => new RegistroGenericoViewModel
                {
                    Id = r.Id.ToString(),
                    Descricao = r.Nome
                });

            // Only the Id is filled, because these records are just passed as the already-selected
            // set.
            var jaSelecionados = _editarMetaCampanhaView.MetaCampanha.Funcionarios.Select(r => new RegistroGenericoViewModel
            {
                Id = r.FuncionarioId.ToString(),
            }).ToList();

            System.Collections.Generic.IEnumerable<RegistroGenericoViewModel> selecioandos;
            // Stock-rupture campaigns query the employee table directly, limited to 1000 rows.
            // Other types offer only the employees of the branch loaded in the view.
            if (_editarMetaCampanhaView.MetaCampanha.Tipo == TipoMetaCampanha.RupturaEstoque)
            {
                selecioandos = _selecaoRegistrosService
                .InformarJaSelecionados(jaSelecionados)
                .ObterRegistros(
                    tabela: "funcionario",
                    campoId: "id",
                    campoDescricao: "nome",
                    limiteRegistros: 1000,
                    filtroSql: "",
                    multiSelect: true,
                    titulo: "Selecionar Funcionários"
                    );
            }
            else
            {
                selecioandos = _selecaoRegistrosService
                .CarregarRegistros(funcionarios)
                .InformarJaSelecionados(jaSelecionados)
                .ObterRegistros(
                    true,
                    "Selecionar Funcionários"
                    );
            }

            if (!selecioandos.Any())
                return;

            // Each returned record is appended as is. Ids that are not numeric would make
            // int.Parse throw.
            foreach (var funcionarioSelecionado in selecioandos)
            {
                _editarMetaCampanhaView.MetaCampanha.Funcionarios.Add(new FuncionarioCampanhaViewModel
                {
                    FuncionarioId = int.Parse(funcionarioSelecionado.Id),
                    Funcionario = funcionarioSelecionado.Descricao
                });
            }
        }
        /// <summary>
        /// Single-select branch picker. It fills the model's branch name and id first, then loads
        /// the full branch data into the view, with the waiting indicator on around the request.
        /// </summary>
        private async Task SelecionarFilialClickEvent(object sender, EventArgs e)
        {
            var filiais = _selecaoRegistrosService.ObterRegistros(
                tabela: "filial",
                campoId: "id",
                campoDescricao: "nome_razao",
                limiteRegistros: 1000,
                filtroSql: "",
                multiSelect: false,
                titulo: "Selecionar uma Filial"
                );

            // An empty result is reported the same way as a failed query, and the model's branch
            // stays unchanged.
            if (filiais == null || !filiais.Any())
            {
                _notificacaoService.ShowError("Não foi possível obter a lista de filiais", "Gestao Metas");
                return;
            }

            var selecionada = filiais.First();
            _editarMetaCampanhaView.MetaCampanha.Filial = selecionada.Descricao;
            _editarMetaCampanhaView.MetaCampanha.FilialId = int.Parse(selecionada.Id);

            // The waiting indicator is turned off right after the awaited call, before its result
            // is checked, so it is cleared even when the branch comes back null.
            _editarMetaCampanhaView.AguardandoResposta(true);
            var filial = await _filialService.ObterFilialPorId(_editarMetaCampanhaView.MetaCampanha.FilialId);
            _editarMetaCampanhaView.AguardandoResposta(false);

            if (filial == null)
            {
                _notificacaoService.ShowError("Não foi possível obter os dados da filial", "Gestao Metas");
                return;
            }

            _editarMetaCampanhaView.CarregarDadosFilial(filial);
        }

        /// <summary>
        /// Efetua as validações necessárias em uma meta de campanha antes de ser persistida na API
        /// </summary>
        private bool ValidarMetaCampanha()
        {
            // Same pattern as the tier validation: all messages are collected and shown together,
            // and saving stops if any rule failed.
            var mensagemValidacao = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(_editarMetaCampanhaView.MetaCampanha.Descricao))
                mensagemValidacao.AppendLine("É necessário preencher o campo de descrição");

            // Checks the branch name, not FilialId. The name is set together with the id in
            // SelecionarFilialClickEvent.
            if (string.IsNullOrEmpty(_editarMetaCampanhaView.MetaCampanha.Filial))
                mensagemValidacao.AppendLine("É necessário registrar alguma filial");

            if (_editarMetaCampanhaView.MetaCampanha.Faixas.Count == 0)
                mensagemValidacao.AppendLine("É necessário inserir pelo menos uma faixa na meta de campanha");

            if (_editarMetaCampanhaView.MetaCampanha.Funcionarios.Count == 0)
                mensagemValidacao.AppendLine("É necessário inserir pelo menos um funcionário na meta de campanha");

            // Only negative values are rejected, so a goal value of 0 passes.
            if (_editarMetaCampanhaView.MetaCampanha.ValorMeta < 0)
                mensagemValidacao.AppendLine("O valor para a meta da filial deve ser maior que 0");

            if (mensagemValidacao.Length > 0)
            {
                _notificacaoService.ShowInformation(mensagemValidacao.ToString(), "Gestão de Metas");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs validation before showing the wait screen, so an invalid model never starts a
        /// request.
        /// </summary>
        private async Task SalvarClickEvent(object sender, EventArgs e)
        {
            if (!ValidarMetaCampanha()) return;

            _editarMetaCampanhaView.ShowAwait();

            var input = _editarMetaCampanhaView.MetaCampanha.ParaInputModel();

            // The profit calculation type is copied only for gross-profit campaigns. For other
            // types the input keeps whatever ParaInputModel produced.
            if (_editarMetaCampanhaView.MetaCampanha.Tipo == TipoMetaCampanha.LucroBruto)
                input.TipoCalculoLucroBruto = _editarMetaCampanhaView.TipoCalculoLucroBruto;

            MetaCampanhaViewModel metaCampanhaViewModel;
            // An Id above 0 means a stored campaign and is updated. 0 or below means a new
            // campaign and is registered.
            if (_editarMetaCampanhaView.MetaCampanha.Id > 0)
                metaCampanhaViewModel = await _metaCampanhaService.Atualizar(_editarMetaCampanhaView.MetaCampanha.Id, input);
            else
                metaCampanhaViewModel = await _metaCampanhaService.Registrar(input);

            // A null response closes the wait screen and leaves the dialog open with the user's
            // edits, so they can try saving again.
            if (metaCampanhaViewModel == null)
            {
                _editarMetaCampanhaView.CloseAwait();
                return;
            }

            // ConfirmChanges comes before Close. The closing handler asks for confirmation only
            // while IsChanged is true.
            _editarMetaCampanhaView.ConfirmChanges();
            _editarMetaCampanhaView.DialogResult = DialogResult.OK;
            _editarMetaCampanhaView.Close();
        }

        /// <summary>
        /// The event arguments must be FormClosingEventArgs, otherwise the cast throws. When there
        /// are unsaved changes, Yes undoes them and lets the form close, and No sets Cancel to keep
        /// it open.
        /// </summary>
        private void EditarMetaCampanhaView_FechandoFormularioEvent(object sender, EventArgs e)
        {
            var args = (FormClosingEventArgs)e;

            if (_editarMetaCampanhaView.IsChanged)
            {
                if (_notificacaoService.ShowQuestion("A campanha não foi salva! Deseja fechar a janela sem salvar as alterações?",
                    "Gestão de Metas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _editarMetaCampanhaView.UndoChanges();
                    return;
                }

                args.Cancel = true;                
            }
        }

        #endregion
        #region [ Métodos Públicos ]

        /// <summary>
        /// Shows an existing campaign for copying. The branch data is cleared and, unlike in
        /// EditarMetaCampanhaGeral, is not fetched again before the dialog opens.
        /// </summary>
        public DialogResult ClonarMetaCampanha(MetaCampanhaViewModel metaCampanhaGeralViewModel)
        {
            Titulo = "Replicar Meta de Campanha";
            // Set to Cancel before showing, so closing without a successful save reports Cancel.
            // Only SalvarClickEvent sets OK.
            _editarMetaCampanhaView.DialogResult = DialogResult.Cancel;
            _editarMetaCampanhaView.LimparDadosFilial();
            _editarMetaCampanhaView.CarregarMetaCampanha(metaCampanhaGeralViewModel);
            PreencherFaixaInicial();
            return _editarMetaCampanhaView.ShowDialog();
        }

        /// <summary>
        /// Id 0 gets the 'new' caption. Any other Id gets the 'edit' caption, but only an Id above
        /// 0 loads the stored branch first. If that branch cannot be loaded, Cancel is returned and
        /// the dialog is not shown.
        /// </summary>
        public async Task<DialogResult> EditarMetaCampanhaGeral(MetaCampanhaViewModel metaCampanhaGeralViewModel)
        {
            Titulo = metaCampanhaGeralViewModel.Id == 0 ?
                "Nova Meta de Campanha" :
                "Editar Meta de Campanha";

            _editarMetaCampanhaView.DialogResult = DialogResult.Cancel;
            _editarMetaCampanhaView.LimparDadosFilial();
            if (metaCampanhaGeralViewModel.Id > 0)
            {
                if (!await SelecionarFilial(metaCampanhaGeralViewModel.FilialId))
                    return DialogResult.Cancel;
            }

            // The model is loaded after the branch data, then the next tier start is worked out
            // from its tiers before the dialog opens.
            _editarMetaCampanhaView.CarregarMetaCampanha(metaCampanhaGeralViewModel);
            PreencherFaixaInicial();
            return _editarMetaCampanhaView.ShowDialog();
        }

        /// <summary>
        /// Loads a branch by id into the view with the waiting indicator on. Returns false and
        /// shows an error when the service gives null, which EditarMetaCampanhaGeral uses to cancel
        /// opening the dialog.
        /// </summary>
        public async Task<bool> SelecionarFilial(int filialId)
        {
            _editarMetaCampanhaView.AguardandoResposta(true);
            var filial = await _filialService.ObterFilialPorId(filialId);
            _editarMetaCampanhaView.AguardandoResposta(false);

            if (filial == null)
            {
                _notificacaoService.ShowError("Não foi possível obter os dados da filial", "Gestao Metas");
                return false;
            }

            _editarMetaCampanhaView.CarregarDadosFilial(filial);
            return true;
        }

        #endregion
    }
}
