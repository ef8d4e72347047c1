/*
 * No explicit values are set, so Mes is 0 and Dia is 4; the default is Mes.
 */
namespace GestaoMetas.Models.Definicao
{
    public enum DestinoAlteracaoMetaFaturamento
    {
        Mes,
        Periodo,
        Funcionario,
        FuncionarioDia,
        Dia
    }
}
