/*
 * Provides a search for product subgroups on top of the generic PesquisaService. The constructor
 * subscribes handlers to the base class's id and description search events and builds the result
 * columns from SubgrupoProdutoViewModel's type. It also seeds a first-page query of 100 rows.
 * Either event fills Id and Descricao on that shared Query, fetches subgroups through
 * IProdutosService and hands the result to CarregarRegistros.
 */
using GestaoMetas.Models.Pesquisas;
using GestaoMetas.Services.Parametrizacao.AgrupamentoProduto;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Pesquisas
{
    public class SubgrupoPesquisaService : PesquisaService<ClassificacaoProdutoQuery, Models.Parametrizacao.AgrupamentoProduto.SubgrupoProdutoViewModel>, ISubgrupoPesquisaService
    {
        private readonly IProdutosService _produtosService;

        public bool NaoListarJaAgrupados { get; set; }

        public SubgrupoPesquisaService(IProdutosService produtoService)
        {
            _produtosService = produtoService;

            PesquisouPorIdEvent += async (s, e) => await SubgrupoPesquisaService_PesquisouPorId(s, e);
            PesquisouPorDescricaoEvent += async (s, e) => await SubgrupoPesquisaService_PesquisouPorDescricao(s, e);

            CriarColunas(typeof(Models.Parametrizacao.AgrupamentoProduto.SubgrupoProdutoViewModel));

            // At this point NaoListarJaAgrupados still holds its default false, so the initial
            // query carries false.
            Query = new ClassificacaoProdutoQuery { Pagina = 1, Tamanho = 100, NaoListarJaAgrupados = NaoListarJaAgrupados };
        }

        private async Task SubgrupoPesquisaService_PesquisouPorDescricao(object s, PesquisaEventArgs e)
        {
            // A description search sends id 0 together with the typed text.
            await Pesquisar(0, e.Value.ToString());
        }

        private async Task SubgrupoPesquisaService_PesquisouPorId(object s, PesquisaEventArgs e)
        {
            int idPesquisa;
            // Text that is not an integer, e.g. "12a", ends the handler without any request.
            if (!int.TryParse(e.Value?.ToString(), out idPesquisa))
                return;
            await Pesquisar(idPesquisa, "");
        }

        private async Task Pesquisar(int id, string descricao)
        {
            // Only Id and Descricao change; paging and the other filters persist on the shared
            // Query between searches.
            Query.Descricao = descricao;
            Query.Id = id;
            // ConsultarSubgrupos yields null on failure, and that null is what reaches
            // CarregarRegistros.
            CarregarRegistros(await _produtosService.ConsultarSubgrupos(Query));
        }
    }
}
