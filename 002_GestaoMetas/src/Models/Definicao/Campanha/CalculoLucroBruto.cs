/*
 * Options for calculating lucro bruto. Values start at 1, so an unset value (0) matches no member.
 * Description holds the display text.
 */
using System.ComponentModel;

namespace GestaoMetas.Models.Definicao.Campanha
{
    public enum CalculoLucroBruto
    {
        [Description("Custo Final")]
        CustoFinal = 1,

        [Description("Custo Liquido")]
        CustoLiquido = 2,

        [Description("Custo Médio")]
        CustoMedio = 3
    }
}
