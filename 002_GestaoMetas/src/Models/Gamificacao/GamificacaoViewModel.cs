/*
 * Holds an editable gamificação and its levels. Each setter returns early when the value is
 * unchanged, so OnPropertyChanged from EditModelBase fires only on a real change.
 */
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models.Gamificacao
{
    public class GamificacaoViewModel : EditModelBase
    {
        private int _gamificacaoId;
        public int GamificacaoId
        {
            get => _gamificacaoId;
            set
            {
                if (_gamificacaoId == value)
                    return;

                _gamificacaoId = value;

                OnPropertyChanged(nameof(GamificacaoId));
            }
        }

        private string _gamificacaoDescricao;
        public string GamificacaoDescricao
        {
            get => _gamificacaoDescricao;
            set
            {
                // The comparison is ordinal, so a change of case alone counts as a change and
                // raises the notification.
                if (string.Equals(_gamificacaoDescricao, value, StringComparison.Ordinal))
                    return;

                _gamificacaoDescricao = value;

                OnPropertyChanged(nameof(GamificacaoDescricao));
            }
        }

        private SituacaoGamificacao _gamificacaoSituacao;
        public SituacaoGamificacao GamificacaoSituacao
        {
            get => _gamificacaoSituacao;
            set
            {
                if (_gamificacaoSituacao == value)
                    return;

                _gamificacaoSituacao = value;

                OnPropertyChanged(nameof(GamificacaoSituacao));
            }
        }

        private List<NivelFuncionarioViewModel> _niveisFuncionarios = new List<NivelFuncionarioViewModel>();
        public List<NivelFuncionarioViewModel> NiveisFuncionarios
        {
            get => _niveisFuncionarios;
            set
            {
                // Equals on two lists compares references. Assigning a new list with the same
                // items still notifies, while adding to or removing from the current list notifies
                // nothing.
                if (Equals(NiveisFuncionarios, value))
                    return;

                _niveisFuncionarios = value;

                OnPropertyChanged(nameof(NiveisFuncionarios));
            }
        }
    }

    /// <summary>
    /// One level row: a weight, counts of últimas metas and metas alcançadas, and whether it is the
    /// default level.
    /// </summary>
    public class NivelFuncionarioViewModel
    {
        public int NivelId { get; set; }
        public string NivelDescricao { get; set; }
        public int UltimasMetas { get; set; }
        public int MetasAlcancadas { get; set; }
        public int Peso { get; set; }
        public bool NivelPadrao { get; set; }
    }

    public class NivelGamificacaoViewModel
    {
        public int GamificacaoId { get; set; }
        public string GamificacaoDescricao { get; set; }
        public int NivelId { get; set; }
        public string NivelDescricao { get; set; }

        /// <summary>
        /// Gives text such as the level description, a hyphen, and then the gamificação
        /// description, for example in a list.
        /// </summary>
        public override string ToString()
        {
            return $"{NivelDescricao} - {GamificacaoDescricao}";
        }
    }
}
