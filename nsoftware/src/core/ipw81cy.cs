/*
 * Pairs a string with an integer index, defaulting to an empty string and 0. Setters replace
 * either field, and Clone returns a shallow MemberwiseClone copy.
 */
using System;
namespace nsoftware.core
{
  internal class ipw81cy: ipw81fd
  {
    public ipw81cy() : this("", 0) 
    {
    }

    public ipw81cy(string Value) : this(Value, 0) 
    {
    }

    public ipw81cy(string Value, int Index) : base()
    {
      value = Value;
      index = Index;
    }

    public string b()
    {
      return value;
    }
    
    public int a()
    {
      return index;
    }

    public void ap(string Value)
    {
      value = Value;
    }
    
    public void br(int Index)
    {
      index = Index;
    }

    public override System.Object Clone()
    {
      return this.MemberwiseClone();
    }

    private string value;
    private int index;
  }
}
