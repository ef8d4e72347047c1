/*
 * Notification record with a fixed default Caption, a numeric Id, a Guid, a description, status
 * text and a date.
 */
using System;

namespace GestaoMetas.Models.Usuarios
{
    public class NotificacaoViewModel
    {
        public string Caption { get; set; } = "Gestão de Metas";
        public int Id { get; set; }
        public Guid IdentificadorUnico { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }
        public DateTime Data { get; set; }
    }
}
