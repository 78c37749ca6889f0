/*
 * Holds three strings, which default to empty when the constructor omits them. g and b read and
 * write the first, e and a the second, d and c the third, and f returns a shallow copy made with
 * MemberwiseClone.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81cm {
    private string firstValue;
    private string secondValue;
    private string thirdValue;

    public ipw81cm() : this("", "", "") {
    }
    
    public ipw81cm(string first, string second) : this(first, second, "") {
    }
    
    public ipw81cm(string first, string second, string third) {
      firstValue = first;
      secondValue = second;
      thirdValue = third;
    }
    
    public string g() {
      return this.firstValue;
    }
    
    public string e() {
      return this.secondValue;
    }
    
    public string d() {
      return this.thirdValue;
    }
    
    public void b(string value) {
      firstValue = value;
    }
    
    public void a(string value) {
      secondValue = value;
    }
    
    public void c(string value) {
      thirdValue = value;
    }
    
    public object f() {
      return MemberwiseClone();
    }
}
}
