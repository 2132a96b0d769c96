/*
 * Presents one name or body search match as a row of the results grid, passing columns and
 * commands to the wrapped find result together with the mode it was found in. IsDependent lets the
 * view model find every row that names the same object, so those rows can be removed after the
 * object is deleted. Unlike the data item, it exposes DDL text and its matches, and it has no data
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge.UI;
using Devart.DbForge.DbObjects;
using Devart.DbForge.Utils;
using App.Search;

namespace Devart.DbForge.SqlSearch.ViewModel
{
	class SearchResultByObjectItem : ISearchResultItem
	{
		private ObjectSearchMode searchMode;
		private IFindObjectResult findResult;

		public SearchResultByObjectItem(IFindObjectResult result, ObjectSearchMode mode)
		{
			searchMode = mode;
			findResult = result;
			Name = new ImagedValue(result.ImageIndex, result.Name);
			// Only Name mode gets the name label, and every other mode, Data included, is labeled
			// as found in the body.
			FoundIn = mode == ObjectSearchMode.Name ? CommonServicesSR.SqlSearchName : CommonServicesSR.SqlSearchBody;
		}

		[ResourceDisplayName(typeof(CommonServicesSR), "SqlSearchColumnName")]
		public ImagedValue Name { get; private set; }

		[ResourceDisplayName(typeof(CommonServicesSR), "SqlSearchOwnerName")]
		public string OwnerName
		{
			// Objects without an owner show an empty owner name instead of null.
			get { return findResult.OwnerObject ?? string.Empty; }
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

		[ResourceDisplayName(typeof(CommonServicesSR), "SqlSearchColumnFoundIn")]
		public string FoundIn { get; private set; }

		[Browsable(false)]
		public string ObjectType
		{
			get { return findResult.ObjectType; }
		}

		[Browsable(false)]
		public bool CanBeDropped
		{
			get { return findResult.OwnerObject == null; }
		}

		[Browsable(false)]
		public int Position
		{
			get { return findResult.Position; }
			set { findResult.Position = value; }
		}

		public bool IsDependent(ISearchResultItem item)
		{
			SearchResultByObjectItem soi = item as SearchResultByObjectItem;
			if (soi == null)
				return false;

			// Both comparisons are ordinal and case-sensitive. An item counts as dependent on
			// itself, and a data item never matches.
			if (string.Equals(soi.findResult.ObjectType, this.findResult.ObjectType)
				&& string.Equals(soi.findResult.FullName, this.findResult.FullName))
			{
				return true;
			}
			return false;
		}

		#region ISearchResultItem Members

		public void Navigate()
		{
			findResult.Navigate();
		}

		public void Edit()
		{
			findResult.Edit(this.searchMode);
		}

		public bool Drop()
		{
			return findResult.Drop();
		}

		public string GetDdlObject()
		{
			return findResult.GenerateDDL();
		}

		public IEnumerable<Tuple<int, string>> GetDDLMatches()
		{
			return findResult.DDLMatches;
		}

		public void NavigateToSource()
		{
			findResult.NavigateToSource(this.searchMode);
		}

		#endregion

		#region ISearchResultItem Members

		public IDbObject GetDbObject()
		{
			return findResult.CreateDbObject();
		}

		/// <summary>
		/// This is implemented explicitly and is not supported, because only data matches hold a
		/// table; calling it throws.
		/// </summary>
		DataTable ISearchResultItem.GetDataTable()
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
