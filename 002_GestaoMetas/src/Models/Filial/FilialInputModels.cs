/*
 * Groups the branch request and view shapes: id lists for batch assignment and removal, manager
 * addition and removal, daily weights and per-day absence rows. AusenciaPeriodoViewModel is the
 * only one with behaviour. Its setters skip unchanged values and report real changes to
 * EditModelBase, so edits are tracked per property.
 */
using System;
using System.Collections.Generic;
using GestaoMetas.Extensions;

namespace GestaoMetas.Models.Filial
{
    public class AtribuirFuncionariosEmLoteInputModel
    {
        public int FilialId { get; set; }
        public List<int> FuncionariosIds { get; set; } = new List<int>();
    }

    public class AtribuirPesosDiariosInputModel
    {
        public int FilialId { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until a caller or binder assigns it,
        /// unlike the id lists above.
        /// </summary>
        public List<PesoDiarioInputModel> PesosDiarios { get; set; }
    }

    public class AusenciaFuncionarioInputModel
    {
        public int FuncionarioId { get; set; }
        public DateTime DataAusencia { get; set; }
        public bool Ausente { get; set; }
    }

    public class AusenciaPeriodoViewModel : EditModelBase
    {
        private DateTime dia;
        private string status;

        public DateTime Dia
        {
            get => this.dia;
            set
            {
                // Returning early on an equal value means that assigning the same day again is not
                // recorded as a modification.
                if (DateTime.Equals(this.dia, value))
                    return;

                this.dia = value;

                // DiaSemana is computed from Dia and has no setter, so it is flagged here as well;
                // otherwise a change of day would not mark the weekday as modified.
                this.MarkPropertyAsModified(nameof(DiaSemana));
                this.MarkPropertyAsModified(nameof(Dia));
            }
        }

        public string DiaSemana => this.Dia.DayOfWeek.ParaPtBr();

        public string Status
        {
            get => this.status;
            set
            {
                // Ordinal comparison is case-sensitive, so a change of letter case counts as a
                // change; two nulls compare equal and are skipped.
                if (string.Equals(this.status, value, StringComparison.Ordinal))
                    return;

                this.status = value;

                this.MarkPropertyAsModified(nameof(Status));
            }
        }
    }

    public class RemoverFuncionariosEmLoteInputModel
    {
        public int FilialId { get; set; }
        public List<int> FuncionariosIds { get; set; } = new List<int>();
    }

    public class RemoverGerenteInputModel
    {
        public int FilialId { get; set; }
        public int GerenteId { get; set; }
    }

    public class GerenteInputModel
    {
        public int FuncionarioId { get; set; }
    }

    public class AdicionadoGerenteInputModel
    {
        public int FilialId { get; set; }
        public int FuncionarioId { get; set; }
    }

    public class PesoDiarioInputModel
    {
        public DateTime Dia { get; set; }
        public decimal Peso { get; set; }
    }

    public class PesoDiarioViewModel
    {
        public int Id { get; set; }
        public DateTime Dia { get; set; }
        public string DiaSemana { get; set; }
        public bool Selecionado { get; set; }
        public decimal Peso { get; set; }
    }
}
