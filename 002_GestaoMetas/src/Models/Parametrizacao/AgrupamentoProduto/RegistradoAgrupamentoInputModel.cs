/*
 * Carries a grouping's description, type, status and item Ids as input; Itens defaults to an empty
 * list, so it stays non-null unless a caller assigns null.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public class RegistradoAgrupamentoInputModel
    {
        public string Descricao { get; set; }
        public TipoAgrupamentoProduto TipoAgrupamento { get; set; }
        public SituacaoAgrupamentoProduto Situacao { get; set; }
        public IEnumerable<ItemAgrupamentoProdutoInputModel> Itens { get; set; } = new List<ItemAgrupamentoProdutoInputModel>();
    }
}
