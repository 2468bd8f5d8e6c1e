// Stand-in for DataDynamics ActiveReports: the enums, controls and sections that the report's
// code and layout name, with only the members they use.
using System;
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
	public enum GroupKeepTogether { None, FirstDetail }
	public enum NewPage { None, Before, After }
	public enum RepeatStyle { None, OnPageIncludeNoDetail, All }
	public enum SummaryRunning { None, Group, All }
	public enum SummaryType { None, SubTotal, PageCount }

	public class ReportControl
	{
		public string Name { get; set; }
		public bool Visible { get; set; } = true;
		public float Left { get; set; }
		public float Top { get; set; }
	}

	public class Label : ReportControl
	{
		public string Text { get; set; }
	}

	public class TextBox : ReportControl
	{
		public string Text { get; set; }
		// A value set shows as its text.
		public object Value { set { Text = Convert.ToString(value); } }
		public string DataField { get; set; }
		public SummaryType SummaryType { get; set; }
		public SummaryRunning SummaryRunning { get; set; }
		public string SummaryGroup { get; set; }
	}

	public class Line : ReportControl { }

	public class Shape : ReportControl { }

	public class Section
	{
		public string Name { get; set; }
		public List<ReportControl> Controls { get; } = new List<ReportControl>();
		public event EventHandler Format;
		public event EventHandler BeforePrint;
		public event EventHandler AfterPrint;

		internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);
		internal void OnBeforePrint() => BeforePrint?.Invoke(this, EventArgs.Empty);
		internal void OnAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
	}

	public class ReportHeader : Section { }

	public class PageHeader : Section { }

	public class GroupHeader : Section
	{
		public string DataField { get; set; }
		public GroupKeepTogether GroupKeepTogether { get; set; }
		public bool KeepTogether { get; set; }
		public NewPage NewPage { get; set; }
		public RepeatStyle RepeatStyle { get; set; }
		// Where the group that is printing now began: its first row and its first page (from 1).
		internal int FirstRow { get; set; }
		internal int FirstPage { get; set; }
	}

	public class Detail : Section
	{
		public NewPage NewPage { get; set; }
	}

	public class GroupFooter : Section { }

	public class PageFooter : Section { }

	public class ReportFooter : Section { }
}
