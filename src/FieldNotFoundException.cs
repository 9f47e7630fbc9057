/*
 * Exception that carries, besides its message, the name of a field and the expression that
 * referred to it. Only the three-argument constructor sets these two values; the other
 * constructors leave FieldName and Expression null. Both values travel with the exception through
 * serialization: GetObjectData writes them and the protected constructor reads them back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Valvovo.Printing
{
  [Serializable]
  public class FieldNotFoundException : Exception
  {
    #region Fields
    private string m_fieldName;
    private string m_expression;
    #endregion

    #region Construction
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public FieldNotFoundException() { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public FieldNotFoundException(string message)
        : base(message) { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public FieldNotFoundException(string message, Exception inner)
        : base(message, inner) { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public FieldNotFoundException(string message,  string fieldName, string expression) 
        : base(message)
    {
      m_fieldName = fieldName;
      m_expression = expression;
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    protected FieldNotFoundException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
      // The keys here must match those written in GetObjectData; if one side is renamed alone,
      // GetString fails because the entry is missing.
      m_fieldName = info.GetString("m_fieldName");
      m_expression = info.GetString("m_expression");
    }
    #endregion

    #region Properties
    public string FieldName 
    {
      [MethodImplAttribute(MethodImplOptions.NoInlining)]
      get 
      {
        return m_fieldName;
      }
    }

    public string Expression 
    {
      [MethodImplAttribute(MethodImplOptions.NoInlining)]
      get 
      {
        return m_expression;
      }
    }
    #endregion
      
    #region Methods
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("m_fieldName", m_fieldName);
      info.AddValue("m_expression", m_expression);
    }
    #endregion
  }
}
