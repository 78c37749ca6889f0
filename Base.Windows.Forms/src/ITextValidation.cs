/*
 * Contract for text input with a length limit and regular expressions for content and keys.
 */
using System.Windows.Forms;

namespace Base.Windows.Forms
{
	public interface ITextValidation
	{
		bool DesignerTextValidateable { get; set; }

		int MaxLength { get; set; }
		string ValidationRegEx { get; set; }
		string AllowedKeysRegEx { get; set; }
    }
}
