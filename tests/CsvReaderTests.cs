/*
 * Checks CsvReader's path and stream constructors against small inputs, reading back Headers and
 * Rows. Path input keeps cell whitespace by default, stream input trims it by default, and an
 * empty path or null stream yields no data.
 */
using System.IO;
using System.Text;
using Xunit;

namespace PrineLia.CsvReader.Tests {
    public class CsvReaderTests {

        [Fact]
        public void PathReadsHeadersKeepsQuotedCommasAndSkipsBlankLines() {
            string path = Path.GetTempFileName();
            try {
                File.WriteAllText(path, "name,city\n\n Ann ,\"Paris, France\"\nBob,Rome\n");
                CsvReader reader = new CsvReader(path);
                Assert.Equal("city", reader.Headers.Cells[1].Value);
                // Two rows, not three, because the blank second line is skipped.
                Assert.Equal(2, reader.Rows.Count);
                Assert.Equal(" Ann ", reader.Rows[0].Cells[0].Value);
                Assert.Equal("Paris, France", reader.Rows[0].Cells[1].Value);

                reader = new CsvReader(path, hasHeaders: false, trimWhiteSpace: true);
                Assert.Null(reader.Headers);
                // With headers off, the name,city line becomes row 0, so Ann moves to row 1.
                Assert.Equal(3, reader.Rows.Count);
                Assert.Equal("Ann", reader.Rows[1].Cells[0].Value);
            } finally {
                File.Delete(path);
            }
        }

        [Fact]
        public void StreamTrimsByDefaultAndClosesTheStream() {
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes("name\n  Ann  \n"));
            CsvReader reader = new CsvReader(stream);
            Assert.Equal("Ann", reader.Rows[0].Cells[0].Value);
            // CanRead being false shows the reader closed the stream after loading it.
            Assert.False(stream.CanRead);
        }

        [Fact]
        public void NoSourceLoadsNothing() {
            foreach (CsvReader reader in new CsvReader[] { new CsvReader(""), new CsvReader((Stream)null) }) {
                Assert.Null(reader.Headers);
                Assert.Empty(reader.Rows);
            }
        }

    }
}
