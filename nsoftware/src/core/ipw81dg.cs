/*
 * Node in a tree of named nodes, each holding a text value, with children kept in a doubly linked
 * list through firstChild, lastChild, previous and next. d8 appends a child and sets its parent; b
 * builds a slash-separated path from the root; di resolves one step of a path object at a time and
 * recurses into the matched node while the path reports more steps. Steps support ".", "..", names
 * matched by ipw81gf.c7 or "*", a numeric position predicate such as [2], and last() with an
 * optional minus offset. c returns detached copies of the children that carry only name, type and
 * value.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81dg : ipw81fd {
  private ipw81dg parent;
  private ipw81dg previous;
  private ipw81dg next;
  private ipw81dg firstChild;
  private ipw81dg lastChild;
  internal int g;
  internal int h;
  internal nsoftware.core.j2cs.ipw81d alk = new nsoftware.core.j2cs.ipw81d();
  private int childCount = 0;
  private string name = ipw81cs.sx;
  /// <summary>
  /// di sets this when a node is matched through a predicate, and StepName uses it for unnamed
  /// nodes.
  /// </summary>
  private int index = 0;
  public ipw81dg() {
  }
  public ipw81dg(ipw81dg owner, int type) : this(owner, ipw81cs.sx, type) {
  }
  public ipw81dg(ipw81dg owner, string nodeName, int type) {
    name = nodeName;
    parent = owner;
    g = type;
  }
  public string f() {
    return name;
  }
  public void ar(string value) {
    name = value;
  }
  private string StepName() {
    if (name.Length > 0) {
      return name;
    } else {
      // An unnamed node gets a bracketed index, e.g. index 3 gives "[3]", so b() yields paths such
      // as /a/[3].
      return string.Concat((object)"[", (object)index, (object)"]");
    }
  }
  public string b() {
    string prefix = "";
    if (parent != null) {
      prefix = parent.b();
    }
    return prefix + "/" + this.StepName();
  }
  public ipw81dg e() {
    return parent;
  }
  public nsoftware.core.j2cs.ipw81b c() {
    nsoftware.core.j2cs.ipw81b children = new nsoftware.core.j2cs.ipw81b(childCount);
    for (ipw81dg child = firstChild; child != null; child = child.next) {
      // Copies have no parent and no sibling links, so they are not attached to this tree.
      ipw81dg copy = new ipw81dg((ipw81dg) null, child.name, child.g);
      copy.at(child.d());
      children.Add((object)copy);
    }
    return children;
  }
  /// <summary>
  /// With matchSelf set, the step is tested against this node itself rather than its children; the
  /// recursive call passes false so that later steps descend into children.
  /// </summary>
  public ipw81dg di(nsoftware.core.j2cs.ipw81a path, bool matchSelf) {
    ipw81dg result = null;
    string step = path.b();
    if (step.Equals(".")) {
      result = this;
    } else if (step.Equals("..")) {
      result = parent;
    } else {
      string predicate = "";
      int open = step.IndexOf("[");
      if (open > -1) {
        int close = step.IndexOf("]", open);
        // For "item[2]" the text between the brackets becomes the predicate and the text before
        // "[" becomes the name to match.
        predicate = ipw81gf.c4(step, open + 1, close).Trim();
        step = ipw81gf.c4(step, 0, open).Trim();
      }
      if (predicate.Length > 0 && firstChild != null) {
        if (IsNumber(predicate)) {
          int position = ParseNumber(predicate);
          // Positions are 1-based and are checked against the total child count, not the count of
          // children with the matching name; a position past the matches walks off the end and
          // gives null.
          if (position < 1 || position > childCount) {
            return null;
          }
          if (!matchSelf) {
            result = firstChild;
            // With children a, b, a and step "a[2]", position drops to 1 at the first a, stays 1
            // at b and reaches 0 at the second a, which is returned with index 2.
            while (result != null) {
              if (result.@as(step)) {
                position--;
              }
              if (position == 0) {
                break;
              }
              result = result.next;
            }
            if (result != null) {
              result.index = ParseNumber(predicate);
            }
          } else if (position != 1) {
            return null;
          }
        } else if (predicate.StartsWith("last()")) {
          int offset = 0;
          int minus = predicate.IndexOf("-");
          if (minus > -1) {
            string offsetText = ipw81gf.bp(predicate, minus + 1).Trim();
            if (IsNumber(offsetText)) {
              offset = ParseNumber(offsetText);
            }
            else {
              // A non-numeric offset after "-" fails the step.
              return null;
            }
          }
          result = lastChild;
          // result.parent is this node, so with 5 children and last()-1 the index recorded is 4.
          int lastIndex = result.parent.childCount - offset;
          // Walks backwards and counts the offset down only on nodes whose name matches.
          while (result != null) {
            if (result.@as(step)) {
              if (offset == 0) {
                break;
              }
              offset--;
            }
            result = result.previous;
          }
          if (result != null) {
            result.index = lastIndex;
          }
        } else {
          // Any other predicate form is unsupported and yields null.
          return null;
        }
      } else if (!matchSelf) {
        result = firstChild;
        while (result != null && !result.@as(step)) {
          result = result.next;
        }
      }
    }
    // When matchSelf is set, a name match on this node replaces any child result.
    if (matchSelf && @as(step)) {
      result = this;
    }
    if (path.c() && result != null) {
      return result.di(path, false);
    } else return result;
  }
  public bool @as(string pattern) {
    // An empty pattern or "*" matches any name.
    if (pattern.Length == 0 || pattern.Equals("*")) {
      return true;
    } else return ipw81gf.c7(name, pattern);
  }
  /// <summary>
  /// An empty string counts as a number and ParseNumber then gives 0, so "last()-" with nothing
  /// after the minus is treated as offset 0.
  /// </summary>
  private static bool IsNumber(string value) {
    for (int position = 0; position < value.Length; position++) {
      if (!char.IsDigit(value[position])) {
        return false;
      }
    }
    return true;
  }
  private static int ParseNumber(string value) {
    int number = 0;
    for (int position = 0; position < value.Length; position++) {
      // Subtracts the code of '0' (48) from each digit, e.g. "42" gives 4*10+2 = 42.
      number = number * 10 + (value[position] - 48);
    }
    return number;
  }
  public void d8(ipw81dg child) {
    child.parent = this;
    InsertAfter(lastChild, child);
  }
  /// <summary>
  /// Links node after "after" and makes it lastChild when it becomes the tail; with an empty list
  /// or a null "after" it goes to the front instead. childCount rises in both cases.
  /// </summary>
  private void InsertAfter(ipw81dg after, ipw81dg node) {
    childCount++;
    if (firstChild != null && lastChild != null && after != null) {
      ipw81dg following = after.next;
      after.next = node;
      node.previous = after;
      node.next = following;
      if (following == null) {
        lastChild = node;
      }
    } else {
      InsertFirst(node);
    }
  }
  private void InsertFirst(ipw81dg node) {
    if (firstChild == null) {
      lastChild = firstChild = node;
      node.next = null;
      node.previous = null;
    } else {
      node.next = firstChild;
      firstChild.previous = node;
      firstChild = node;
    }
  }
  public string d() {
    return alk.a();
  }
  public void at(string value) {
    alk.d(0);
    alk.k(value);
  }
  public override object Clone() {
    // MemberwiseClone is shallow, so the clone shares the alk buffer and the parent and sibling
    // references with the original.
    return MemberwiseClone();
  }
}
}
