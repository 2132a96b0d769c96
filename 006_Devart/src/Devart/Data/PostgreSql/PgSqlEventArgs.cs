/*
 * Event argument types that carry data from PostgreSQL connection events to their handlers. They
 * cover informational messages built from a copied error list, notifications with the sender's
 * process id, condition and extra text, single errors, and authentication prompts paired with
 * response arrays. Each type is filled through an internal constructor, so only code in the same
 * assembly creates them, and handlers read them through get-only properties.
 */
using System;

namespace Devart.Data.PostgreSql
{
  public class PgSqlInfoMessageEventArgs : System.EventArgs
  {
    private PgSqlErrorCollection errors = new PgSqlErrorCollection();

    internal PgSqlInfoMessageEventArgs(PgSqlErrorCollection errors)
    {
      // The parameter shadows the field, so items pass through the Errors property into this
      // instance's own collection. Adding to or removing from the caller's collection later leaves
      // these args unchanged.
      for (int i = 0; i < errors.Count; i++)
        Errors.Add(errors[i]);
    }

    public string Message
    {
      get
      {
        // Only the first error's text is used, and an empty collection yields an empty string.
        if (errors.Count > 0)
          return errors[0].ToString();

        return "";
      }
    }

    public PgSqlErrorCollection Errors
    {
      get { return errors; }
    }
  }

  public class PgSqlNotificationEventArgs : System.EventArgs
  {
    int processId;
    string condition;
    string additionalMessage;

    internal PgSqlNotificationEventArgs(int pid, string condition, string additionalMessage)
    {
      processId = pid;
      this.condition = condition;
      this.additionalMessage = additionalMessage;
    }

    public int ProcessId
    {
      get { return processId; }
    }

    public string Condition
    {
      get { return condition; }
    }

    public string AdditionalMessage
    {
      get { return additionalMessage; }
    }
  }

  public sealed class PgSqlErrorEventArgs : System.EventArgs
  {
    PgSqlError error;

    internal PgSqlErrorEventArgs(PgSqlError error)
    {
      this.error = error;
    }

    public PgSqlError Error
    {
      get { return error; }
    }
  }

  public class PgSqlAuthenticationPromptEventArgs : System.EventArgs
  {
    private readonly string name;
    private readonly string instruction;
    private readonly string[] prompts;
    private readonly string[] responses;

    internal PgSqlAuthenticationPromptEventArgs(string name, string instr, string[] prompts, string[] responses)
    {
      this.name = name;
      instruction = instr;
      // Arrays are stored by reference, not copied, so a handler writing into Responses changes
      // the very array the caller passed in.
      this.prompts = prompts;
      this.responses = responses;
    }

    public string Name
    {
      get { return name; }
    }

    public string Instruction
    {
      get { return instruction; }
    }

    public string[] Prompts
    {
      get { return prompts; }
    }

    public string[] Responses
    {
      get { return responses; }
    }
  }
}
