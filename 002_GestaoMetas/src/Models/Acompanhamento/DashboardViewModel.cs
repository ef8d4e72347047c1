/*
 * Dashboard data for display, with the same fields and limits as the input model plus a required
 * Id. Autor has no annotations, so it is not checked.
 */
#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace GestaoMetas.Models.Acompanhamento
{
    public class DashboardViewModel
    {
        public int Id { get; set; }

        [Required]
        [StringLength(60)]
        public string Descricao { get; set; }

        [Required]
        public string XmlDashboard { get; set; }

        [Required]
        public bool SomenteLeitura { get; set; }

        [Required]
        public bool Inativo { get; set; }
        public AutorDashboardViewModel Autor { get; set; }
    }
}
