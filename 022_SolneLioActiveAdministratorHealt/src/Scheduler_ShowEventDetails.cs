/*
 * Shows the selected event's details as an HTML page in the events control's browser. The
 * constructor records whether the details panel is collapsed and which details the active event
 * row holds. Execute acts only when the panel was visible: it fills a template's placeholders,
 * writes the page to a file and navigates the browser to it.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.IO;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_ShowEventDetails :SchedulerAction
	{
		#region Logic
        private bool _panelHidden;
        private HealthMonitoringTestDetails _details;

        public Scheduler_ShowEventDetails()
		{
			_panelHidden = _healthEventsControl.splitContainer1.Panel2Collapsed;
			_details = GetEventDetails();
		}
		public override void Execute()
		{
			if (! _panelHidden)
				LoadDetails();
		}

		private void LoadDetails()
		{
			string html = LoadHtmlTemplate(Resource1.EventDetailsTemplate);
			GenerateNewHtmlPage(html);
			NavigateToHtmlPage();
		}

		private string LoadHtmlTemplate(string fileName)
		{
			// Lines are joined without separators, so "a" and "b" on two lines become "ab"; an
			// empty file leaves page null.
			StreamReader sr = File.OpenText(fileName);
			string line = null;
			string page = null;
			while((line = sr.ReadLine()) != null)
			{
				page += line;
			}
			sr.Close();
			return page;
		}

		public void GenerateNewHtmlPage(string htmlPage)
		{
			htmlPage = htmlPage.Replace("<@Heading1>",_details.Header1);
			htmlPage = htmlPage.Replace("<@Heading2>",_details.Header2);
			htmlPage = htmlPage.Replace("<@Body>",_details.Body);

			WriteHtmlFile(htmlPage, Resource1.EventDetailsHtml);		
		}

		private void WriteHtmlFile(string page, string fileName)
		{
			StreamWriter sw = File.CreateText(fileName);
			sw.Write(page);
			sw.Flush();
			sw.Close();
		}

		private void NavigateToHtmlPage()
		{
			// Must resolve to the same file WriteHtmlFile created, which used this name relative
			// to the current directory.
			string fileName=Environment.CurrentDirectory + "\\" + Resource1.EventDetailsHtml;
			_healthEventsControl.webBrowser1.Navigate(new Uri(fileName, UriKind.Absolute));
		}
		#endregion

	}
}
