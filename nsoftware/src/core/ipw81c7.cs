/*
 * Holds a name, a value and a raw attribute string for one SOAP parameter. The request builder
 * writes these as element name, content and attribute text, and the reply parser fills all three
 * from each returned element. The shorter constructors default the missing fields to empty
 * strings, and Clone makes a shallow MemberwiseClone copy.
 */
using System;
namespace nsoftware.core
{
  internal class ipw81c7: ipw81fd
  {
    public ipw81c7() : this("", "", "")
    {
    }

    public ipw81c7(string name, string value) : this(name, value, "") 
    {
    }

    public ipw81c7(string name, string value, string attribute) : base()
    {
      this.name = name;
      this.value = value;
      this.attribute = attribute;
    }

    public string c()
    {
      return name;
    }
    
    public string a()
    {
      return value;
    }
    
    public string b()
    {
      return attribute;
    }

    public void aq(string Name)
    {
      name = Name;
    }
    
    public void ap(string Value)
    {
      value = Value;
    }
    
    public void ar(string Attribute)
    {
      attribute = Attribute;
    }

    public override System.Object Clone()
    {
      return this.MemberwiseClone();
    }

    private string name;
    private string value;
    private string attribute;
  }
}
