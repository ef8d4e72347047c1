/*
 * Levels for grouping campaign products. Produto is 0, so an unset value means grouping by
 * individual product. Each Description holds the label text.
 */
using System.ComponentModel;

namespace GestaoMetas.Models.Definicao.Campanha
{
    public enum TipoAgrupamentoProdutosCampanha
    {
        [Description("Produto")]
        Produto = 0,
        
        [Description("Grupo principal")]
        GrupoPrincipal = 1,

        [Description("Subgrupo")]
        ProdutoSubgrupo = 2,

        [Description("Categoria")]
        ProdutoCategoria = 3,

        [Description("Laboratório")]
        ProdutoLaboratorio = 4
    }
}
