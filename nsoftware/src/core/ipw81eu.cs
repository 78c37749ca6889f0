/*
 * Splits a space-separated line into tokens. A token is a bare word, a double-quoted string with
 * backslash escapes, a parenthesized group that may nest and hold quoted or literal parts, or a
 * literal written as {n}, then CRLF, then n characters. The constructor can drop one leading "("
 * and one trailing ")". Each call to c or e returns the next token and moves position past it and
 * one following space; d reports whether text remains. The static b unescapes a quoted string and
 * a quotes one.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81eu {
  private string text;
  private int end;

  internal ipw81eu(string value) : this(value, false) {
  }

  private int position = 0;

  internal ipw81eu(string value, bool stripParentheses) {
    text = value;
    end = value.Length;
    if (stripParentheses && end > 0) {
      if (value[0] == '(') {
        position++;
      }
      if (value[end - 1] == ')') {
        end--;
      }
    }
  }
  internal string c() {
    return e(true);
  }
  internal string e(bool unused) {
    try {
      int start = position;
      int stop;
      string token;
      char first = text[position++];
      if (first == '{') {
        int close = text.IndexOf('}', position);
        int length = ipw81dj.u(ipw81gf.c4(text, start + 1, close));
        // Skips the brace, the CRLF and the literal's characters: for "{5}\r\nhello", close is 2
        // and position becomes 3+2+5 = 10, giving the token "hello".
        position = close + 1 + aks.Length + length;
        stop = position;
        if (position < end && text[position] == ' ') {
          position++;
        }
        token = ipw81gf.c4(text, close + 1 + aks.Length, stop);
      } else if (first == '"') {
        nsoftware.core.j2cs.ipw81d buffer = new nsoftware.core.j2cs.ipw81d();
        // b stops at the closing quote, and +2 steps over that quote and the following space.
        position = b(text, position, buffer) + 2;
        token = buffer.a();
      } else if (first == '(') {
        int depth = 1;
        while (position < end) {
          switch (text[position++]) {
            case '"':
              position = text.IndexOf('"', position);
              // Skips quotes that have a backslash before them to find the real closing quote.
              while (text[position - 1] == '\\') {
                position = text.IndexOf('"', position + 1);
              }
              position++;
              break;
            case '{': {
              int close = text.IndexOf('}', position);
              int length = ipw81dj.u(ipw81gf.c4(text, position, close));
              position = close + 1 + aks.Length + length;
              break;
            }
            case '(':
              depth++;
              break;
            case ')':
              depth--;
              break;
          }
          // Stops once the matching ")" is consumed, so the token includes both outer parentheses.
          if (depth == 0) {
            break;
          }
        }
        stop = position;
        if (position < end && text[position] == ' ') {
          position++;
        }
        token = ipw81gf.c4(text, start, stop);
      } else {
        position = text.IndexOf(' ', position) + 1;
        // With no further space the word runs to the end; setting position to end+1 makes
        // position-1 equal end.
        if (position == 0) {
          position = end + 1;
        }
        token = ipw81gf.c4(text, start, position - 1);
      }
      return token;
    }
    catch (System.Exception) {
      position = end;
      return "";
    }
  }
  internal static int b(string value, int index, nsoftware.core.j2cs.ipw81d output) {
    while (index < value.Length) {
      char current = value[index];
      if (current == '"') {
        break;
      }
      // A backslash before a quote or another backslash is dropped, while a backslash before any
      // other character is kept along with it.
      if (current == '\\' && index < value.Length - 1) {
        index++;
        char next = value[index];
        if (next != '"' && next != '\\') {
          output.j(current);
        }
        current = next;
      }
      output.j(current);
      index++;
    }
    return index;
  }
  internal static string a(string value) {
    nsoftware.core.j2cs.ipw81d output = new nsoftware.core.j2cs.ipw81d();
    for (int index = 0; index < value.Length; index++) {
      char current = value[index];
      if (current == '\\' || current == '"') {
        // Backslashes and quotes at the first or last position are dropped instead of escaped; all
        // others get a backslash in front.
        if (index == 0 || index + 1 == value.Length) {
          continue;
        }
        output.j('\\');
      }
      output.j(current);
    }
    return string.Concat((object)'"', (object)output.a(), (object)'"');
  }
  internal bool d() {
    return position < end;
  }
  /// <summary>
  /// Line terminator that comes after a literal's closing brace and is skipped when reading the
  /// literal.
  /// </summary>
  public static string aks = "\r\n";
}
}
