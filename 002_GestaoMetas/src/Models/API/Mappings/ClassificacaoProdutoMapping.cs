/*
 * Turns product classification view models into generic selection records. The five public
 * overloads cover product, group, subgroup, category and laboratory. Each passes its id,
 * description and integration reference to one private builder, which decides the display text, so
 * a change to that format reaches every overload.
 */
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;

namespace GestaoMetas.Models.API.Mappings
{
    public static class ClassificacaoProdutoMapping
    {
        /// <summary>
        /// useDescricao defaults to true, so callers get the bare description unless they pass
        /// false.
        /// </summary>
        public static RegistroGenericoSelecao ParaRegistroGenerico(this ProdutoViewModel produto, bool useDescricao = true)
            => ParaRegistroGenerico(produto.Id, produto.Descricao, produto.ReferenciaIntegracaoId, useDescricao);

        public static RegistroGenericoSelecao ParaRegistroGenerico(this GrupoProdutoViewModel grupo, bool useDescricao = true)
            => ParaRegistroGenerico(grupo.Id, grupo.Descricao, grupo.ReferenciaIntegracaoId, useDescricao);

        public static RegistroGenericoSelecao ParaRegistroGenerico(this SubgrupoProdutoViewModel subgrupo, bool useDescricao = true)
            => ParaRegistroGenerico(subgrupo.Id, subgrupo.Descricao, subgrupo.ReferenciaIntegracaoId, useDescricao);

        public static RegistroGenericoSelecao ParaRegistroGenerico(this CategoriaProdutoViewModel categoria, bool useDescricao = true)
            => ParaRegistroGenerico(categoria.Id, categoria.Descricao, categoria.ReferenciaIntegracaoId, useDescricao);

        public static RegistroGenericoSelecao ParaRegistroGenerico(this LaboratorioProdutoViewModel laboratorio, bool useDescricao = true)
            => ParaRegistroGenerico(laboratorio.Id, laboratorio.Descricao, laboratorio.ReferenciaIntegracaoId, useDescricao);

        /// <summary>
        /// Com useDescricao a descrição do registro é só a descrição; sem, vem precedida do código de integração.
        /// </summary>
        private static RegistroGenericoSelecao ParaRegistroGenerico(int id, string descricao, string referenciaIntegracaoId, bool useDescricao)
        {
            // With id 7, description "Vitamin C" and reference "A12", useDescricao false gives
            // "A12 - Vitamin C" and true gives "Vitamin C". A null reference gives " - Vitamin C",
            // because interpolation writes null as empty.
            return new RegistroGenericoSelecao
            {
                Id = id,
                Descricao = useDescricao ? descricao : $"{referenciaIntegracaoId} - {descricao}"
            };
        }
    }
}
