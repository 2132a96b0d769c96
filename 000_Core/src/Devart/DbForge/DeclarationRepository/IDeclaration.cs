using System;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A named object known to completion: a database, schema, relation, column, routine, type, alias...</summary>
    public interface IDeclaration : ICloneable
    {
        int Id { get; }

        string Name { get; }

        BitSet Type { get; }

        int ImageIndex { get; }

        ILocation Location { get; }

        IDeclaration Parent { get; set; }

        DeclarationPriority Priority { get; set; }

        string Description { get; set; }

        IDeclarationProperties Properties { get; }
    }
}
