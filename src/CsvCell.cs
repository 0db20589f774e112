/*
 * Holds one parsed field's text, set once at construction and exposed read-only.
 */
namespace PrineLia.CsvReader {
    public class CsvCell {
        private string _value;

        public string Value { get { return _value; } }

        internal CsvCell(string value){
            _value = value;
        }

    }
}
