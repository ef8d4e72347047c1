/*
 * Declares an empty interface with no members to implement.
 */
namespace GestaoMetas.Models.API.Input
{
    public interface IQueryApi
    {
    }
}
