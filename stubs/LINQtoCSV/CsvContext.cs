// Stand-in for the LINQtoCSV library (CsvContext, CsvFileDescription, AggregatedException), handing
// the CSV work on to CsvHelper. Its callers (Utility/ClientUtility.cs) reach these types through
// `using DrataVan.Common;` and name `Common.AggregatedException`, so they live in that namespace.
// Columns are matched to the public properties by name.
using System;
using System.Collections.Generic;
using System.IO;
using CsvHelper;
using CsvHelper.Configuration;

namespace DrataVan.Common
{
    public class CsvFileDescription
    {
        public char SeparatorChar { get; set; }

        public bool FirstLineHasColumnNames { get; set; }
    }

    public class CsvContext
    {
        /// <summary>
        /// Reads the file lazily, each time the result is enumerated. Rows that cannot be read into
        /// T are skipped and reported together at the end in an AggregatedException.
        /// </summary>
        public IEnumerable<T> Read<T>(string fileName, CsvFileDescription fileDescription) where T : class, new()
        {
            using (var reader = new StreamReader(fileName))
            using (var csv = new CsvReader(reader, Configure(fileDescription)))
            {
                if (fileDescription.FirstLineHasColumnNames && csv.Read())
                {
                    csv.ReadHeader();
                }

                var errors = new List<Exception>();
                while (csv.Read())
                {
                    T record = null;
                    try
                    {
                        record = csv.GetRecord<T>();
                    }
                    catch (CsvHelperException ex)
                    {
                        errors.Add(ex);
                    }
                    if (record != null) yield return record;
                }
                if (errors.Count > 0) throw new AggregatedException(errors);
            }
        }

        public void Write<T>(IEnumerable<T> values, string fileName, CsvFileDescription fileDescription)
        {
            using (var writer = new StreamWriter(fileName))
            using (var csv = new CsvWriter(writer, Configure(fileDescription)))
            {
                csv.WriteRecords(values);
            }
        }

        private static Configuration Configure(CsvFileDescription fileDescription)
        {
            // Columns the file lacks leave their properties unset instead of failing the row.
            return new Configuration
            {
                Delimiter = fileDescription.SeparatorChar.ToString(),
                HasHeaderRecord = fileDescription.FirstLineHasColumnNames,
                HeaderValidated = null,
                MissingFieldFound = null
            };
        }
    }

    public class AggregatedException : Exception
    {
        public List<Exception> m_InnerExceptionsList;

        public AggregatedException(List<Exception> innerExceptions)
            : base(string.Format("{0} row(s) could not be read.", innerExceptions.Count))
        {
            m_InnerExceptionsList = innerExceptions;
        }
    }
}
