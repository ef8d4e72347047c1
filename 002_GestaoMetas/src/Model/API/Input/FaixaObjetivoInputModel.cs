/*
 * Holds a decimal Inicio and Termino pair with an optional Id.
 */
namespace GestaoMetas.Model.API.Input
{
    public class FaixaObjetivoInputModel
    {
        public int? Id { get; set; }
        public decimal Inicio { get; set; }

        public decimal Termino { get; set; }
    }
}
