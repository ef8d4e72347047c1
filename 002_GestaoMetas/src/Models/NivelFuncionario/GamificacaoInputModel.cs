/*
 * Input for saving a gamificação with its levels. NiveisFuncionarios has no default and is null
 * unless it is sent.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.NivelFuncionario
{
    public class GamificacaoInputModel
    {
        public int GamificacaoId { get; set; }
        public string GamificacaoDescricao { get; set; }
        public SituacaoGamificacao GamificacaoSituacao { get; set; }
        public List<NivelInputModel> NiveisFuncionarios { get; set; }
    }
}
