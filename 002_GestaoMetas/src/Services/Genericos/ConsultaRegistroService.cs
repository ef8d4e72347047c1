/*
 * Generic lookup client that asks the goals API for code/description records from a table named at
 * run time. Configurar stores the table, the two column names, the page size and a filter string
 * in instance fields. Both search methods read those fields, so Configurar must run first, and one
 * instance serves one lookup setup at a time. Failures are reported nowhere: either search simply
 * returns null on an unsuccessful response.
 */
using System;
using System.Threading.Tasks;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Services.API;

namespace GestaoMetas.Services.Genericos
{
    public class ConsultaRegistroService : IConsultaRegistroService
    {
        private string _tabela;
        private string _campoCodigo;
        private string _campoDescricao;
        private int _limiteRegistros;
        private string _filtroSql;

        readonly IMetasApiHttpClient _apiHttpClient;
        readonly IMetasConfiguration _configuration;

        public ConsultaRegistroService(IMetasApiHttpClient apiHttpClient, IMetasConfiguration configuration)
        {
            _configuration = configuration;
            _apiHttpClient = apiHttpClient;
        }

        protected string GetBaseUrl()
        {
            return $"{_configuration.Api.GestaoMetas.BaseUrl}/api/v1/metas/parametrizacao/consulta-registros";
        }

        public void Configurar(string tabela, string campoId, string campoDescricao, int limiteRegistros, string filtroSql)
        {
            _tabela = tabela;
            _campoCodigo = campoId;
            _campoDescricao = campoDescricao;
            // Zero means no limit was given and falls back to 300; negative values pass through
            // unchanged.
            _limiteRegistros = limiteRegistros == 0 ? 300 : limiteRegistros;
            _filtroSql = filtroSql;
        }

        public async Task<SearchResultsViewModel<RegistroGenericoViewModel>> Buscar(string texto, string filtro, int pagina)
        {
            // Only the typed text is escaped, with null treated as empty, so "a b" is sent as
            // a%20b; the table name, column names and filter string are inserted exactly as
            // configured.
            var url = $"{GetBaseUrl()}/descricao?tabela={_tabela}&campoId={_campoCodigo}&campoDescricao={_campoDescricao}&filtro={Uri.EscapeDataString(texto ?? string.Empty)}&pagina={pagina}&tamanho={_limiteRegistros}&filtroSql= {_filtroSql}";
            ApiHttpResponse<SearchResultsViewModel<RegistroGenericoViewModel>> respostaAPI = await _apiHttpClient.GetAsync<SearchResultsViewModel<RegistroGenericoViewModel>>(url, 0);

            if (!respostaAPI.IsSuccess)
            {
                return null;
            }

            return respostaAPI.Data;
        }

        public async Task<SearchResultsViewModel<RegistroGenericoViewModel>> BuscarPorId(string id, string filtro)
        {
            // Looks up by code through the /id endpoint; the id goes in the filtro parameter as
            // given, and the result is still a paged list rather than a single record.
            string url = GetBaseUrl() + "/id?" +
                         "tabela=" + _tabela +
                         "&campoId=" + _campoCodigo +
                         "&campoDescricao=" + _campoDescricao +
                         "&filtro=" + id;
            ApiHttpResponse <SearchResultsViewModel<RegistroGenericoViewModel>> respostaAPI = await _apiHttpClient.GetAsync<SearchResultsViewModel<RegistroGenericoViewModel>>(url, 0);

            if (!respostaAPI.IsSuccess)
            {
                return null;
            }

            return respostaAPI.Data;
        }
    }
}
