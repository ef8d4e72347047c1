/*
 * Carries a branch id plus per-employee, per-date absence flags for one batch update; the list
 * starts empty rather than null.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Filial
{
    public class DefinirAusenciasFuncionariosEmLoteInputModel
    {
        public int FilialId { get; set; }
        public List<AusenciaFuncionarioInputModel> AusenciasFuncionarios { get; set; } = new List<AusenciaFuncionarioInputModel>();
    }
}
