using System;
using BRINENOR.NET.Data;
using BRINENOR.NET;

namespace BRINENOR.NET.DAL
{
    class ResultsetDAL
    {
        public static Resultset getResultset(string data) {
            Resultset drRS = new Resultset();
            try
            {
                // This splits on CR and LF separately; the empty entries between them match no
                // prefix.
                string[] a = data.Split("\r\n".ToCharArray());
                for (int i = 0; i < a.Length; i++)
                {
                    string xd = a[i];
                    if (xd.StartsWith("OMODUL1"))
                    {
                        drRS.Modul = getValue(xd);
                    }
                    else if (xd.StartsWith("OTEXT"))
                    {
                        drRS.Text = getValue(xd);
                        if (drRS.Text.Equals("ERROR")) drRS.IsError = true;
                    }
                    else if (xd.StartsWith("ORETVAL"))
                    {
                        drRS.Returnvalue = getValue(xd);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure, including null data or a line without '=', the fields read so
                // far are returned.
                Common.Trace("Fehler beim erstellen des Resultset: " + ex.Message + " - " + data);
            }
            return drRS;
        }

        private static string getValue(string line) {
            // This takes the text between the first and second '=' and drops its first and last
            // character, e.g. OTEXT="ERROR" gives ERROR.
            string s = line.Split("=".ToCharArray())[1];
            s = s.Substring(1, s.Length - 2);
            return s;
        }
    }
}
