/*
 * Turns a product grouping view model into its input model by copying id, description, type and
 * status, and rebuilding the item list.
 */
using System.Linq;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;

namespace GestaoMetas.Models.API.Mappings
{
    public static class AgrupamentoProdutoMapping
    {
        public static AgrupamentoProdutoInputModel ParaInputModel(this AgrupamentoProdutoViewModel agrupamento)
        {
            // Each item keeps only its ReferenciaId, which becomes the Id of a new input item.
            // Every other item field is dropped.
            return new AgrupamentoProdutoInputModel
            {
                AgrupamentoId = agrupamento.Id,
                Descricao = agrupamento.Descricao,
                TipoAgrupamento = agrupamento.Tipo,
                Situacao = agrupamento.Situacao,
                Itens = agrupamento.Itens
                    .Select(i => new ItemAgrupamentoProdutoInputModel { Id = i.ReferenciaId })
                    .ToList()
            };
        }
    }
}
