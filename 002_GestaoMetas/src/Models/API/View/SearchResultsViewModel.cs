/*
 * Holds one page of results, starting as an empty list, plus a total count.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.API.View
{
    public class SearchResultsViewModel<T>
    {
        public List<T> Data { get; set; } = new List<T>();

        public int Total { get; set; }
    }
}
