/*
 * Attribute that attaches a string identifier to a form class.
 */
using System;

namespace Base.Windows.Forms
{
    public class FormId : System.Attribute
    {
        public readonly string Id;

        public FormId(string id)
        {
            Id = id;
        }
    }
}
