/*
 * Holds a single integer Id and no other data.
 */
namespace GestaoMetas.Models.Acompanhamento
{
    public class AutorDashboardViewModel
    {
        public int Id { get; set; }
    }
}
