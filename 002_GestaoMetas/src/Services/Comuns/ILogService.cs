/*
 * Writes one text entry to the log. The call is synchronous and returns nothing.
 */
namespace GestaoMetas.Services.Comuns
{
    public interface ILogService
    {
        void GravarLog(string log);
    }
}
