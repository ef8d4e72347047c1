using DevExpress.XtraReports.UI;
using GestaoMetas.Models.Relatorios;
using System.Collections.Generic;

namespace GestaoMetas.Views.Relatorios.ReportDocument
{
    /// <summary>Relatório de venda de funcionários por agrupamento de produtos: uma linha por filial, funcionário e agrupamento (venda e devolução).</summary>
    public class RelatorioVendaFuncionarioAgrupamento : XtraReport
    {
        public RelatorioVendaFuncionarioAgrupamento()
        {
            Name = "RelatorioVendaFuncionarioAgrupamento";
            DisplayName = "Venda de Funcionários por Agrupamento";
            DataSource = new List<RelatorioVendaFuncionarioViewModel>();
        }
    }
}
