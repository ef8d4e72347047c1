/*
 * Search contract for MetaFaturamentoQuery filters, yielding MetaFaturamentoResumoViewModel
 * results.
 */
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Queries;

namespace GestaoMetas.Services.Pesquisas
{
    public interface IMetaFaturamentoPesquisaService : IPesquisaService<MetaFaturamentoQuery, MetaFaturamentoResumoViewModel>
    {
    }
}
