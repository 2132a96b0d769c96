/*
 * Turns an exception into a JSON string for error reports. Serialize builds an anonymous tree that
 * holds the message, the type name, the formatted stack frames and the inner exception, following
 * the InnerException chain, and then writes the tree with Json.NET. Any failure during this is
 * returned as a plain text message instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Devart.AnalyticsCore {
  internal static class ExceptionSerializer {

    public static String Serialize(Exception exception) {
      try {
        var writer = new StringWriter();
        JsonSerializer.Create(new JsonSerializerSettings()).Serialize(writer, Prepare(exception));
        return writer.ToString();
      } catch (Exception ex) {
        return "Error during serialize the " + exception.GetType().Name + " exception to JSON. " + ex.Message;
      }
    }

    [CanBeNull]
    private static object Prepare(Exception ex) {
      // A null inner exception ends the recursion and is written as JSON null.
      if (ex != null)
        return new {ex.Message, ExType = ex.GetType().Name, Frames = Prepare(GetFrames(ex)), Inner = Prepare(ex.InnerException)};
      else
        return null;
    }

    [NotNull]
    private static String[] Prepare([NotNull] IEnumerable<StackFrame> frames) {
      return frames.Select(frame => Prepare(frame)).ToArray();
    }

    [NotNull]
    private static IEnumerable<StackFrame> GetFrames(Exception ex) {
      // The true argument asks for file and line information where debug symbols are available.
      var stackTrace = new StackTrace(ex, true);
      var stackFrames = stackTrace.GetFrames();
      // GetFrames can return null, and that case becomes an empty frame list.
      return stackFrames ?? Enumerable.Empty<StackFrame>();
    }

    [NotNull]
    private static String Prepare(StackFrame stackFrame) {
      var baseInfo = stackFrame.GetMethod();
      if (baseInfo == null)
        return String.Empty;
      var result = new StringBuilder(64);
      if (baseInfo.DeclaringType != null)
        result.Append(baseInfo.DeclaringType.FullName.Replace('+', '.')).Append('.');
      result.Append(baseInfo.Name);
      var info = baseInfo as MethodInfo;
      if (info != null && info.IsGenericMethod) {
        result.Append('[');
        foreach (var arg in info.GetGenericArguments())
          result.Append(arg.Name).Append(',');
        // Each type argument is followed by a comma, so the last comma is overwritten: arguments T
        // and U give Method[T,U].
        result[result.Length - 1] = ']';
      }
      result.Append('(');
      var parameters = baseInfo.GetParameters();
      for (var i = 0; i < parameters.Length; ++i) {
        var param = parameters[i];
        if (param.ParameterType == null)
          result.Append("<UnknownType>");
        else
          result.Append(param.ParameterType.Name);
        result.Append(' ').Append(param.Name);
        if (i < parameters.Length - 1)
          result.Append(',').Append(' ');
      }
      result.Append(')');
      // An offset of -1 means the position in the method is unknown, so no file or line is added.
      if (stackFrame.GetILOffset() != -1) {
        string fileName = null;
        try {
          fileName = stackFrame.GetFileName();
        } catch (SecurityException) {
          // If the file name cannot be read, the file and line info are not added.
        }
        if (fileName != null)
          result.Append(string.Format(" in {0} : line {1}", fileName, stackFrame.GetFileLineNumber()));
      }
      return result.ToString();
    }
  }
}
