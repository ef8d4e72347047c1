/*
 * Lists the product classifications a grouping can be built from, numbered 1 to 4. No member has
 * the value 0, so default(TipoAgrupamentoProduto) is not a named value.
 */
using System.ComponentModel;

namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public enum TipoAgrupamentoProduto : int
    {
        [Description("Grupo principal")]
        GrupoPrincipal = 1,

        [Description("Subgrupo")]
        ProdutoSubgrupo = 2,

        [Description("Categoria")]
        ProdutoCategoria = 3,

        [Description("Laboratório")]
        ProdutoLaboratorio = 4,
    }
}
