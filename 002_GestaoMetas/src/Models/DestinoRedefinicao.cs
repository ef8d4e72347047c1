/*
 * Implicit values: Mes is 0, Periodo is 1 and Dia is 2, so an unset value means Mes.
 */
namespace GestaoMetas.Models
{
    public enum DestinoRedefinicao
    {
        Mes,
        Periodo,
        Dia
    }
}
