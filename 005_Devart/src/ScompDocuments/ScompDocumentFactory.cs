/*
 * Registers a compare document factory for ".scomp" files under the SchemaComparerUI feature, tied
 * to the PostgreSQL provider id. Its attributes supply the factory's identity, the file extension
 * and an import file filter, each with its own order value.
 */
namespace ScompDocuments
{
    using System .Runtime .InteropServices ;
    
    using Devart .DbForge .Compare ;
    using Devart .Shell ;
    using Constants  =  Devart .DbForge .Constants ;
    using DbStringsRes  =  Devart .DbForge .DbStringsRes ;
    using FilterUsages  =  Devart .Shell .FilterUsages ;
    
    [DocumentFactoryFilterAttribute (Name ="ScompFileFilter" ,Order =4105 ,Resource =typeof (DbStringsRes ) ,Usage =FilterUsages .Import )]
    [DocumentFactoryExtensionAttribute (Extension ="scomp" ,Order =1232 )]
    [GuidAttribute ("607691B4-73F3-4D19-A638-EA6566D94B62" )]
    [DocumentFactoryAttribute ("607691B4-73F3-4D19-A638-EA6566D94B62" ,Feature ="SchemaComparerUI" )]
    internal class  ScompDocumentFactory  : CompareDocumentFactory 
    {
        public  ScompDocumentFactory ()
										:
									base (Constants .PgSqlProviderId )
        {
        }
    }
}
