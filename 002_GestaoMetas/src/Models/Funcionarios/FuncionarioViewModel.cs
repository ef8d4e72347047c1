/*
 * Minimal employee shape: an id and a name, with no logic.
 */
namespace GestaoMetas.Models.Funcionarios
{
    public class FuncionarioViewModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
