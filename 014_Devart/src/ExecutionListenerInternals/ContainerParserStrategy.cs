/*
 * Resolves the warnings parser from the IoC container under the given id; the warnings handler
 * passes the script's provider id, so each provider supplies its own parser.
 */
using System;

using Devart.Common;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.Shell;
using System.Linq.Expressions;
using System.Windows.Forms;


namespace ExecutionListenerInternals
{
  internal class ContainerParserStrategy : IExecutionWarningsParserFactory
  {
    public IExecutionWarningsParser GetParser(Guid id)
    {
      return ServiceManager.GetContainer(id).Resolve<IExecutionWarningsParser>();
    }
  }
}
