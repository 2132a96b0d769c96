/*
 * Presents one data-search match as a row of the results grid, reading each column from the
 * wrapped find result. Properties with display attributes supply the column captions, and the
 * Browsable(false) ones stay out of the grid and serve the commands. Edit and NavigateToSource
 * always run in data mode, and GetDataTable turns the result's MatchData XML into a table of the
 * matching rows.
 */
using Devart.DbForge.DbObjects;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge.UI;
using Devart.DbForge.Utils;
using App.Search;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Devart.DbForge.SqlSearch.ViewModel
{
    class SearchResultByDataItem : ISearchResultItem
    {
        IFindObjectResult findResult;
        ImagedValue name;

        public SearchResultByDataItem(IFindObjectResult result)
        {
            this.findResult = result;
            this.name = new ImagedValue(result.ImageIndex, result.Name);
            // MatchesCount and Name are read once here, so later changes on the find result do not
            // show in them.
            MatchesCount = findResult.MatchesCount;
        }

        #region ISearchResultItem Members

        [ResourceDisplayName(typeof(CommonServicesSR), "SqlSearchColumnName")]
        public ImagedValue Name
        {
            get { return name; }
        }

        [ResourceDisplayName(typeof(CommonServicesSR), "SqlSearchColumnSchema")]
        public string Schema
        {
            get { return findResult.Schema; }
        }

        [ProviderDisplayName(typeof(CommonServicesSR), "SqlSearchColumnDatabase")]
        public string Database
        {
            get { return findResult.Owner; }
        }

        [ResourceDisplayName(typeof(CommonServicesSR), "SqlSearchColumnObjectType")]
        public string DisplayObjectType
        {
            get { return DbForgeUtils.GetStringResourceByType(findResult.ObjectType, false); }
        }

        [ResourceDisplayName(typeof(CommonServicesSR), "SqlSearchColumnMatchesCount")]
        public int MatchesCount
        {
            get;
            private set;
        }

        [Browsable(false)]
        public string ObjectType
        {
            get { return findResult.ObjectType; }
        }

        [Browsable(false)]
        public bool CanBeDropped
        {
            // Only an object without an owner object can be dropped.
            get { return findResult.OwnerObject == null; }
        }

        [Browsable(false)]
        public int Position
        {
            get { return findResult.Position; }
            set { findResult.Position = value; }
        }

        public void Navigate()
        {
            findResult.Navigate();
        }

        public void Edit()
        {
            // Any other search mode is ignored here, and the object always opens in data mode.
            findResult.Edit(ObjectSearchMode.Data);
        }

        public bool Drop()
        {
            return findResult.Drop();
        }

        public string GetDdlObject()
        {
            return string.Empty;
        }

        /// <summary>
        /// A data match is never reported as dependent on another item, and it returns an empty
        /// string as its DDL.
        /// </summary>
        public bool IsDependent(ISearchResultItem item)
        {
            return false;
        }

        public void NavigateToSource()
        {
            findResult.NavigateToSource(ObjectSearchMode.Data);
        }

        #endregion

        public IDbObject GetDbObject()
        {
            return findResult.CreateDbObject();
        }

        public DataTable GetDataTable()
        {
            DataTable tempTable = new DataTable();

            // A new table is built from MatchData on every call, so MatchData must hold XML that
            // DataTable's XML serialization can read.
            using (StringReader sr = new StringReader(findResult.MatchData))
            {
                using (XmlTextReader xtr = new XmlTextReader(sr))
                {
                    // With no resolver, the reader does not load external resources such as DTDs
                    // that the XML refers to.
                    xtr.XmlResolver = null;
                    tempTable.TableName = "CacheTable";
                    ((IXmlSerializable)tempTable).ReadXml(xtr);

                    xtr.Close();
                    sr.Close();
                }
            }

            return tempTable;
        }
    }
}
