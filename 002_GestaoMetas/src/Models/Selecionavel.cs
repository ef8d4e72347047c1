/*
 * Wraps any record with a Selecionado flag; the parameterless constructor leaves Registro at its
 * default.
 */
namespace GestaoMetas.Models
{
	public class Selecionavel<T>
	{
		public Selecionavel(T registro)
		{
			Registro = registro;
		}

		public Selecionavel()
		{
		}

		public bool Selecionado { get; set; }

		public T Registro { get; set; }
	}
}
