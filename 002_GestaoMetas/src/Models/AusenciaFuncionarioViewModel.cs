/*
 * Holds one employee's absence flag for one calendar day as an editable model that raises change
 * notifications. Each setter compares the new value with the stored one and returns early when
 * they are equal, so RaisePropertyChanged from EditModelBase fires only on a real change.
 * DiaSemana is computed from Dia, so the Dia setter raises a notification for it as well.
 */
using GestaoMetas.Extensions;
using System;

namespace GestaoMetas.Models
{
    public class AusenciaFuncionarioViewModel : EditModelBase
    {
        private bool _selecionado;
        public bool Selecionado
        {
            get { return _selecionado; }
            set { if (_selecionado == value) return; _selecionado = value; RaisePropertyChanged(nameof(Selecionado)); }
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; RaisePropertyChanged(nameof(Id)); }
        }

        private int _funcinarioId;
        public int FuncinarioId
        {
            get { return _funcinarioId; }
            set { if (_funcinarioId == value) return; _funcinarioId = value; RaisePropertyChanged(nameof(FuncinarioId)); }
        }

        private DateTime _dia;
        public DateTime Dia
        {
            get { return _dia; }
            // DiaSemana has no setter of its own, so raising it here is what refreshes bound
            // weekday text; without this it would stay stale after Dia changes.
            set { if (DateTime.Equals(_dia, value)) return; _dia = value; RaisePropertyChanged(nameof(DiaSemana)); RaisePropertyChanged(nameof(Dia));
            }
        }

        /// <summary>
        /// Recomputed from Dia.DayOfWeek through the ParaPtBr extension each time it is read, so it
        /// never holds a stored value.
        /// </summary>
        public string DiaSemana => Dia.DayOfWeek.ParaPtBr();

        private bool _ausente;
        public bool Ausente
        {
            get { return _ausente; }
            set { if (_ausente == value) return; _ausente = value; RaisePropertyChanged(nameof(Ausente)); }
        }

        private string _referenciaIntegracaoId;
        public string ReferenciaIntegracaoId
        {
            get { return _referenciaIntegracaoId; }
            set { if (Equals(_referenciaIntegracaoId, value)) return; _referenciaIntegracaoId = value; RaisePropertyChanged(nameof(ReferenciaIntegracaoId)); }
        }
    }
}
