/*
 * Exception raised when a warning rule fires. ExecutionWarningsHandler catches it, shows its
 * message, and uses its rule name and category id to remove the rule once the user asks not to be
 * warned again.
 */
using System;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    public class ExecutionWarningException : Exception
    {
        private readonly string ruleName;
        private readonly Guid categoryId;
        public ExecutionWarningException(string message, string ruleName, Guid categoryId) : base(message)
        {
            this.ruleName = ruleName;
            this.categoryId = categoryId;
        }
         /// <summary>
    /// Gets the rule name.
    /// </summary>
    public string RuleName
    {
      get
      {
        return this.ruleName;
      }
    }

    /// <summary>
    /// Gets the category id.
    /// </summary>
    public Guid CategoryId
    {
      get
      {
        return this.categoryId;
      }
    }     
    }
}
