/*
 * Request for a billing goal in a year: a description, date periods, and lists of branch and
 * grouping ids, each starting empty.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class MetaFaturamentoInputModel
    {
        public int Ano { get; set; }
        public string Descricao { get; set; }
        public List<PeriodoInputModel> Periodos { get; set; } = new List<PeriodoInputModel>();
        public List<int> Filiais { get; set; } = new List<int>();
        public List<int> Agrupamentos { get; set; } = new List<int>();
    }
}
