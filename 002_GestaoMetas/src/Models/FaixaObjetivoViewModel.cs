/*
 * Holds a decimal Inicio and Termino range with an Id.
 */
namespace GestaoMetas.Models
{
    public class FaixaObjetivoViewModel
    {
        public int Id { get; set; }

        public decimal Inicio { get; set; }

        public decimal Termino { get; set; }

        /// <summary>
        /// Computed on each read, with a trailing space; Inicio 10 and Termino 20 give "10 - 20 ".
        /// </summary>
        public string Descricao => $"{Inicio} - {Termino} ";
    }
}
