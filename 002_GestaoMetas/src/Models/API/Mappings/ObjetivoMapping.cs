/*
 * Maps an objective view model to its input model, copying each range as an id with start and end.
 */
using System.Linq;
using GestaoMetas.Model.API.Input;

namespace GestaoMetas.Models.API.Mappings
{
    public static class ObjetivoMapping
    {
        public static ObjetivoInputModel ParaInputModel(this ObjetivoViewModel objetivo)
        {
            // The view model's Id fills both Id and ObjetivoId.
            return new ObjetivoInputModel
            {
                Id = objetivo.Id,
                ObjetivoId = objetivo.Id,
                Descricao = objetivo.Descricao,
                Situacao = objetivo.Situacao,
                Faixas = objetivo.Faixas
                    .Select(f => new FaixaObjetivoInputModel { Id = f.Id, Inicio = f.Inicio, Termino = f.Termino })
                    .ToList()
            };
        }
    }
}
