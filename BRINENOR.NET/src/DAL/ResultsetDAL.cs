/*
 * Parses a line-based response into a Resultset, filling Modul, Text and Returnvalue from prefixed
 * key lines, and sets IsError when Text reads ERROR.
 */
using System;
using BRINENOR.NET.Data;
using BRINENOR.NET;

namespace BRINENOR.NET.DAL
{
    class ResultsetDAL
    {
        public static Resultset getResultset(string data) {
            Resultset resultset = new Resultset();
            try
            {
                // Splitting on each of '\r' and '\n' leaves empty entries between CRLF pairs,
                // which match no prefix. A later line with the same prefix overwrites an earlier
                // one.
                string[] lines = data.Split("\r\n".ToCharArray());
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i];
                    if (line.StartsWith("OMODUL1"))
                    {
                        resultset.Modul = getValue(line);
                    }
                    else if (line.StartsWith("OTEXT"))
                    {
                        resultset.Text = getValue(line);
                        if (resultset.Text.Equals("ERROR")) resultset.IsError = true;
                    }
                    else if (line.StartsWith("ORETVAL"))
                    {
                        resultset.Returnvalue = getValue(line);
                    }
                }
            }
            catch (Exception ex)
            {
                // A line without '=' or null data lands here, and the partly filled Resultset is
                // still returned.
                Common.Trace("Fehler beim erstellen des Resultset: " + ex.Message + " - " + data);
            }
            return resultset;
        }

        private static string getValue(string line) {
            // Takes the text between the first and second '=' and drops its first and last
            // character, so OTEXT="ERROR" gives ERROR.
            string value = line.Split("=".ToCharArray())[1];
            value = value.Substring(1, value.Length - 2);
            return value;
        }
    }
}
