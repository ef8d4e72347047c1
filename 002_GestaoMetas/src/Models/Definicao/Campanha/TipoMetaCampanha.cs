/*
 * Kinds of campaign goal, numbered 1 to 6, so the default value 0 is not a member. Each
 * Description holds the display text.
 */
using System.ComponentModel;

namespace GestaoMetas.Models.Definicao.Campanha
{
    public enum TipoMetaCampanha
    {
        [Description("Ticket médio")]
        TicketMedio = 1,

        [Description("Unidades vendidas")]
        UnidadesVendidas = 2,

        [Description("Produtos vencimento")]
        VendaProdutosVencimento = 3,

        [Description("Ruptura de estoque")]
        RupturaEstoque = 4,

        [Description("Media unidades vendidas")]
        MediaUnidadesVendidas = 5,

        [Description("Lucro bruto")]
        LucroBruto = 6
    }
}
