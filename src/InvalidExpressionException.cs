/*
 * Exception describing an expression that could not be used. It carries the field it belongs to,
 * the expression text and an error description, all set only by the four-argument constructor and
 * otherwise null. GetObjectData writes all three values under their field names, and the protected
 * constructor reads them back, so they survive serialization together with the message.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Valvovo.Printing
{
  [Serializable]
  public class InvalidExpressionException : Exception
  {
    #region Fields
    private string m_fieldName;
    private string m_expression;
    private string m_error;
    #endregion

    #region Construction
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidExpressionException() { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidExpressionException(string message) 
        : base(message) { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidExpressionException(string message, Exception inner) 
        : base(message, inner) { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidExpressionException(string message, string fieldName, string expression, string error) 
        : base(message)
    {
      m_fieldName = fieldName;
      m_expression = expression;
      // Error is kept apart from the message, so the exception's own text and the underlying error
      // description can differ.
      m_error = error;
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    protected InvalidExpressionException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
      m_fieldName = info.GetString("m_fieldName");
      m_expression = info.GetString("m_expression");
      // Each key read here matches one written in GetObjectData; a key added to only one of the
      // two methods makes deserialization fail or drops the value.
      m_error = info.GetString("m_error");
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

    public string Error 
    {
      [MethodImplAttribute(MethodImplOptions.NoInlining)]
      get 
      {
        return m_error;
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
      info.AddValue("m_error", m_error);
    }
    #endregion
  }
}
