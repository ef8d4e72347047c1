/*
 * Search contract for ClassificacaoProdutoQuery filters, yielding ProdutoViewModel results.
 */
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Models.Pesquisas;

namespace GestaoMetas.Services.Pesquisas
{
    public interface IProdutoPesquisaService : IPesquisaService<ClassificacaoProdutoQuery, ProdutoViewModel>
    {
    }
}
