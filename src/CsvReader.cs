/*
 * Parses comma-delimited, quote-aware text from a file path or a stream into CsvRow objects, doing
 * all reading inside the constructor. Both constructors pass a stream to loadStream, which uses
 * TextFieldParser to read one record at a time. With hasHeaders set, the first record becomes
 * Headers and later records fill Rows; without it, Headers stays null and every record goes to
 * Rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace PrineLia.CsvReader {
    public class CsvReader {

        private CsvRow _headers;
        private List<CsvRow>  _rows = new List<CsvRow>();

        public CsvRow Headers { get { return _headers; } }
        public ReadOnlyCollection<CsvRow> Rows { get { return _rows.AsReadOnly(); } }

        public CsvReader(string filePath = null, bool hasHeaders = true, bool trimWhiteSpace = false) {
            if (!String.IsNullOrEmpty(filePath)) {
                using (StreamReader reader = new StreamReader(filePath)) {
                    this.loadStream(reader.BaseStream, hasHeaders, trimWhiteSpace);
                }
            }
        }

        /// <summary>
        /// Here trimWhiteSpace defaults to true, unlike the path constructor; a null stream leaves
        /// Rows empty.
        /// </summary>
        public CsvReader(Stream stream = null, bool hasHeaders = true, bool trimWhiteSpace = true) {
            if (stream != null) {
                this.loadStream(stream, hasHeaders, trimWhiteSpace);
            }
        }

        private void loadStream(Stream stream, bool hasHeaders = true, bool trimWhiteSpace = true) {
            using (TextFieldParser parser = new TextFieldParser(stream)) {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.TrimWhiteSpace = trimWhiteSpace;
                // Lets quoted fields hold commas: a,"b,c" yields the two fields a and b,c.
                parser.HasFieldsEnclosedInQuotes = true;
                // Counts records, not lines, so only the first record can become the header.
                Int64 count = 0;
                while (!parser.EndOfData) {
                    count++;

                    string[] parts = parser.ReadFields();

                    if (count == 1 && hasHeaders) {
                        _headers = new CsvRow(parts);
                    } else{
                        _rows.Add(new CsvRow(parts));
                    }
                }
            }
        }

    }
}
