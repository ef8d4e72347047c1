/*
 * Status of a product grouping. Active is 0, which is also the enum's default value, and inactive
 * is 1.
 */
using System.ComponentModel;

namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public enum SituacaoAgrupamentoProduto : int
    {
        [Description("Ativo")]
        Ativo = 0,

        [Description("Inativo")]
        Inativo = 1,
    }
}
