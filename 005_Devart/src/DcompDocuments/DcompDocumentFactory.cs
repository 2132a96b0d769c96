/*
 * Registers a compare document factory for ".dcomp" files under the DataComparerUI feature, tied
 * to the PostgreSQL provider id. Its attributes supply the factory's identity, the file extension
 * and an import file filter, each with its own order value.
 */
namespace DcompDocuments
{
    using System .Runtime .InteropServices ;
    
    using Devart .DbForge .Compare ;
    using Devart .Shell ;
    using Constants  =  Devart .DbForge .Constants ;
    using DbStringsRes  =  Devart .DbForge .DbStringsRes ;
    using FilterUsages  =  Devart .Shell .FilterUsages ;
    
    /// <summary>
    /// The same GUID string is used in the factory attribute and the COM Guid attribute, so both
    /// identify this factory.
    /// </summary>
    [DocumentFactoryAttribute ("A77F8CE3-6705-4312-9814-C45CE6CBDBF6" ,Feature ="DataComparerUI" )]
    [GuidAttribute ("A77F8CE3-6705-4312-9814-C45CE6CBDBF6" )]
    [DocumentFactoryExtensionAttribute (Extension ="dcomp" ,Order =256 )]
    [DocumentFactoryFilterAttribute (Name ="DcompFileFilter" ,Order =4104 ,Resource =typeof (DbStringsRes ) ,Usage =FilterUsages .Import )]
    internal class  DcompDocumentFactory  :  CompareDocumentFactory 
    {
        public   DcompDocumentFactory ()
										:
									base (Constants .PgSqlProviderId )
        {
        }
    }
}
