using System;

namespace Devart.DbForge.Repository
{
    /// <summary>A reader found no model to attach what it read to.</summary>
    public class BindServerModelsException : Exception
    {
        public BindServerModelsException()
            : base("The object to bind the read data to was not found.")
        {
        }
    }
}
