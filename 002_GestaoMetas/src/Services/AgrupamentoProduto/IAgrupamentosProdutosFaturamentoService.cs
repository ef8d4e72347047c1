/*
 * Contract for product groupings used in billing goals: paged search, a full listing,
 * registration, update and lookup by id.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System.Threading.Tasks;

namespace GestaoMetas.Services.AgrupamentoProduto
{
    public interface IAgrupamentosProdutosFaturamentoService
    {
        Task<SearchResultsViewModel<AgrupamentoProdutoViewModel>> Pesquisar(int pagina = 1, int tamanho = 100, string pesquisa = "");
        /// <summary>
        /// Has no parameters, yet returns the same paged result type that Pesquisar returns.
        /// </summary>
        Task<SearchResultsViewModel<AgrupamentoProdutoViewModel>> ObterListaDeAgrupamentos();
        /// <summary>
        /// Registers with AtribuidoAgrupamentoInputModel. The campaign service registers with
        /// RegistradoAgrupamentoInputModel instead.
        /// </summary>
        Task<AgrupamentoProdutoViewModel> Registrar(AtribuidoAgrupamentoInputModel inputModel);
        Task<AgrupamentoProdutoViewModel> Atualizar(AgrupamentoProdutoInputModel inputModel);
        Task<AgrupamentoProdutoViewModel> ObterPorId(int id);
    }
}
