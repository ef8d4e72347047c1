/*
 * FuncionarioDia is 0, so it is the default; DiaFuncionario is 1.
 */
namespace GestaoMetas.Models
{
    public enum FormaDeExibicaoMetaFuncionario
    {
        FuncionarioDia = 0,
        DiaFuncionario = 1
    }
}
