namespace GestaoMetas.Models.Configuracao
{
    public class ConfiguracaoApi
    {
        /// <summary>
        /// Empty by default, so an unset base URL reads as empty rather than null.
        /// </summary>
        public string BaseUrl { get; set; } = "";

        /// <summary>
        /// Tempo limite das requisições, em segundos.
        /// </summary>
        public decimal Timeout { get; set; } = 30;
    }
}
