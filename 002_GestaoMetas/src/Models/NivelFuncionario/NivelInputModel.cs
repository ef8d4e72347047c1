/*
 * Input for one gamificação level: description, weight, the two goal counts, and the default flag.
 */
namespace GestaoMetas.Models.NivelFuncionario
{
    public class NivelInputModel
    {
        public int NivelId { get; set; }
        public string Descricao { get; set; }
        public int UltimasMetas { get; set; }
        public int MetasAlcancadas { get; set; }
        public int Peso { get; set; }
        public bool NivelPadrao { get; set; }
    }
}
