/*
 * Rebuilds the health-monitoring browser tree from an XML template. Construction empties the tree.
 * Execute parses the file named by Resource1.BrowserTemplate and labels a root node with the
 * document element's id. AddTreeNode then recurses through the children, and GetHealthParams tags
 * each tree node with settings read from its element's attributes. Failures are shown in a message
 * box and not thrown.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Shared.Styles;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class HealthMonitoring_RefreshBrowserAction :HealthMonitoringAction
	{

        public HealthMonitoring_RefreshBrowserAction() 
        {
            // Clearing happens at construction, so an instance that is built but never executed
            // still leaves the tree empty.
            _browserTreeView.Nodes.Clear();
        }
        public override void Execute() 
        {
            try
            {
                XmlDocument rootDocument = new XmlDocument();
                rootDocument.Load (Resource1.BrowserTemplate);

                // The root element must carry an id attribute; the root tree node gets no Tag,
                // only its descendants do.
                UltraTreeNode rootNode = new UltraTreeNode (rootDocument.DocumentElement.Attributes["id"].Value);
				AddTreeNode(rootDocument.DocumentElement, rootNode);
                // Adding after the recursion means a failure anywhere in the template leaves the
                // tree empty rather than half filled.
                _browserTreeView.Nodes.Add (rootNode);
                _browserTreeView.ExpandAll();
            }
            catch (XmlException xE)
            {
                MessageBox.Show (xE.Message);
            }
            catch (Exception x)
            {
                MessageBox.Show (x.Message);
            }
        }
		/// <summary>
		/// Depth-first walk: each child XML node becomes a tree node labelled by its id, tagged
		/// with its parameters, then recursed into. Every child must be an element with an id
		/// attribute; a comment or text child has null Attributes, and the exception reaches
		/// Execute's handler.
		/// </summary>
		private void AddTreeNode(XmlNode parentXmlNode, UltraTreeNode parentTreeNode)
		{
			if(parentXmlNode.HasChildNodes)
			{
				for(int i=0;i<=parentXmlNode.ChildNodes.Count-1;i++)
				{
					XmlNode xNod=parentXmlNode.ChildNodes[i];
					UltraTreeNode tNod =new UltraTreeNode();
					tNod.Text=xNod.Attributes["id"].Value;
					tNod.Tag = GetHealthParams(xNod);
					parentTreeNode.Nodes.Add(tNod);
					AddTreeNode(xNod, tNod);
				}
			}
			else
			{
				parentTreeNode.Text=parentXmlNode.Attributes["id"].Value;
            }
		}
        /// <summary>
        /// Reads each attribute in its own try block. A missing attribute (null indexer result) or
        /// an unparsable number makes only that field fall back to its default, and the remaining
        /// fields are still read.
        /// </summary>
        private HealthMonitoringParams GetHealthParams (XmlNode xmlNode)
        {
            HealthMonitoringParams hmp = new HealthMonitoringParams ();

            try
            {
                hmp.Name = xmlNode.Attributes["id"].Value;
            }
            catch
            {
                hmp.Name = "<unknown>";
            }

            try
            {
                hmp.Title = xmlNode.Attributes["Title"].Value;
            }
            catch
            {
                hmp.Title = "";
            }

            try
            {
                hmp.DllToLoad = xmlNode.Attributes["DllToLoad"].Value;
            }
            catch
            {
                hmp.DllToLoad = "";
            }

            try
            {
                hmp.ClassType = xmlNode.Attributes["ClassType"].Value;
            }
            catch
            {
                hmp.ClassType = "";
            }

            try
            {
                hmp.InitMethod = xmlNode.Attributes["InitMethod"].Value;
            }
            catch
            {
                hmp.InitMethod = "";
            }

            try
            {
                hmp.UpdateMethod = xmlNode.Attributes["UpdateMethod"].Value;
            }
            catch
            {
                hmp.UpdateMethod = "";
            }

            try
            {
                // The integer is cast without range checking: "abc" throws FormatException and
                // yields ColumnChart, while "999" is stored as an undefined enum value.
                hmp.MonitorChartType = (ChartType) Convert.ToInt32(xmlNode.Attributes["MonitorChartType"].Value);
            }
            catch
            {
                hmp.MonitorChartType = ChartType.ColumnChart;
            }

            try
            {
                // Read from the ChartDragDropEffects attribute and cast directly, so combined flag
                // values are accepted as they are.
                hmp.DragDropEffects = (DragDropEffects) Convert.ToInt32(xmlNode.Attributes["ChartDragDropEffects"].Value);
            }
            catch
            {
                hmp.DragDropEffects = DragDropEffects.None;
            }

            // Defaults when absent or not an integer: SampleMax 10, SampleRate 1, MinValue 0,
            // MaxValue 100; "12.5" fails Convert.ToInt32 and also takes the default.
            try
            {
                hmp.SampleMax = Convert.ToInt32(xmlNode.Attributes["SampleMax"].Value);
            }
            catch
            {
                hmp.SampleMax = 10;
            }

            try
            {
                hmp.SampleRate = Convert.ToInt32(xmlNode.Attributes["SampleRate"].Value);
            }
            catch
            {
                hmp.SampleRate = 1;
            }

            try
            {
                hmp.MinValue = Convert.ToInt32(xmlNode.Attributes["MinValue"].Value);
            }
            catch
            {
                hmp.MinValue = 0;
            }

            try
            {
                hmp.MaxValue = Convert.ToInt32(xmlNode.Attributes["MaxValue"].Value);
            }
            catch
            {
                hmp.MaxValue = 100;
            }

            try
            {
                string range = xmlNode.Attributes["RangeType"].Value;
                // The match is exact and case-sensitive: only "Custom" selects a custom range, so
                // "custom" or any other text gives Automatic.
                if (range == "Custom")
                {
                    hmp.RangeType = AxisRangeType.Custom;
                }
                else
                    hmp.RangeType = AxisRangeType.Automatic;
            }
            catch
            {
                hmp.RangeType = AxisRangeType.Automatic;
            }

            try
            {
                hmp.CounterObject = xmlNode.Attributes["CounterObject"].Value;
            }
            catch
            {
                hmp.CounterObject = "";
            }

            try
            {
                hmp.CounterName = xmlNode.Attributes["CounterName"].Value;
            }
            catch
            {
                hmp.CounterName = "";
            }

            try
            {
                hmp.CounterInstance = xmlNode.Attributes["CounterInstance"].Value;
            }
            catch
            {
                hmp.CounterInstance = "";
            }

            return hmp;
        }
	}
}
