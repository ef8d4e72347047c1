/*
 * One permission with its description, name and group, plus Habilitada and Selecionado flags for
 * list selection.
 */
namespace GestaoMetas.Models.Usuarios
{
    public class PermissaoViewModel
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string Nome { get; set; }
        public string Grupo { get; set; }
        public bool Habilitada { get; set; }
        public bool Selecionado { get; set; }
    }
}
