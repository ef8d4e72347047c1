/*
 * Input and view shapes for assigning employee levels per product grouping within one filial. The
 * input model lists, for each pair of FuncionarioId and AgrupamentoProdutoId, the chosen
 * NivelFuncionarioId. The view model adds names and the sales share and value next to those ids.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.NivelFuncionario
{
    public class AtribuirNiveisFuncionariosInputModel
    {
        public int FilialId { get; set; }
        public List<NivelFuncionarioInputModel> NiveisFuncionarios { get; set; } = new List<NivelFuncionarioInputModel>();
    }

    /// <summary>
    /// Each entry ties one funcionario and one product grouping to one level.
    /// </summary>
    public class NivelFuncionarioInputModel
    {
        public int NivelFuncionarioId { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public int FuncionarioId { get; set; }
    }


    public class NivelAgrupamentoFuncionarioViewModel
    {
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public int NivelFuncionarioId { get; set; }
        public string NivelFuncionario { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public decimal PercentualVendas { get; set; }
        public decimal ValorVenda { get; set; }
    }
}
