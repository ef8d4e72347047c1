/*
 * Names who a campaign-goal payment rule is directed to: the employee (0) or the manager (1).
 */
using System.ComponentModel;


namespace GestaoMetas.Models.Pagamentos
{
    public enum DirecionamentoRegraMetaCampanha : int
    {
        [Description("Funcionário")]
        Funcionario = 0,

        [Description("Gerente")]
        Gerente = 1,
    }
}
