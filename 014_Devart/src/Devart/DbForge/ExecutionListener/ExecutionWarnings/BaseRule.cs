/*
 * Base class for warning rules. It takes a parsing context at construction, rejects null, and
 * hands the context to subclasses through the protected Context property.
 */
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.Common;
using Devart.DbForge.ExecutionListener;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    public class BaseRule : IRule
  {
      private readonly IParsingContext context;

      public BaseRule(IParsingContext context)
    {
          this.context = Guard.ArgumentNotNull(context, "context");
    }


    protected IParsingContext Context
    {
      get { return this.context; }
    }
  }
}
