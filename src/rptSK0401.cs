/*
 * Defines an ActiveReports report that loads its layout from an embedded .rpx resource, binds the
 * layout's named sections and its controls (by position) to fields, and prints data grouped four
 * levels deep, with each innermost DENP group starting on a new page. The constructor hooks
 * DataInitialize and then calls InitializeReport, so every field is bound before the
 * data-initialize handler sets up grouping, page-count summaries, the print timestamp and the
 * optional hiding of three amount fields. While the report runs, Detail_Format numbers the detail
 * lines and forces a page break after every 13th line on a page. It relies on two counters that
 * GroupHeader4_AfterPrint resets. GroupHeader4_BeforePrint shows the page number fields only for
 * groups that span two or more pages, and GroupFooter4_BeforePrint writes sign-reversed totals
 * into the group footer.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SK0401
{
	/// <summary>
	/// The section and control fields are filled only by InitializeReport, and the event handlers
	/// below depend on them, so the constructor's call order must be kept whenever the class
	/// changes.
	/// </summary>
	public class rptSK0401 : DataDynamics.ActiveReports.ActiveReport
	{
	    //***********************************************************************

	    private int mintLineCnt;
	    /// <summary>
	    /// mintLineCnt counts the detail lines printed on the current page and is zeroed at each
	    /// forced page break. mintLineGyo counts the lines since GroupHeader4 last printed and is
	    /// written into txtLINE. Both start at zero, and only Detail_Format and
	    /// GroupHeader4_AfterPrint change them.
	    /// </summary>
	    private int mintLineGyo;

	    //***********************************************************************
		public rptSK0401()
		{
			// Only the handler is attached here; the event fires later, when the report starts on
			// its data. By then InitializeReport has bound GroupHeader1 through GroupHeader4 and
			// the controls that the handler touches.
			base.DataInitialize += rptSK0401_DataInitialize;
			// Must run inside the constructor: until it does, every section and control field is
			// null, and any handler that fired would fail on those fields.
			InitializeReport();
		}

		#region ActiveReports デザイナによって生成されたコード
		ReportHeader _ReportHeader;
		/// <summary>
		/// Each section is reached through a property whose setter is synchronized on the instance.
		/// Most setters only store the value. The GroupHeader4, Detail and GroupFooter4 setters
		/// also move their event handlers from the old section to the new one.
		/// </summary>
		DataDynamics.ActiveReports.ReportHeader ReportHeader
		{
		    [DebuggerNonUserCode()]
		    get { return _ReportHeader; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set { _ReportHeader = value; }
		}
        PageHeader _PageHeader;
        public virtual DataDynamics.ActiveReports.PageHeader PageHeader
        {
            [DebuggerNonUserCode()]
            get { return _PageHeader; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _PageHeader = value; }
        }
		GroupHeader _GroupHeader1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupHeader1; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set { _GroupHeader1 = value; }
		}
		GroupHeader _GroupHeader2;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupHeader2; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set { _GroupHeader2 = value; }
		}
		GroupHeader _GroupHeader3;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupHeader3; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set { _GroupHeader3 = value; }
		}
		GroupHeader _GroupHeader4;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader4
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupHeader4; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set
			{
		        // Detaching from the section being replaced keeps its handlers from staying live
		        // on a section the report no longer uses. It also keeps them from being attached
		        // twice if the same section is assigned again.
		        if (_GroupHeader4 != null)
		        {
		            _GroupHeader4.BeforePrint -= GroupHeader4_BeforePrint;
		            _GroupHeader4.AfterPrint -= GroupHeader4_AfterPrint;
		        }
		        _GroupHeader4 = value;
		        if (_GroupHeader4 != null)
		        {
		            // Attaching here, not in the constructor, means the handlers follow whatever
		            // section object InitializeReport pulls out of the loaded layout.
		            _GroupHeader4.BeforePrint += GroupHeader4_BeforePrint;
		            _GroupHeader4.AfterPrint += GroupHeader4_AfterPrint;
		        }
			}
		}
		Detail _Detail;
		private DataDynamics.ActiveReports.Detail Detail
		{
		    [DebuggerNonUserCode()]
		    get { return _Detail; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set
			{
		        // Same detach-then-attach pattern as GroupHeader4. Detail_Format must be attached
		        // to exactly one Detail section, or the line counters would advance more than once
		        // per line.
		        if (_Detail != null)
		        {
		            _Detail.Format -= Detail_Format;
		        }
		        _Detail = value;
		        if (_Detail != null)
		        {
		            _Detail.Format += Detail_Format;
		        }
			}
		}
		GroupFooter _GroupFooter4;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupFooter4; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set
			{
		        // Only BeforePrint is wired for this footer, because the totals are computed just
		        // before it prints.
		        if (_GroupFooter4 != null)
		        {
		            _GroupFooter4.BeforePrint -= GroupFooter4_BeforePrint;
		        }
		        _GroupFooter4 = value;
		        if (_GroupFooter4 != null)
		        {
		            _GroupFooter4.BeforePrint += GroupFooter4_BeforePrint;
		        }
			}
		}
		GroupFooter _GroupFooter3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupFooter3; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set { _GroupFooter3 = value; }
		}
		GroupFooter _GroupFooter2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupFooter2; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set { _GroupFooter2 = value; }
		}
		GroupFooter _GroupFooter1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1
		{
		    [DebuggerNonUserCode()]
		    get { return _GroupFooter1; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    [DebuggerNonUserCode()]
		    set { _GroupFooter1 = value; }
		}
        PageFooter _PageFooter;
        private DataDynamics.ActiveReports.PageFooter PageFooter
        {
            [DebuggerNonUserCode()]
            get { return _PageFooter; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _PageFooter = value; }
        }
        ReportFooter _ReportFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter
        {
            [DebuggerNonUserCode()]
            get { return _ReportFooter; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ReportFooter = value; }
        }

        public void InitializeReport()
        {
            // The layout comes from the embedded resource named "SK0401.rptSK0401.rpx" in this
            // type's assembly. Sections and controls only exist after this call, so every lookup
            // below must follow it.
            this.LoadLayout(this.GetType(), "SK0401.rptSK0401.rpx");
            // Sections are looked up by the names they carry in the layout and cast to their
            // section types. A section renamed or changed in type inside the .rpx breaks these
            // casts.
            this.ReportHeader = ((DataDynamics.ActiveReports.ReportHeader)(this.Sections["ReportHeader"]));
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.GroupHeader2 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader2"]));
            this.GroupHeader3 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader3"]));
            this.GroupHeader4 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader4"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter4 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter4"]));
            this.GroupFooter3 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter3"]));
            this.GroupFooter2 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter2"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.ReportFooter = ((DataDynamics.ActiveReports.ReportFooter)(this.Sections["ReportFooter"]));
            // Controls are taken by their position in each section's Controls collection, not by
            // name. Adding, removing or reordering a control in the layout shifts these indices: a
            // cast then throws, or a field ends up bound to the wrong control of the same type.
            this.lblDATE = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[0]));
            this.txtPage = ((DataDynamics.ActiveReports.TextBox)(this.PageHeader.Controls[1]));
            this.txtTotalPage = ((DataDynamics.ActiveReports.TextBox)(this.PageHeader.Controls[2]));
            this.Label5 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[3]));
            this.Label6 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[4]));
            this.Label4 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[5]));
            this.Label2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[0]));
            this.lblH6 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[1]));
            this.lblH5 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[2]));
            this.lblH4 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[3]));
            this.Label1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[4]));
            this.Shape3 = ((DataDynamics.ActiveReports.Shape)(this.GroupHeader4.Controls[5]));
            this.Shape7 = ((DataDynamics.ActiveReports.Shape)(this.GroupHeader4.Controls[6]));
            this.Shape4 = ((DataDynamics.ActiveReports.Shape)(this.GroupHeader4.Controls[7]));
            this.Shape6 = ((DataDynamics.ActiveReports.Shape)(this.GroupHeader4.Controls[8]));
            this.Shape5 = ((DataDynamics.ActiveReports.Shape)(this.GroupHeader4.Controls[9]));
            this.lblH24 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[10]));
            this.Label13 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[11]));
            this.Label12 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[12]));
            this.Label11 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[13]));
            this.Label14 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[14]));
            this.lblH19 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[15]));
            this.lblH21 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[16]));
            this.lblH22 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[17]));
            this.lblH23 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[18]));
            this.lblH25 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[19]));
            this.txtTANTO = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[20]));
            this.txtDDATE = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[21]));
            this.lblH16 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[22]));
            this.lblH17 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[23]));
            this.lblH18 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[24]));
            this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[25]));
            this.Line52 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[26]));
            this.Line53 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[27]));
            this.Line54 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[28]));
            this.Line56 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[29]));
            this.Line57 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[30]));
            this.Line58 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[31]));
            this.Line59 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[32]));
            this.Line60 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[33]));
            this.Line61 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[34]));
            this.Line62 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[35]));
            this.Line63 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[36]));
            this.txtTENPO_NM = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[37]));
            this.txtTENPO = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[38]));
            this.txtDENP = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[39]));
            this.Label = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[40]));
            this.Line = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[41]));
            this.txtATEN_NM = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[42]));
            this.txtATEN = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[43]));
            this.Label3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[44]));
            this.Line1 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[45]));
            this.txtTANTO_NM = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[46]));
            this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[47]));
            this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[48]));
            this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[49]));
            this.Label10 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[50]));
            this.txtPageTotal = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[51]));
            this.txtPageNum = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader4.Controls[52]));
            this.lblHifun = ((DataDynamics.ActiveReports.Label)(this.GroupHeader4.Controls[53]));
            this.Line17 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[54]));
            this.Line19 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[55]));
            this.Line21 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader4.Controls[56]));
            // The Detail controls are bound the same way. txtLINE, at position 6, receives the
            // per-group line number from Detail_Format, and txtDKIN and txtDKEI may be hidden in
            // DataInitialize.
            this.txtSIZE_NM = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[0]));
            this.txtCOLOR_NM = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[1]));
            this.txtBUMON_NM = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
            this.txtUKEI = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
            this.txtJAN_NM = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
            this.txtMEMO = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
            this.txtLINE = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
            this.txtHINBAN = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
            this.txtDKIN = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
            this.txtJAN = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
            this.txtKOSU = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
            this.Line64 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[11]));
            this.Line65 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[12]));
            this.Line66 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[13]));
            this.Line67 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[14]));
            this.Line69 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[15]));
            this.Line70 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[16]));
            this.Line71 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[17]));
            this.Line72 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[18]));
            this.Line73 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[19]));
            this.Line74 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[20]));
            this.Line75 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[21]));
            this.Line76 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[22]));
            this.txtDKEI = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
            this.txtUKIN = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[24]));
            this.Line16 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[25]));
            this.Line18 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[26]));
            this.Line22 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[27]));
            // In this footer, txtSumKOSU, txtSumDKEI and txtSumUKEI are read as inputs by
            // GroupFooter4_BeforePrint. txtTKOSU, txtTDKEI and txtTUKEI receive its formatted
            // results.
            this.txtTUKEI = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter4.Controls[0]));
            this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[1]));
            this.Label7 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter4.Controls[2]));
            this.Label8 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter4.Controls[3]));
            this.Label9 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter4.Controls[4]));
            this.txtSumDKEI = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter4.Controls[5]));
            this.txtSumUKEI = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter4.Controls[6]));
            this.txtTKOSU = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter4.Controls[7]));
            this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[8]));
            this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[9]));
            this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[10]));
            this.Line10 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[11]));
            this.Line11 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[12]));
            this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[13]));
            this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[14]));
            this.Line14 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[15]));
            this.Line15 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter4.Controls[16]));
            this.txtSumKOSU = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter4.Controls[17]));
            this.txtTDKEI = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter4.Controls[18]));
        }
        #endregion

        /// <summary>
        /// These six header fields have no access modifier and so are private by default, like the
        /// explicitly private fields that follow.
        /// </summary>
        Label lblDATE;
        TextBox txtPage;
        TextBox txtTotalPage;
        Label Label5;
        Label Label6;
        Label Label4;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label lblH6;
        private DataDynamics.ActiveReports.Label lblH5;
        private DataDynamics.ActiveReports.Label lblH4;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Shape Shape3;
        private DataDynamics.ActiveReports.Shape Shape7;
        private DataDynamics.ActiveReports.Shape Shape4;
        private DataDynamics.ActiveReports.Shape Shape6;
        private DataDynamics.ActiveReports.Shape Shape5;
        private DataDynamics.ActiveReports.Label lblH24;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label lblH19;
        private DataDynamics.ActiveReports.Label lblH21;
        private DataDynamics.ActiveReports.Label lblH22;
        private DataDynamics.ActiveReports.Label lblH23;
        private DataDynamics.ActiveReports.Label lblH25;
        private DataDynamics.ActiveReports.TextBox txtTANTO;
        private DataDynamics.ActiveReports.TextBox txtDDATE;
        private DataDynamics.ActiveReports.Label lblH16;
        private DataDynamics.ActiveReports.Label lblH17;
        private DataDynamics.ActiveReports.Label lblH18;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.Line Line52;
        private DataDynamics.ActiveReports.Line Line53;
        private DataDynamics.ActiveReports.Line Line54;
        private DataDynamics.ActiveReports.Line Line56;
        private DataDynamics.ActiveReports.Line Line57;
        private DataDynamics.ActiveReports.Line Line58;
        private DataDynamics.ActiveReports.Line Line59;
        private DataDynamics.ActiveReports.Line Line60;
        private DataDynamics.ActiveReports.Line Line61;
        private DataDynamics.ActiveReports.Line Line62;
        private DataDynamics.ActiveReports.Line Line63;
        private DataDynamics.ActiveReports.TextBox txtTENPO_NM;
        private DataDynamics.ActiveReports.TextBox txtTENPO;
        private DataDynamics.ActiveReports.TextBox txtDENP;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.TextBox txtATEN_NM;
        private DataDynamics.ActiveReports.TextBox txtATEN;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.TextBox txtTANTO_NM;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.TextBox txtPageTotal;
        private DataDynamics.ActiveReports.TextBox txtPageNum;
        private DataDynamics.ActiveReports.Label lblHifun;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.TextBox txtSIZE_NM;
        private DataDynamics.ActiveReports.TextBox txtCOLOR_NM;
        private DataDynamics.ActiveReports.TextBox txtBUMON_NM;
        private DataDynamics.ActiveReports.TextBox txtUKEI;
        private DataDynamics.ActiveReports.TextBox txtJAN_NM;
        private DataDynamics.ActiveReports.TextBox txtMEMO;
        private DataDynamics.ActiveReports.TextBox txtLINE;
        private DataDynamics.ActiveReports.TextBox txtHINBAN;
        private DataDynamics.ActiveReports.TextBox txtDKIN;
        private DataDynamics.ActiveReports.TextBox txtJAN;
        private DataDynamics.ActiveReports.TextBox txtKOSU;
        private DataDynamics.ActiveReports.Line Line64;
        private DataDynamics.ActiveReports.Line Line65;
        private DataDynamics.ActiveReports.Line Line66;
        private DataDynamics.ActiveReports.Line Line67;
        private DataDynamics.ActiveReports.Line Line69;
        private DataDynamics.ActiveReports.Line Line70;
        private DataDynamics.ActiveReports.Line Line71;
        private DataDynamics.ActiveReports.Line Line72;
        private DataDynamics.ActiveReports.Line Line73;
        private DataDynamics.ActiveReports.Line Line74;
        private DataDynamics.ActiveReports.Line Line75;
        private DataDynamics.ActiveReports.Line Line76;
        private DataDynamics.ActiveReports.TextBox txtDKEI;
        private DataDynamics.ActiveReports.TextBox txtUKIN;
        private DataDynamics.ActiveReports.Line Line16;
        private DataDynamics.ActiveReports.Line Line18;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.TextBox txtTUKEI;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.TextBox txtSumDKEI;
        private DataDynamics.ActiveReports.TextBox txtSumUKEI;
        private DataDynamics.ActiveReports.TextBox txtTKOSU;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Line Line14;
        private DataDynamics.ActiveReports.Line Line15;
        private DataDynamics.ActiveReports.TextBox txtSumKOSU;
        private DataDynamics.ActiveReports.TextBox txtTDKEI;

        /// <summary>
        /// Runs once, when the report begins on its data, and configures what depends on the bound
        /// sections and controls. It must not run before InitializeReport.
        /// </summary>
        private void rptSK0401_DataInitialize(object sender, System.EventArgs e)
        {
            // The four group headers nest from the outside in: TENPO, then ATEN, then DDATE, then
            // DENP. A header's group breaks each time its field's value changes between rows.
            this.GroupHeader1.DataField = "TENPO";
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.NewPage = DataDynamics.ActiveReports.NewPage.None;
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.All;
            this.GroupHeader2.DataField = "ATEN";
            this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.NewPage = DataDynamics.ActiveReports.NewPage.None;
            this.GroupHeader2.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.All;
            this.GroupHeader3.DataField = "DDATE";
            this.GroupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.NewPage = DataDynamics.ActiveReports.NewPage.None;
            this.GroupHeader3.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPageIncludeNoDetail;
            // The innermost DENP group starts each group on a new page and may split across pages
            // (KeepTogether is false). Its header repeats on later pages of the group, so it is
            // the unit that the page count fields and line counters work in.
            this.GroupHeader4.DataField = "DENP";
            this.GroupHeader4.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader4.KeepTogether = false;
            this.GroupHeader4.NewPage = DataDynamics.ActiveReports.NewPage.Before;
            this.GroupHeader4.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPageIncludeNoDetail;

            // txtPageNum counts pages as a running value within each GroupHeader4 group, giving
            // the current page of the group. txtPageTotal uses the same group with no running
            // mode, giving that group's total page count. With a group of three pages, the header
            // on its second page holds 2 and 3.
            this.txtPageNum.SummaryGroup = "GroupHeader4";
            this.txtPageNum.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtPageNum.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTotal.SummaryGroup = "GroupHeader4";
            this.txtPageTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.None;
            this.txtPageTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;

            // Set once per run with the current local date and time in the shown pattern, so every
            // page header shows the same moment.
            this.lblDATE.Text = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");

            // When this module setting is zero, the unit amount, the line amount and the group
            // total fields that share the DKEI name are hidden. GroupFooter4_BeforePrint still
            // computes txtTDKEI, but it is not shown.
            if (modSK0401.gintIni下代表示 == 0)
            {
                txtDKIN.Visible = false;
                txtDKEI.Visible = false;
                txtTDKEI.Visible = false;
            }
        }

        /// <summary>
        /// Fires once for each detail line as it is laid out. The counters it advances persist
        /// across lines and pages until GroupHeader4_AfterPrint clears them.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            mintLineCnt += 1;
            mintLineGyo += 1;

            // The line number printed on the row is the running count since GroupHeader4 last
            // printed, so it does not restart with mintLineCnt at each forced page break. For
            // example, the 14th line of a group shows 14.
            txtLINE.Value = mintLineGyo;

            if (mintLineCnt < 13)
            {
                Detail.NewPage = DataDynamics.ActiveReports.NewPage.None;
            }
            else
            {
                // The 13th line on a page requests a page break after itself, and the counter goes
                // back to 0 so that the next line counts as 1 on the new page. A page therefore
                // holds at most 13 detail lines.
                Detail.NewPage = DataDynamics.ActiveReports.NewPage.After;
                mintLineCnt = 0;
            }
        }

        /// <summary>
        /// Runs after the DENP group header prints. Since each such group begins on a new page,
        /// clearing both counters here makes line numbering and the 13-line limit start fresh for
        /// the group.
        /// </summary>
        private void GroupHeader4_AfterPrint(object sender, System.EventArgs e)
        {
            mintLineCnt = 0;
            mintLineGyo = 0;
        }

        /// <summary>
        /// txtPageTotal holds the page count of the whole slip group, and Conversions.ToInteger
        /// throws if its text is not numeric. A slip of one page hides the page number, lblHifun
        /// and the page count, so "page - count" appears only on slips of two pages or more.
        /// </summary>
        private void GroupHeader4_BeforePrint(object sender, System.EventArgs e)
        {
            if (2 > Conversions.ToInteger(txtPageTotal.Text))
            {
                txtPageTotal.Visible = false;
                txtPageNum.Visible = false;
                lblHifun.Visible = false;
            }
            else
            {
                // Visibility stays on the controls between prints, so the fields are turned back
                // on here. Without this, a one-page group would keep them hidden for every later
                // group.
                txtPageTotal.Visible = true;
                txtPageNum.Visible = true;
                lblHifun.Visible = true;
            }
        }

        /// <summary>
        /// Runs before each DENP group footer prints. It reads the three summed footer fields and
        /// writes their formatted, sign-reversed values into the total fields.
        /// </summary>
        private void GroupFooter4_BeforePrint(object sender, System.EventArgs e)
        {
            //伝票合計の計算
            txtTKOSU.Text = Strings.Format(Conversions.ToDecimal(txtSumKOSU.Text) * -1, "#,###,###,##0");
            // Each sum's text is converted to Decimal (non-numeric text makes the conversion
            // throw), multiplied by -1, and formatted with thousands separators and no decimals.
            // For example, "1234" becomes "-1,234", and zero prints as "0" because the last
            // placeholder is 0.
            txtTDKEI.Text = Strings.Format(Conversions.ToDecimal(txtSumDKEI.Text) * -1, "#,###,###,##0");
            // The same conversion runs for the DKEI and UKEI sums. txtTDKEI is filled even when
            // DataInitialize has hidden it, so that setting changes only visibility, not this
            // calculation.
            txtTUKEI.Text = Strings.Format(Conversions.ToDecimal(txtSumUKEI.Text) * -1, "#,###,###,##0");
        }
	}
}
