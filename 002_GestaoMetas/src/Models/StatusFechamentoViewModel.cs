/*
 * Implicit values run from Aberto 0 to Falhou 3, so an unset value means Aberto.
 */
namespace GestaoMetas.Models
{
    public enum StatusFechamentoViewModel
    {
        Aberto,
        Fechado,
        Processando,
        Falhou
    }
}
