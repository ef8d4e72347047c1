using System.ComponentModel;

namespace GestaoMetas.Models.Pagamentos
{
    public enum TipoMetaFechamento : int
    {
        [Description("Todos")]
        Todos = -1,

        [Description("Faturamento")]
        Faturamento = 0,

        [Description("Campanha")]
        Campanha = 1,
    }
}
