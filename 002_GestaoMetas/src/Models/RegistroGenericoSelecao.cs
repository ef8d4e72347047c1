/*
 * Minimal Id and description pair used to fill generic selection lists.
 */
namespace GestaoMetas.Models
{
	public class RegistroGenericoSelecao
	{
		public int Id { get; set; }

		public string Descricao { get; set; }
	}
}
