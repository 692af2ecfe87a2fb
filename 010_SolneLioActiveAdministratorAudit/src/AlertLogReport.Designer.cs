namespace SolneLio.Active_Administrator.Auditing.UI
{
	/// <summary>
	/// Alert Log report.
	/// </summary>
	partial class AlertLogReport
	{
		#region ActiveReport Designer generated code

        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "SolneLio.Active_Administrator.Auditing.UI.Reports.AlertLogReport.rpx");
            this.ReportHeader = ((DataDynamics.ActiveReports.ReportHeader)(this.Sections["ReportHeader"]));
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.EventGroupHeader = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["EventGroupHeader"]));
            this.AttrGroupHeader = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["AttrGroupHeader"]));
            this.ChangeTypeGroupHeader = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["ChangeTypeGroupHeader"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter3 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter3"]));
            this.GroupFooter2 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter2"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.GroupFooter4 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter4"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.ReportFooter = ((DataDynamics.ActiveReports.ReportFooter)(this.Sections["ReportFooter"]));
            this.Label6 = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[0]));
            this.Line = ((DataDynamics.ActiveReports.Line)(this.ReportHeader.Controls[1]));
            this.Line1 = ((DataDynamics.ActiveReports.Line)(this.ReportHeader.Controls[2]));
            this.Line2 = ((DataDynamics.ActiveReports.Line)(this.ReportHeader.Controls[3]));
            this.labSummary = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[4]));
            this.tbSummary = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[5]));
            this.labDateTimeRange = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[6]));
            this.tbDateRange = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[7]));
            this.labActingUsers = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[8]));
            this.tbUsers = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[9]));
            this.labEvents = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[10]));
            this.tbEvents = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[11]));
            this.labDomainControllers = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[12]));
            this.tbServers = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[13]));
            this.labDescriptionMask = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[14]));
            this.tbDescriptionMask = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[15]));
            this.labEventLogIds = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[16]));
            this.tbEventLogIds = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[17]));
            this.labAffectedObjectLocations = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[18]));
            this.tbAffectedObjectLocations = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[19]));
            this.labAffectedObjectTypes = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[20]));
            this.tbAffectedObjectTypes = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[21]));
            this.labFailureSuccess = ((DataDynamics.ActiveReports.Label)(this.ReportHeader.Controls[22]));
            this.tbFailureSuccess = ((DataDynamics.ActiveReports.TextBox)(this.ReportHeader.Controls[23]));
            this.Label = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[0]));
            this.Label1 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[1]));
            this.Label2 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[2]));
            this.TextBox = ((DataDynamics.ActiveReports.TextBox)(this.EventGroupHeader.Controls[0]));
            this.TextBox1 = ((DataDynamics.ActiveReports.TextBox)(this.EventGroupHeader.Controls[1]));
            this.TextBox2 = ((DataDynamics.ActiveReports.TextBox)(this.EventGroupHeader.Controls[2]));
            this.TextBox3 = ((DataDynamics.ActiveReports.TextBox)(this.EventGroupHeader.Controls[3]));
            this.Label3 = ((DataDynamics.ActiveReports.Label)(this.EventGroupHeader.Controls[4]));
            this.TextBox4 = ((DataDynamics.ActiveReports.TextBox)(this.AttrGroupHeader.Controls[0]));
            this.Label4 = ((DataDynamics.ActiveReports.Label)(this.AttrGroupHeader.Controls[1]));
            this.TextBox5 = ((DataDynamics.ActiveReports.TextBox)(this.ChangeTypeGroupHeader.Controls[0]));
            this.TextBox6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[0]));
            this.labCompanyName = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[0]));
            this.labCompanyLink = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[1]));
            this.labGeneratedOn = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[2]));
            this.labPage = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[3]));
            this.tbCurrentPage = ((DataDynamics.ActiveReports.TextBox)(this.PageFooter.Controls[4]));
            this.tbTotalPages = ((DataDynamics.ActiveReports.TextBox)(this.PageFooter.Controls[5]));

            //hook up the Active Reports events to the AlertLogReport
            this.DataInitialize += new System.EventHandler(this.AlertLogReport_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.AlertLogReport_FetchData);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
            this.EventGroupHeader.Format += new System.EventHandler(this.EventGroupHeader_Format);
            this.AttrGroupHeader.Format += new System.EventHandler(this.AttrGroupHeader_Format);
        }

        #endregion

        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.Label Label6;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label labSummary;
        private DataDynamics.ActiveReports.TextBox tbSummary;
        private DataDynamics.ActiveReports.Label labDateTimeRange;
        private DataDynamics.ActiveReports.TextBox tbDateRange;
        private DataDynamics.ActiveReports.Label labActingUsers;
        private DataDynamics.ActiveReports.TextBox tbUsers;
        private DataDynamics.ActiveReports.Label labEvents;
        private DataDynamics.ActiveReports.TextBox tbEvents;
        private DataDynamics.ActiveReports.Label labDomainControllers;
        private DataDynamics.ActiveReports.TextBox tbServers;
        private DataDynamics.ActiveReports.Label labDescriptionMask;
        private DataDynamics.ActiveReports.TextBox tbDescriptionMask;
        private DataDynamics.ActiveReports.Label labEventLogIds;
        private DataDynamics.ActiveReports.TextBox tbEventLogIds;
        private DataDynamics.ActiveReports.Label labAffectedObjectLocations;
        private DataDynamics.ActiveReports.TextBox tbAffectedObjectLocations;
        private DataDynamics.ActiveReports.Label labAffectedObjectTypes;
        private DataDynamics.ActiveReports.TextBox tbAffectedObjectTypes;
        private DataDynamics.ActiveReports.Label labFailureSuccess;
        private DataDynamics.ActiveReports.TextBox tbFailureSuccess;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupHeader EventGroupHeader;
        private DataDynamics.ActiveReports.TextBox TextBox;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.TextBox TextBox3;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.GroupHeader AttrGroupHeader;
        private DataDynamics.ActiveReports.TextBox TextBox4;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.GroupHeader ChangeTypeGroupHeader;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBox6;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label labCompanyName;
        private DataDynamics.ActiveReports.Label labCompanyLink;
        private DataDynamics.ActiveReports.Label labGeneratedOn;
        private DataDynamics.ActiveReports.Label labPage;
        private DataDynamics.ActiveReports.TextBox tbCurrentPage;
        private DataDynamics.ActiveReports.TextBox tbTotalPages;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
    }
}
