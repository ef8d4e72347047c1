/*
 * Members count up from 0 in order, from Ano 0 to Dia 5. Nenhum is set apart at -1.
 */
namespace GestaoMetas.Models
{
    public enum DestinoAlteracao
    {
        Ano,
        Filial,
        Mes,
        Periodo,
        Funcionario,
        Dia,
        Nenhum = -1
    }
}
