/*
 * Wraps one parsed record as an ordered list of cells, built once from the parser's field array
 * and exposed read-only.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PrineLia.CsvReader {
    public class CsvRow {

        private List<CsvCell> _cells;

        public ReadOnlyCollection<CsvCell> Cells { get { return _cells.AsReadOnly(); } }

        internal CsvRow(string[] cells) {
            _cells = new List<CsvCell>();
            // Keeps field order, so Cells[i] is the i-th field of the record.
            foreach (string cell in cells) {
                _cells.Add(new CsvCell(cell));
            }
        }

    }
}
