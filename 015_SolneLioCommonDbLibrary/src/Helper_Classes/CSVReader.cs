namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Reads a comma separated file one record at a time. A field may be quoted; inside quotes a
    /// comma or line break is part of the value and "" stands for one quote.
    /// </summary>
    public class CSVReader : IDisposable
    {
        private TextReader _reader;

        public CSVReader(string fileName)
        {
            _reader = new StreamReader(fileName);
        }

        /// <summary>
        /// Returns the fields of the next record, or null at the end of the file.
        /// </summary>
        public string[] GetCSVLine()
        {
            string line = _reader.ReadLine();
            if (line == null)
                return null;

            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            int i = 0;

            while (true)
            {
                if (i == line.Length)
                {
                    if (!quoted)
                        break;

                    // A quoted field goes on over the line break.
                    line = _reader.ReadLine();
                    if (line == null)
                        throw new CSVReaderException("Unterminated quoted field at the end of the file.");
                    field.Append(Environment.NewLine);
                    i = 0;
                    continue;
                }

                char c = line[i++];
                if (quoted)
                {
                    if (c != '"')
                        field.Append(c);
                    else if (i < line.Length && line[i] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else
                        quoted = false;
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                    field.Append(c);
            }

            fields.Add(field.ToString());
            return fields.ToArray();
        }

        public void Dispose()
        {
            if (_reader != null)
            {
                _reader.Close();
                _reader = null;
            }
        }
    }
}
