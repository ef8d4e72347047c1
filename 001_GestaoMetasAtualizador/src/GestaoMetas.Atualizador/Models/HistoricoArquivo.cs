/*
 * One version-list entry: a file name, a folder, a version string and the time of its last change.
 */
using System;

namespace GestaoMetas.Atualizador.Models
{
    public class HistoricoArquivo
    {
        public string Nome { get; set; }
        public string ServerDir { get; set; }
        public string Versao { get; set; }
        public DateTime UltimaAlteracao { get; set; }
    }
}
