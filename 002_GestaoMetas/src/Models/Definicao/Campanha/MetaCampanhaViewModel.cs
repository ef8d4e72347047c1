/*
 * Editable campaign goal. Its eight backed properties raise PropertyChanged through EditModelBase,
 * and only when Equals finds a real change. The auto-properties raise no PropertyChanged when set.
 * The three edited lists are BindingLists, while ResultadoCampanhas is a plain List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GestaoMetas.Models.Definicao.Campanha
{
    // The editor binds these fields; their changes (and the lists') mark the edit as changed, as the other edited view models do.
    public class MetaCampanhaViewModel : EditModelBase
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            // Setting the current Id again returns early, so handlers don't run for no-op writes.
            set { if (Equals(_id, value)) return; _id = value; RaisePropertyChanged(nameof(Id)); }
        }

        private string _descricao;
        public string Descricao
        {
            get { return _descricao; }
            // String Equals compares text, and null against null counts as equal, so neither case
            // raises an event.
            set { if (Equals(_descricao, value)) return; _descricao = value; RaisePropertyChanged(nameof(Descricao)); }
        }

        private SituacaoMetaCampanha _situacao;
        public SituacaoMetaCampanha Situacao
        {
            get { return _situacao; }
            set { if (Equals(_situacao, value)) return; _situacao = value; RaisePropertyChanged(nameof(Situacao)); }
        }

        private TipoMetaCampanha _tipo;
        public TipoMetaCampanha Tipo
        {
            get { return _tipo; }
            set { if (Equals(_tipo, value)) return; _tipo = value; RaisePropertyChanged(nameof(Tipo)); }
        }

        private TipoAgrupamentoProdutosCampanha _tipoAgrupamento;
        public TipoAgrupamentoProdutosCampanha TipoAgrupamento
        {
            get { return _tipoAgrupamento; }
            set { if (Equals(_tipoAgrupamento, value)) return; _tipoAgrupamento = value; RaisePropertyChanged(nameof(TipoAgrupamento)); }
        }

        /// <summary>
        /// This is an auto-property, so unlike its neighbours, changing it raises no
        /// PropertyChanged.
        /// </summary>
        public CalculoLucroBruto TipoCalculoLucroBruto { get; set; }
        private DateTime _dataInicio;
        public DateTime DataInicio
        {
            get { return _dataInicio; }
            // DateTime equality compares ticks and ignores Kind, so replacing a Local value with a
            // Utc one of the same ticks raises nothing.
            set { if (Equals(_dataInicio, value)) return; _dataInicio = value; RaisePropertyChanged(nameof(DataInicio)); }
        }

        private DateTime _dataTermino;
        public DateTime DataTermino
        {
            get { return _dataTermino; }
            set { if (Equals(_dataTermino, value)) return; _dataTermino = value; RaisePropertyChanged(nameof(DataTermino)); }
        }

        private decimal _valorMeta;
        public decimal ValorMeta
        {
            get { return _valorMeta; }
            // Decimal equality is by value, so 10.0m replacing 10m counts as no change and raises
            // nothing.
            set { if (Equals(_valorMeta, value)) return; _valorMeta = value; RaisePropertyChanged(nameof(ValorMeta)); }
        }

        /// <summary>
        /// ResultadoMeta, FilialId and Filial are plain auto-properties too, so edits to them don't
        /// notify.
        /// </summary>
        public decimal ResultadoMeta { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        /// <summary>
        /// BindingList reports additions and removals through its own ListChanged event, not
        /// through PropertyChanged.
        /// </summary>
        public BindingList<MetaCampanhaFaixaViewModel> Faixas { get; set; } = new BindingList<MetaCampanhaFaixaViewModel>();
        public BindingList<ItemAgrupamentoCampanha> Itens { get; set; } = new BindingList<ItemAgrupamentoCampanha>();
        public BindingList<FuncionarioCampanhaViewModel> Funcionarios { get; set; } = new BindingList<FuncionarioCampanhaViewModel>();
        /// <summary>
        /// Adding to this plain List raises no list event, and ParaInputModel doesn't copy it.
        /// </summary>
        public List<FuncionarioCampanhaViewModel> ResultadoCampanhas { get; set; } = new List<FuncionarioCampanhaViewModel>();
    }
}
