using System;
using System.Linq;

namespace PrineLia.CsvReader.Example {
    /// <summary>
    /// Prints a CSV file, or standard input when no file is named, one row a line.
    /// </summary>
    public class Program {

        public static void Main(string[] args) {
            CsvReader reader = args.Length > 0 ? new CsvReader(args[0]) : new CsvReader(Console.OpenStandardInput());
            if (reader.Headers != null) {
                print(reader.Headers);
            }
            foreach (CsvRow row in reader.Rows) {
                print(row);
            }
        }

        private static void print(CsvRow row) {
            Console.WriteLine(String.Join(" | ", row.Cells.Select(cell => cell.Value)));
        }

    }
}
