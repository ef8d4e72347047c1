/*
 * Vendedores is 0, so it is the value an unset field takes.
 */
namespace GestaoMetas.Models.Definicao.Campanha
{
    public enum TipoFuncionario
    {
        Vendedores = 0,
        Gerente = 1
    }
}
