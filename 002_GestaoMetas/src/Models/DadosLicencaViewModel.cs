/*
 * Holds three contract dates (start, end and next validation), a sequence of LimiteAssinatura name
 * and value pairs, and a string-to-string DadosConfiguracao dictionary, all for display.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models
{
    public class DadosLicencaViewModel
    {
        public System.DateTime DataInicioContrato {get;set;}

        public System.DateTime DataTerminoContrato {get;set;}

        public System.DateTime DataProximaValidacao {get;set;}

        public IEnumerable<LimiteAssinatura> LimitesLicenca { get; set; }

        public Dictionary<string, string> DadosConfiguracao { get; set; }
    }

    public class LimiteAssinatura
    {
        public string Nome { get; set; }

        public string Valor { get; set; }
    }

}
