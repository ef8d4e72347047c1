/*
 * Carries the data for saving a product grouping, with its items given only as Ids, plus a model
 * naming one selected grouping. Itens starts as an empty list, so callers can add to it without
 * creating one.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public class AgrupamentoProdutoInputModel
    {
        public int AgrupamentoId { get; set; }
        public string Descricao { get; set; }
        public TipoAgrupamentoProduto TipoAgrupamento { get; set; }
        public SituacaoAgrupamentoProduto Situacao { get; set; }
        public List<ItemAgrupamentoProdutoInputModel> Itens { get; set; } = new List<ItemAgrupamentoProdutoInputModel>();
    }

    public class AgrupamentoSelecionadoInputModel
    {
        public int AgrupamentoProdutoId { get; set; }
    }

    public class ItemAgrupamentoProdutoInputModel
    {
        public int Id { get; set; }
    }
}
