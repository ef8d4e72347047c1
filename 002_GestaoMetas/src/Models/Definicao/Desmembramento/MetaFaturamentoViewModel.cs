/*
 * A yearly billing goal tied to an objective by id and name. Its monthly period rows start as an
 * empty list.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class MetaFaturamentoViewModel
    {
        public int Id { get; set; }
        public int Ano { get; set; }
        public string Descricao { get; set; }
        public int ObjetivoId { get; set; }
        public string Objetivo { get; set; }
        public IEnumerable<PeriodoMensalViewModel> PeriodosMensais { get; set; } = new List<PeriodoMensalViewModel>();
    }
}
