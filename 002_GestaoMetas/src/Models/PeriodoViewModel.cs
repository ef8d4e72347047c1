/*
 * Period with a month, a date range and a value, nesting child periods of the same type; the
 * constructor sets Periodos to an empty list, so a new instance never starts with it null.
 */
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models
{
	public class PeriodoViewModel
	{
		public PeriodoViewModel()
		{
			Periodos = new List<PeriodoViewModel>();
		}

		public int MesData { get; set; }

		public string MesDescricao { get; set; }

		public DateTime Inicio { get; set; }

		public DateTime Termino { get; set; }

		public decimal Valor { get; set; }

		public List<PeriodoViewModel> Periodos { get; set; }
	}
}
