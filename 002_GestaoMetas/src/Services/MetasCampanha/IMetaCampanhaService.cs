/*
 * Contract for campaign goals: search by MetaCampanhaQuery returning a plain sequence, lookup by
 * id, registration, and update by id with the same input model used for registration.
 */
using GestaoMetas.Models.Queries;
using System.Threading.Tasks;
using System.Collections.Generic;
using GestaoMetas.Models.Definicao.Campanha;

namespace GestaoMetas.Services.MetasCampanha
{
    public interface IMetaCampanhaService
    {
        Task<IEnumerable<MetaCampanhaViewModel>> Pesquisar(MetaCampanhaQuery query);
        Task<MetaCampanhaViewModel> ObterPorId(int id);
        Task<MetaCampanhaViewModel> Registrar(MetaCampanhaInputModel metaCampanhaInputModel);
        Task<MetaCampanhaViewModel> Atualizar(int id, MetaCampanhaInputModel metaCampanhaInputModel);
    }
}
