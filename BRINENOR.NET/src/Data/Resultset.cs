/*
 * Plain holder for a session result: module, text, error flag and return value, all settable
 * without checks; Controller builds one with IsError true and Returnvalue "-50".
 */
namespace BRINENOR.NET.Data
{
    public class Resultset
    {
        private string _modul;
        private string _text;
        private bool _error;
        private string _returnvalue;

        public string Modul
        {
            get { return _modul; }
            set { _modul = value; }
        }
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public bool IsError
        {
            get { return _error; }
            set { _error = value; }
        }

        public string Returnvalue
        {
            get { return _returnvalue; }
            set { _returnvalue = value; }
        }
    }
}
