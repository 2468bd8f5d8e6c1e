// Stand-in for DataDynamics ActiveReports: the report base class. LoadLayout reads an XML layout,
// and Run lays the report out as plain text, page by page, in Document.Pages. There is no paper
// size: a page ends only where a section's NewPage says so.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	public class SectionCollection : KeyedCollection<string, Section>
	{
		protected override string GetKeyForItem(Section item) => item.Name;
	}

	public class ActiveReport
	{
		public event EventHandler DataInitialize;
		public SectionCollection Sections { get; } = new SectionCollection();
		public DataTable DataSource { get; set; }
		public ReportDocument Document { get; } = new ReportDocument();

		List<List<string>> pages;
		List<string> page;
		int mark;
		bool pending;
		List<GroupHeader> open;
		List<GroupFooter> footers;
		// Page totals from the first layout, by group header and the group's first row; (null, 0) is the report.
		readonly Dictionary<(Section, int), int> totals = new Dictionary<(Section, int), int>();

		// Each element of the layout's root is a section, and each element inside it a control; the
		// element's name is the type and its attributes are the properties.
		public void LoadLayout(Type type, string resourceName)
		{
			using var stream = type.Assembly.GetManifestResourceStream(resourceName);
			foreach (var element in XDocument.Load(stream).Root.Elements())
			{
				var section = (Section)Create(element);
				foreach (var control in element.Elements())
				{
					section.Controls.Add((ReportControl)Create(control));
				}
				Sections.Add(section);
			}
		}

		static object Create(XElement element)
		{
			var item = Activator.CreateInstance(typeof(ActiveReport).Assembly.GetType("DataDynamics.ActiveReports." + element.Name.LocalName));
			foreach (var attribute in element.Attributes())
			{
				var property = item.GetType().GetProperty(attribute.Name.LocalName);
				property.SetValue(item, property.PropertyType.IsEnum
					? Enum.Parse(property.PropertyType, attribute.Value)
					: Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
			}
			return item;
		}

		// The first layout only counts the pages, so that page totals are known in the second.
		public void Run()
		{
			DataInitialize?.Invoke(this, EventArgs.Empty);
			Layout();
			Document.Pages = Layout();
		}

		T Get<T>() => Sections.OfType<T>().First();

		List<List<string>> Layout()
		{
			var headers = Sections.OfType<GroupHeader>().ToList();
			var rows = DataSource.Rows;
			footers = Sections.OfType<GroupFooter>().Reverse().ToList();
			pages = new List<List<string>>();
			open = new List<GroupHeader>();
			pending = false;
			OpenPage(0);
			for (int i = 0; i < rows.Count; i++)
			{
				// A group breaks when its field changes, and every group inside it with it.
				int level = i == 0 ? 0 : headers.FindIndex(h => !Equals(rows[i][h.DataField], rows[i - 1][h.DataField]));
				Close(level < 0 ? headers.Count : level, i - 1);
				for (int g = open.Count; g < headers.Count; g++)
				{
					Print(headers[g], i);
					open.Add(headers[g]);
				}
				Print(Get<Detail>(), i);
			}
			Close(0, rows.Count - 1);
			Print(Get<PageFooter>(), rows.Count - 1);
			Print(Get<ReportFooter>(), rows.Count - 1);
			totals[(null, 0)] = pages.Count;
			return pages;
		}

		// Prints the footers of the open groups from the innermost out to the given level.
		void Close(int level, int lastRow)
		{
			for (int g = open.Count - 1; g >= level; g--)
			{
				Print(footers[g], lastRow);
				totals[(open[g], open[g].FirstRow)] = pages.Count - open[g].FirstPage + 1;
				open.RemoveAt(g);
			}
		}

		void OpenPage(int row)
		{
			if (pages.Count > 0)
			{
				Print(Get<PageFooter>(), row);
			}
			pages.Add(page = new List<string>());
			if (pages.Count == 1)
			{
				Print(Get<ReportHeader>(), row);
			}
			Print(Get<PageHeader>(), row);
			foreach (var header in open.Where(h => h.RepeatStyle != RepeatStyle.None))
			{
				Refresh(header, row);
				Emit(header);
			}
			mark = page.Count;
		}

		static NewPage Mode(Section section) => (section as GroupHeader)?.NewPage ?? (section as Detail)?.NewPage ?? NewPage.None;

		void Print(Section section, int row)
		{
			bool newPage = (pending || Mode(section) == NewPage.Before) && page.Count > mark;
			pending = false;
			if (newPage)
			{
				OpenPage(row);
			}
			if (section is GroupHeader header)
			{
				header.FirstRow = row;
				header.FirstPage = pages.Count;
			}
			foreach (var textBox in section.Controls.OfType<TextBox>().Where(t => t.DataField != null && t.SummaryType == SummaryType.None))
			{
				textBox.Text = Convert.ToString(DataSource.Rows[row][textBox.DataField]);
			}
			Refresh(section, row);
			section.OnFormat();
			pending = Mode(section) == NewPage.After;
			section.OnBeforePrint();
			Emit(section);
			section.OnAfterPrint();
		}

		// Sets the summary text boxes of a section as they stand at the given row.
		void Refresh(Section section, int row)
		{
			foreach (var textBox in section.Controls.OfType<TextBox>().Where(t => t.SummaryType != SummaryType.None))
			{
				var group = textBox.SummaryGroup == null ? null : (GroupHeader)Sections[textBox.SummaryGroup];
				int firstRow = group?.FirstRow ?? 0;
				int number = pages.Count - (group?.FirstPage ?? 1) + 1;
				if (textBox.SummaryType == SummaryType.SubTotal)
				{
					textBox.Text = Enumerable.Range(firstRow, row - firstRow + 1)
						.Select(r => Convert.ToString(DataSource.Rows[r][textBox.DataField]))
						.Where(v => v != "").Sum(v => Convert.ToDecimal(v)).ToString();
				}
				else
				{
					textBox.Text = (textBox.SummaryRunning == SummaryRunning.None ? totals.GetValueOrDefault((group, firstRow), number) : number).ToString();
				}
			}
		}

		// One line per Top of the visible labels and text boxes that have text, ordered by Left.
		void Emit(Section section)
		{
			var printed = section.Controls.Where(c => c.Visible)
				.Select(c => (control: c, text: (c as Label)?.Text ?? (c as TextBox)?.Text))
				.Where(p => !string.IsNullOrEmpty(p.text));
			foreach (var line in printed.GroupBy(p => p.control.Top).OrderBy(l => l.Key))
			{
				page.Add(string.Join(" ", line.OrderBy(p => p.control.Left).Select(p => p.text)));
			}
		}
	}
}

namespace DataDynamics.ActiveReports.Document
{
	public class ReportDocument
	{
		public List<List<string>> Pages { get; set; } = new List<List<string>>();
	}
}
