/*
 * Lists the levels at which a payment rule can apply, from a whole product grouping (0) down to a
 * single product (5). Each level carries a Description attribute with its display text.
 */
using System.ComponentModel;

namespace GestaoMetas.Models.Pagamentos
{
    public enum TipoAplicacao : int
    {
        [Description("Agrupamento")]
        Agrupamento = 0,

        /// <summary>
        /// Values 1 to 4 share their numbers and descriptions with GrupoPrincipal through
        /// ProdutoLaboratorio in TipoAgrupamentoProduto.
        /// </summary>
        [Description("Grupo principal")]
        GrupoProduto = 1,

        [Description("Subgrupo")]
        SubgrupoProduto = 2,

        [Description("Categoria")]
        CategoriaProduto = 3,

        [Description("Laboratório")]
        LaboratorioProduto = 4,

        [Description("Produto")]
        Produto = 5,
    }
}
