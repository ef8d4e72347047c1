/*
 * View of one level. The Display attributes give the form labels for the accented names.
 */
using System.ComponentModel.DataAnnotations;

namespace GestaoMetas.Models.NivelFuncionario
{
    public class NivelViewModel
    {
        public int Id { get; set; }

        [Display(Name = "Descrição")]
        public string Descricao { get; set; }

        [Display(Name = "Últimas Metas")]
        public int UltimasMetas { get; set; }

        [Display(Name = "Metas Alcançadas")]
        public int MetasAlcancadas { get; set; }

        public int Peso { get; set; }

        public bool NivelPadrao { get; set; }
    }
}
