/*
 * Exception naming the field whose aggregate was rejected. Only the two-argument constructor sets
 * FieldName; the other public constructors leave it null. The name survives serialization because
 * GetObjectData stores it under "m_fieldName" and the protected constructor reads it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Valvovo.Printing
{
  [Serializable]
  public class InvalidAggregateFieldException : Exception
  {
    #region Fields
    private string m_fieldName;
    #endregion

    #region Construction
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidAggregateFieldException() { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidAggregateFieldException(string message) 
        : base(message) { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidAggregateFieldException(string message, Exception inner) 
        : base(message, inner) { }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public InvalidAggregateFieldException(string message, string fieldName) 
        : base(message)
    {
      m_fieldName = fieldName;
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    protected InvalidAggregateFieldException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
      m_fieldName = info.GetString("m_fieldName");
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
    #endregion
      
    #region Methods
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      // The base data is written first, so the stored message and inner exception stay intact
      // alongside the field name.
      info.AddValue("m_fieldName", m_fieldName);
    }
    #endregion
  }
}
