/*
 * Converts a gamification view model into its input model. It copies id, description and status,
 * and rebuilds each employee level as a new NivelInputModel.
 */
using System.Linq;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.NivelFuncionario;

namespace GestaoMetas.Models.API.Mappings
{
    public static class GamificacaoMapping
    {
        public static GamificacaoInputModel ParaInputModel(this GamificacaoViewModel gamificacao)
        {
            // Each level's NivelDescricao becomes Descricao in the input. The other level fields
            // keep their names and values.
            return new GamificacaoInputModel
            {
                GamificacaoId = gamificacao.GamificacaoId,
                GamificacaoDescricao = gamificacao.GamificacaoDescricao,
                GamificacaoSituacao = gamificacao.GamificacaoSituacao,
                NiveisFuncionarios = gamificacao.NiveisFuncionarios
                    .Select(n => new NivelInputModel
                    {
                        NivelId = n.NivelId,
                        Descricao = n.NivelDescricao,
                        UltimasMetas = n.UltimasMetas,
                        MetasAlcancadas = n.MetasAlcancadas,
                        Peso = n.Peso,
                        NivelPadrao = n.NivelPadrao
                    })
                    .ToList()
            };
        }
    }
}
