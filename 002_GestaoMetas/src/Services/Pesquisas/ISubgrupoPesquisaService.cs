/*
 * Search contract sharing ClassificacaoProdutoQuery, yielding SubgrupoProdutoViewModel results.
 */
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Models.Pesquisas;

namespace GestaoMetas.Services.Pesquisas
{
    public interface ISubgrupoPesquisaService : IPesquisaService<ClassificacaoProdutoQuery, SubgrupoProdutoViewModel>
    {
    }
}
