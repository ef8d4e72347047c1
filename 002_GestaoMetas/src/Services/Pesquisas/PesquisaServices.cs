/*
 * Each search service drives a shared record-selection dialog and fills it from a backend query.
 * The abstract PesquisaService owns the dialog and turns typing in its id and description inputs
 * into PesquisouPorIdEvent and PesquisouPorDescricaoEvent, passing each through a debounce
 * dispatcher. It keeps the loaded rows wrapped with a selection flag. Each concrete service
 * subscribes to both events, writes the typed value into its Query, calls its backend service and
 * hands the result back through CarregarRegistros. A caller sets MultiSelect, optionally calls
 * InformarIdsSelecionados, then calls ObterRegistros, which shows the dialog modally and returns
 * the chosen records.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Funcionarios;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Models.Pesquisas;
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Services.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Services.ControleUsuarios;
using GestaoMetas.Views.Filtros;
using GestaoMetas.Views.Genericos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using Winforms.CustomControls;

namespace GestaoMetas.Services.Pesquisas
{
    /// <summary>
    /// Searches product categories through IProdutosService.ConsultarCategoria, asking for page 1
    /// with up to 100 rows.
    /// </summary>
    public class CategoriaPesquisaService : PesquisaService<ClassificacaoProdutoQuery, CategoriaProdutoViewModel>, ICategoriaPesquisaService
    {
        private readonly IProdutosService _produtosService;

        public bool NaoListarJaAgrupados { get; set; }

        public CategoriaPesquisaService(IProdutosService produtoService)
            : base()
        {
            _produtosService = produtoService;
            PesquisouPorIdEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorId(s, e);
            PesquisouPorDescricaoEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorDescricao(s, e);

            base.CriarColunas(typeof(CategoriaProdutoViewModel));
            // The initializer reads NaoListarJaAgrupados inside the constructor, when it still
            // holds its default false. Setting the property afterwards does not change Query in
            // this code.
            Query = new ClassificacaoProdutoQuery() { Pagina = 1, Tamanho = 100, NaoListarJaAgrupados = NaoListarJaAgrupados };
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorDescricao(object s, PesquisaEventArgs e)
        {
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorId(object s, PesquisaEventArgs e)
        {
            int idPesquisa;
            // Null or non-numeric text fails TryParse and no search runs: "12a" leaves the grid as
            // it is, while "12" searches id 12 with an empty description.
            if (!int.TryParse(e.Value?.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task Pesquisar(int id, string descricao)
        {
            // Query is one reused object, so each search overwrites both fields; a description
            // search sends Id 0 alongside the text.
            Query.Descricao = descricao;
            Query.Id = id;

            var retorno = await _produtosService.ConsultarCategoria(Query);
            CarregarRegistros(retorno);
        }
    }

    /// <summary>
    /// Employee search; the typed description goes into Query.Nome rather than a description field.
    /// </summary>
    public class FuncionarioPesquisaService : PesquisaService<FuncionarioQuery, FuncionarioViewModel>, IFuncionarioPesquisaService
    {
        private readonly IFuncionarioService _funcionarioService;

        public FuncionarioPesquisaService(IFuncionarioService funcionarioService)
            : base()
        {
            _funcionarioService = funcionarioService;
            base.PesquisouPorDescricaoEvent += async (s, e) => await FuncionarioPesquisaService_PesquisouPorDescricaoEvent(s, e);
            base.PesquisouPorIdEvent += async (s, e) => await FuncionarioPesquisaService_PesquisouPorIdEvent(s, e);
            Query = new FuncionarioQuery() { Pagina = 1, Tamanho = 100 };

            base.CriarColunas(typeof(FuncionarioViewModel));
        }

        private async Task FuncionarioPesquisaService_PesquisouPorIdEvent(object sender, PesquisaEventArgs e)
        {
            int idPesquisa;
            if (!int.TryParse(e.Value?.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task FuncionarioPesquisaService_PesquisouPorDescricaoEvent(object sender, PesquisaEventArgs e)
        {
            // Value is not null here because the base class sends "" for an empty editor.
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task Pesquisar(int id, string descricao)
        {
            Query.Nome = descricao;
            Query.Id = id;

            var retorno = await _funcionarioService.ListarFuncionarios(Query);
            CarregarRegistros(retorno);
        }
    }

    /// <summary>
    /// Searches main product groups through ConsultarGruposPricipais, asking for page 1 with up to
    /// 100 rows.
    /// </summary>
    public class GrupoPrincipalPesquisaService : PesquisaService<ClassificacaoProdutoQuery, GrupoProdutoViewModel>, IGrupoPrincipalPesquisaService
    {
        private readonly IProdutosService _produtosService;

        public GrupoPrincipalPesquisaService(IProdutosService produtosService)
            : base()
        {
            _produtosService = produtosService;
            PesquisouPorIdEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorId(s, e);
            PesquisouPorDescricaoEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorDescricao(s, e);

            base.CriarColunas(typeof(GrupoProdutoViewModel));
            Query = new ClassificacaoProdutoQuery() { Pagina = 1, Tamanho = 100 };
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorDescricao(object sender, PesquisaEventArgs e)
        {
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorId(object sender, PesquisaEventArgs e)
        {
            int idPesquisa;
            if (!int.TryParse(e.Value?.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task Pesquisar(int id, string descricao)
        {
            Query.Descricao = descricao;
            Query.Id = id;

            var retorno = await _produtosService.ConsultarGruposPricipais(Query);
            CarregarRegistros(retorno);
        }
    }

    /// <summary>
    /// Laboratory search; it follows the same id and description flow as the category search.
    /// </summary>
    public class LaboratoriosPesquisaService : PesquisaService<ClassificacaoProdutoQuery, LaboratorioProdutoViewModel>, ILaboratoriosPesquisaService
    {
        private readonly IProdutosService _produtosService;

        public bool NaoListarJaAgrupados { get; set; }

        public LaboratoriosPesquisaService(IProdutosService produtoService)
            : base()
        {
            _produtosService = produtoService;
            PesquisouPorIdEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorId(s, e);
            PesquisouPorDescricaoEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorDescricao(s, e);

            base.CriarColunas(typeof(LaboratorioProdutoViewModel));
            // As with categories, NaoListarJaAgrupados is read here while it is still false.
            Query = new ClassificacaoProdutoQuery() { Pagina = 1, Tamanho = 100, NaoListarJaAgrupados = NaoListarJaAgrupados };
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorDescricao(object s, PesquisaEventArgs e)
        {
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorId(object s, PesquisaEventArgs e)
        {
            int idPesquisa;
            if (!int.TryParse(e.Value?.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task Pesquisar(int id, string descricao)
        {
            Query.Descricao = descricao;
            Query.Id = id;

            var retorno = await _produtosService.ConsultarLaboratorios(Query);
            CarregarRegistros(retorno);
        }
    }

    /// <summary>
    /// Searches revenue targets through IMetaFaturamentoService.ListarMetas.
    /// </summary>
    public class MetaFaturamentoPesquisaService : PesquisaService<MetaFaturamentoQuery, MetaFaturamentoResumoViewModel>, IMetaFaturamentoPesquisaService
    {
        private readonly IMetaFaturamentoService _metaFaturamentoService;

        public MetaFaturamentoPesquisaService(IMetaFaturamentoService metaFaturamentoService) : base()
        {
            _metaFaturamentoService = metaFaturamentoService;
            PesquisouPorIdEvent += async (s, e) => await MetaFaturamentoPesquisaService_PesquisouPorIdEvent(s, e);
            PesquisouPorDescricaoEvent += async (s, e) => await MetaFaturamentoPesquisaService_PesquisouPorDescricaoEvent(s, e);

            base.CriarColunas(typeof(MetaFaturamentoResumoViewModel));
            Query = new MetaFaturamentoQuery() { Pagina = 1, Tamanho = 100 };
        }

        private async Task MetaFaturamentoPesquisaService_PesquisouPorDescricaoEvent(object sender, PesquisaEventArgs e)
        {
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task MetaFaturamentoPesquisaService_PesquisouPorIdEvent(object sender, PesquisaEventArgs e)
        {
            int idPesquisa;
            if (!int.TryParse(e.Value?.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task Pesquisar(int id, string descricao)
        {
            Query.Descricao = descricao;
            Query.Id = id;

            var retorno = await _metaFaturamentoService.ListarMetas(Query);
            CarregarRegistros(retorno);
        }
    }

    /// <summary>
    /// Carries the editor's raw value: any object for id searches, or "" in place of null for
    /// description searches.
    /// </summary>
    public class PesquisaEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// TQuery holds the paging and filter fields. When InformarIdsSelecionados has been given ids,
    /// TResult rows must expose an int property named Id.
    /// </summary>
    public abstract class PesquisaService<TQuery, TResult> : IPesquisaService<TQuery, TResult>
    {
        public event EventHandler<PesquisaEventArgs> PesquisouPorIdEvent;

        public event EventHandler<PesquisaEventArgs> PesquisouPorDescricaoEvent;

        public event EventHandler ExebirFiltrosClickEvent;

        public TQuery Query { get; set; }

        /// <summary>
        /// One dialog per service instance, created in the constructor and reused by every
        /// ObterRegistros call.
        /// </summary>
        private SelecaoRegistrosGenericosView _selecaoRegistrosGenericosView;
        /// <summary>
        /// Rows currently in the grid, each wrapped with its Selecionado flag. It stays null until
        /// the first CarregarRegistros call with data.
        /// </summary>
        private List<Selecionavel<TResult>> _registros;
        /// <summary>
        /// Ids to leave out of the grid; null means no filtering.
        /// </summary>
        private IEnumerable<int> _idsSelecionados;
        /// <summary>
        /// Shared by both search inputs, so id typing and description typing go through the same
        /// dispatcher.
        /// </summary>
        private readonly DebounceDispatcher _debounceTimer = new DebounceDispatcher();

        public PesquisaService()
        {
            _selecaoRegistrosGenericosView = new SelecaoRegistrosGenericosView();
            _selecaoRegistrosGenericosView.BuscarPorIdEvent += BuscarPorIdEvent;
            _selecaoRegistrosGenericosView.BuscarPorDescricaoEvent += BuscarPorDescricaoEvent;
            _selecaoRegistrosGenericosView.SelecionarRegistroEvent += SelecionarRegistroEvent;
            _selecaoRegistrosGenericosView.ExebirFiltrosClickEvent += (s, a) => ExebirFiltrosClickEvent?.Invoke(s, a);
            // The filters button starts hidden; among these subclasses, only
            // ProdutoPesquisaService handles its click.
            ExibirFiltros = false;
        }

        private void SelecionarRegistroEvent(object sender, EventArgs e)
        {
            // In multi-select mode this handler leaves the flags unchanged.
            if (_selecaoRegistrosGenericosView.MultiSelect)
                return;

            // Single selection: the focused grid row becomes the only flagged row. For example,
            // after picking row 2 and then row 5, only row 5 is Selecionado.
            var reg = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() as Selecionavel<TResult>;
            foreach (var r in _registros)
            {
                r.Selecionado = false;
            }

            reg.Selecionado = true;
            // Refreshes the grid so it shows the changed flags.
            _selecaoRegistrosGenericosView.RefreshDataSource();
        }

        public bool MultiSelect
        {
            get
            {
                return _selecaoRegistrosGenericosView.MultiSelect;
            }
            set
            {
                _selecaoRegistrosGenericosView.MultiSelect = value;
            }
        }

        public bool ExibirFiltros
        {
            get
            {
                return _selecaoRegistrosGenericosView.ExibirFiltros;
            }
            set
            {
                _selecaoRegistrosGenericosView.ExibirFiltros = value;
            }
        }

        public void CriarColunas(Type modelType)
        {
            _selecaoRegistrosGenericosView.CriarColunas(modelType);
        }

        private void BuscarPorDescricaoEvent(object sender, EventArgs e)
        {
            // The sender is the text editor. A null EditValue is sent as "", so the description
            // handlers can call ToString on it.
            _debounceTimer.Debounce(500, (p) =>
            {
                var textEdit = (sender as DevExpress.XtraEditors.TextEdit);
                PesquisouPorDescricaoEvent.Invoke(sender, new PesquisaEventArgs() { Value = textEdit.EditValue == null ? "" : textEdit.EditValue });
            });
        }

        private void BuscarPorIdEvent(object sender, EventArgs e)
        {
            // The id value goes out unchanged and may be null; the subclasses parse it.
            _debounceTimer.Debounce(500, (p) =>
            {
                var textEdit = (sender as DevExpress.XtraEditors.TextEdit);
                PesquisouPorIdEvent.Invoke(sender, new PesquisaEventArgs() { Value = textEdit.EditValue });
            });
        }

        public IEnumerable<TResult> ObterRegistros()
        {
            // Shows the dialog modally; searches typed while it is open run through the events
            // above.
            var result = _selecaoRegistrosGenericosView.ShowDialog();

            // Any result other than OK returns null, which differs from the empty list returned
            // below.
            if (result != System.Windows.Forms.DialogResult.OK)
                return null;

            // Confirming before any rows were loaded gives an empty list.
            if (_registros == null)
                return new List<TResult>();

            var selecionados = _registros.Where(r => r.Selecionado).Select(s => s.Registro).ToList();
            // Selected records are copied out first, then the list is cleared, so the next opening
            // starts with no remembered flags.
            _registros.Clear();
            return selecionados;
        }

        public void CarregarRegistros(IEnumerable<TResult> registros)
        {
            // A null result clears the grid but keeps the previous _registros, so ObterRegistros
            // still returns flags set earlier.
            if (registros == null)
            {
                _selecaoRegistrosGenericosView.LimparGrid();
                return;
            }

            _registros = new List<Selecionavel<TResult>>();
            // Looked up once per load and read only when ids to exclude have been set.
            var prop = typeof(TResult).GetProperty("Id");

            foreach (var reg in registros)
            {
                if (_idsSelecionados != null)
                {
                    var id = (int)prop.GetValue(reg);
                    // With excluded ids {3, 5} and results with ids 1, 3 and 7, only rows 1 and 7
                    // reach the grid.
                    if (_idsSelecionados.Any(i => i == id))
                        continue;
                }
                // Every row starts unselected, and the new list replaces the earlier one together
                // with its flags.
                _registros.Add(new Selecionavel<TResult>() { Registro = reg, Selecionado = false });
            }

            _selecaoRegistrosGenericosView.PopularGrid(_registros);
        }

        /// <summary>
        /// The sequence is kept by reference and used by every later load until it is replaced;
        /// null turns filtering off.
        /// </summary>
        public void InformarIdsSelecionados(IEnumerable<int> ids)
        {
            _idsSelecionados = ids;
        }
    }

    /// <summary>
    /// Product search that also owns a filters view opened from the dialog.
    /// </summary>
    public class ProdutoPesquisaService : PesquisaService<ClassificacaoProdutoQuery, ProdutoViewModel>, IProdutoPesquisaService
    {
        private readonly IProdutosService _produtosService;
        private readonly IProdutosFiltrosView _produtosFiltrosView;

        public bool NaoListarJaAgrupados { get; set; }

        public ProdutoPesquisaService(IProdutosService produtoService, IProdutosFiltrosView produtosFiltrosView)
            : base()
        {
            _produtosService = produtoService;
            PesquisouPorIdEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorId(s, e);
            PesquisouPorDescricaoEvent += async (s, e) => await GrupoPrincipalPesquisaService_PesquisouPorDescricao(s, e);
            // Opens IProdutosFiltrosView modally when the dialog's filters button is clicked.
            ExebirFiltrosClickEvent += ProdutoPesquisaService_ExebirFiltrosClickEvent;
            base.CriarColunas(typeof(ProdutoViewModel));
            Query = new ClassificacaoProdutoQuery() { Pagina = 1, Tamanho = 100, NaoListarJaAgrupados = NaoListarJaAgrupados };
            _produtosFiltrosView = produtosFiltrosView;
        }

        private void ProdutoPesquisaService_ExebirFiltrosClickEvent(object sender, EventArgs e)
        {
            _produtosFiltrosView.ShowDialog();
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorDescricao(object s, PesquisaEventArgs e)
        {
            // A null value stops the search here, before ToString is called.
            if (e.Value == null)
                return;
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task GrupoPrincipalPesquisaService_PesquisouPorId(object s, PesquisaEventArgs e)
        {
            if (e.Value == null)
                return;
            int idPesquisa;
            if (!int.TryParse(e.Value.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task Pesquisar(int id, string descricao)
        {
            Query.Descricao = descricao;
            Query.Id = id;

            var retorno = await _produtosService.ConsultarProdutos(Query);
            CarregarRegistros(retorno);
        }
    }

    /// <summary>
    /// User search: the description goes into Query.Nome and the id into Query.UsuarioId.
    /// </summary>
    public class UsuarioPesquisaService : PesquisaService<UsuariosQuery, UsuarioViewModel>, IUsuarioPesquisaService
    {
        private readonly IUsuarioService _usuarioService;

        public UsuarioPesquisaService(IUsuarioService usuarioService) : base()
        {
            _usuarioService = usuarioService;
            PesquisouPorIdEvent += async (s, e) => await StoredEventsPesquisaService_PesquisouPorIdEvent(s, e);
            PesquisouPorDescricaoEvent += async (s, e) => await UsuarioPesquisaService_PesquisouPorDescricaoEvent(s, e);

            base.CriarColunas(typeof(UsuarioViewModel));
            Query = new UsuariosQuery() { Pagina = 1, Tamanho = 100 };
        }

        private async Task UsuarioPesquisaService_PesquisouPorDescricaoEvent(object sender, PesquisaEventArgs e)
        {
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task StoredEventsPesquisaService_PesquisouPorIdEvent(object sender, PesquisaEventArgs e)
        {
            int idPesquisa;
            if (!int.TryParse(e.Value?.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task Pesquisar(int id, string descricao)
        {
            Query.Nome = descricao;
            Query.UsuarioId = id;

            var retorno = await _usuarioService.PesquisarUsuarios(Query);
            CarregarRegistros(retorno);
        }
    }
}
