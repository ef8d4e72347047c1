/*
 * Declares the awaitable contract for fetching, paging, creating, updating and removing
 * ObjetivoViewModel records.
 */
using GestaoMetas.Model.API.Input;
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Parametrizacao.Objetivo
{
    public interface IObjetivosService
    {
        Task<ObjetivoViewModel> ObterPorId(int id);
        /// <summary>
        /// These defaults apply whenever a call goes through this interface, so a call with no
        /// arguments asks for page 1 with 30 items per page.
        /// </summary>
        Task<SearchResultsViewModel<ObjetivoViewModel>> PesquisarObjetivos(int pagina = 1, int tamanho = 30, string pesquisa = "");
        Task<ObjetivoViewModel> RegistrarUmObjetivo(ObjetivoInputModel objetivoInputModel);
        Task<ObjetivoViewModel> AtualizarUmObjetivo(ObjetivoInputModel objetivoInputModel);
        Task<bool> RemoverObjetivo(int objetivoId);
    }
}
