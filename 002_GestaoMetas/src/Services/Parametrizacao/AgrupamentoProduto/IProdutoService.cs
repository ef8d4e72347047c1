/*
 * Contract for product classification queries: main groups, products, subgroups, laboratories and
 * categories. Each takes the same ClassificacaoProdutoQuery and returns a sequence of its own view
 * model, matching the levels named in TipoAplicacao.
 */
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Models.Pesquisas;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace GestaoMetas.Services.Parametrizacao.AgrupamentoProduto
{
    public interface IProdutosService
    {
        Task<IEnumerable<GrupoProdutoViewModel>> ConsultarGruposPricipais(ClassificacaoProdutoQuery query);
        Task<IEnumerable<ProdutoViewModel>> ConsultarProdutos(ClassificacaoProdutoQuery query);
        Task<IEnumerable<SubgrupoProdutoViewModel>> ConsultarSubgrupos(ClassificacaoProdutoQuery query);
        Task<IEnumerable<LaboratorioProdutoViewModel>> ConsultarLaboratorios(ClassificacaoProdutoQuery query);
        Task<IEnumerable<CategoriaProdutoViewModel>> ConsultarCategoria(ClassificacaoProdutoQuery query);
    }
}
