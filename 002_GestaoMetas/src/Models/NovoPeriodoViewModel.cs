/*
 * Wraps a PeriodoViewModel together with a boolean Replicar flag.
 */
namespace GestaoMetas.Models
{
    public class NovoPeriodoViewModel
    {
        public PeriodoViewModel Periodo { get; set; }

        public bool Replicar { get; set; }
    }
}
