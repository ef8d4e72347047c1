/*
 * Contract for product groupings used in campaign goals: paged search, registration, update and
 * lookup by id, all asynchronous.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System.Threading.Tasks;

namespace GestaoMetas.Services.AgrupamentoProduto
{
    public interface IAgrupamentosProdutosCampanhaService
    {
        Task<SearchResultsViewModel<AgrupamentoProdutoViewModel>> Pesquisar(int pagina = 1, int tamanho = 100, string pesquisa = "");
        Task<AgrupamentoProdutoViewModel> Registrar(RegistradoAgrupamentoInputModel inputModel);
        /// <summary>
        /// Takes the id as a separate argument, unlike Atualizar in the billing grouping service,
        /// which takes only the input model.
        /// </summary>
        Task<AgrupamentoProdutoViewModel> Atualizar(int id, AgrupamentoProdutoInputModel inputModel);
        Task<AgrupamentoProdutoViewModel> ObterPorId(int id);
    }
}
