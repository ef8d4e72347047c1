/*
 * Groups an optional Id, an ObjetivoId, a Descricao, a SituacaoObjetivo value and a list of
 * FaixaObjetivoInputModel ranges as one input object.
 */
using GestaoMetas.Models;
using System.Collections.Generic;

namespace GestaoMetas.Model.API.Input
{
    public class ObjetivoInputModel
    {
        public int? Id { get; set; }

        public int ObjetivoId { get; set; }

        public string Descricao { get; set; }

        public SituacaoObjetivo Situacao { get; set; }

        public List<FaixaObjetivoInputModel> Faixas { get; set; }
    }
}
