/*
 * Exception with no state of its own beyond the message and inner exception; its four constructors
 * follow the usual serializable exception pattern.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Valvovo.Printing
{  
  [Serializable]
  public class CircularDependencyException: Exception
  {
    #region Construction
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public CircularDependencyException()
      : base()
    {
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public CircularDependencyException(string message)
      : base(message)
    {
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public CircularDependencyException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// Lets the runtime rebuild the exception from serialized data, as its Serializable attribute
    /// requires.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    protected CircularDependencyException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
  }
}
