/*
 * Row for a stored event log, holding the source service, aggregate, event name, user, serialized
 * data and creation time. Display attributes give Portuguese column captions and set Order = -1 on
 * UsuarioId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace GestaoMetas.Models.StoredEvents
{
    public class StoredEventsViewModel
    {
        [Display(Name = "Origem")]
        public string ServiceName { get; set; }
        [Display(Name = "Registro")]
        public string AggregateName { get; set; }
        [Display(Name = "Evento")]
        public string Nome { get; set; }
        [Display(Name = "Usuário Id", Order = -1)]
        public int UsuarioId { get; set; }
        [Display(Name = "Usuário")]
        public string UsuarioNome { get; set; }
        [Display(Name = "Dados")]
        public string DadosSerializados { get; set; }
        [Display(Name = "Data")]
        public DateTime DataDaCriacao { get; set; }
    }
}
