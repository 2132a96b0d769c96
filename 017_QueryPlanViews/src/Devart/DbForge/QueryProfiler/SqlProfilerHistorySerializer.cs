using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Devart.Shell;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Writes the profiler history as XML and reads it back:
	/// ProfilerHistory/Result (attributes SqlText, Date, Duration)/Element, where the content of
	/// an Element is what the provider's SaveProfilerElement writes for one root element.
	/// </summary>
	public class SqlProfilerHistorySerializer
	{
		public SqlProfilerHistorySerializer(IIocContainer container)
		{
			this.Container = container;
		}

		protected IIocContainer Container { get; }

		public void Save(XmlWriter writer, IEnumerable<ProfilerHistoryElement> history)
		{
			writer.WriteStartElement("ProfilerHistory");
			foreach (ProfilerHistoryElement result in history)
			{
				writer.WriteStartElement("Result");
				writer.WriteAttributeString("SqlText", result.SqlText ?? string.Empty);
				writer.WriteAttributeString("Date", result.Date.ToString("o", CultureInfo.InvariantCulture));
				writer.WriteAttributeString("Duration", result.Duration.ToString(CultureInfo.InvariantCulture));
				foreach (IQueryProfilerElement element in result.GetElements())
				{
					writer.WriteStartElement("Element");
					this.SaveProfilerElement(writer, (ProfilerElement)element);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		public IList<ProfilerHistoryElement> Load(XmlDocument document)
		{
			var history = new List<ProfilerHistoryElement>();
			XmlNodeList results = document.SelectNodes("/ProfilerHistory/Result");
			if (results != null)
			{
				foreach (XmlNode node in results)
				{
					history.Add(this.LoadProfilerResult(node));
				}
			}
			return history;
		}

		protected virtual ProfilerHistoryElement LoadProfilerResult(XmlNode node)
		{
			string sqlText = node.Attributes?["SqlText"]?.Value;
			DateTime.TryParse(node.Attributes?["Date"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime date);
			float.TryParse(node.Attributes?["Duration"]?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out float duration);
			var elements = new List<ProfilerElement>();
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.NodeType == XmlNodeType.Element && child.Name == "Element")
				{
					elements.Add(this.LoadProfilerElement(child));
				}
			}
			return new ProfilerHistoryElement(sqlText, date, duration, sqlText, elements);
		}

		protected virtual ProfilerElement LoadProfilerElement(XmlNode node)
		{
			throw new NotSupportedException();
		}

		protected virtual void SaveProfilerElement(XmlWriter writer, ProfilerElement profilerElement)
		{
		}
	}
}
