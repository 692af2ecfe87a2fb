/*
 * Builds a health-monitoring dashboard as a WinForms user control, made of an information panel, a
 * main panel holding two 3D charts, four small chart panels, two table panels, and two indicator
 * lights with editable status labels. The constructor creates and wires every child control
 * through InitializeComponent, then docks the control to fill its parent. On Load, the small chart
 * panels get their chart types. Six track bars, each ranging from -180 to 180, rotate the main
 * panel's two charts, and each one updates its own caption. Clicking either status label opens a
 * text dialog that can rename it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.Misc;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    public class HealthMonitoringDashboardTab : UserControl
    {
        private IContainer components;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
        private SolneLio.Active_Administrator.Health_Monitoring.UI.Controls.Dashboard.DashboardInformationPanel dashboardInformationPanel1;
        private DashboardMainPanel dashboardMainPanel;
        private DashboardTablePanel dashboardTablePanel1;
        private DashboardTablePanel dashboardTablePanel2;
        private DashboardChartPanel dashboardChartPanel1;
        private DashboardChartPanel dashboardChartPanel2;
        private DashboardChartPanel dashboardChartPanel3;
        private DashboardChartPanel dashboardChartPanel4;
        private System.Windows.Forms.Label lblX;
        private TrackBar trackBar3;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblZ;
        private TrackBar trackBar2;
        private TrackBar trackBar1;
        private DashboardIndicatorLight dashboardIndicatorLight1;
        private LinkLabel linkLabel1;
        private UltraLabel ultraLabel1;
        private DashboardIndicatorLight dashboardIndicatorLight2;
        private LinkLabel linkLabel2;
        private UltraLabel ultraLabel2;
        private System.Windows.Forms.Label lblX2;
        private TrackBar trackBar4;
        private System.Windows.Forms.Label lblY2;
        private System.Windows.Forms.Label lblZ2;
        private TrackBar trackBar5;
        private TrackBar trackBar6;

        public HealthMonitoringDashboardTab()
        {
            // Creates every field and hooks up the Scroll, Click and Load handlers, so the
            // handlers below depend on this call running first.
            InitializeComponent();

            // Fill out parent.
            Dock = DockStyle.Fill;
        }

        private void ultraExpandableGroupBox5_ExpandedStateChanging(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Runs on Load. It reaches into each panel's ultraChart1 to pick column charts for panels
        /// 1 and 2 and area charts for panels 3 and 4.
        /// </summary>
        private void HealthMonitoringDashboardTab_Load(object sender, EventArgs e)
        {
            // Column charts.
            dashboardChartPanel1.ultraChart1.ChartType = ChartType.ColumnChart;
            dashboardChartPanel2.ultraChart1.ChartType = ChartType.ColumnChart;

            // Area charts.
            dashboardChartPanel3.ultraChart1.ChartType = ChartType.AreaChart;
            dashboardChartPanel4.ultraChart1.ChartType = ChartType.AreaChart;
        }

        /// <summary>
        /// Each track bar's value is used directly as degrees. For example, dragging trackBar1 to
        /// -45 sets XRotation to -45 and shows "X Axis Degrees: -45".
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            dashboardMainPanel.ultraChart1.Transform3D.XRotation = trackBar1.Value;
            lblX.Text = string.Format("X Axis Degrees: {0}", trackBar1.Value.ToString());
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            dashboardMainPanel.ultraChart1.Transform3D.YRotation = trackBar2.Value;
            lblY.Text = string.Format("Y Axis Degrees: {0}", trackBar2.Value.ToString());
        }

        private void trackBar3_Scroll(object sender, EventArgs e)
        {
            dashboardMainPanel.ultraChart1.Transform3D.ZRotation = trackBar3.Value;
            lblZ.Text = string.Format("Z Axis Degrees: {0}", trackBar3.Value.ToString());
        }

        /// <summary>
        /// The second chart's bars are numbered in reverse: trackBar6 drives X, trackBar5 drives Y
        /// and trackBar4 drives Z.
        /// </summary>
        private void trackBar6_Scroll(object sender, EventArgs e)
        {
            dashboardMainPanel.ultraChart2.Transform3D.XRotation = trackBar6.Value;
            lblX2.Text = string.Format("X Axis Degrees: {0}", trackBar6.Value.ToString());
        }

        private void trackBar5_Scroll(object sender, EventArgs e)
        {
            dashboardMainPanel.ultraChart2.Transform3D.YRotation = trackBar5.Value;
            lblY2.Text = string.Format("Y Axis Degrees: {0}", trackBar5.Value.ToString());
        }

        private void trackBar4_Scroll(object sender, EventArgs e)
        {
            dashboardMainPanel.ultraChart2.Transform3D.ZRotation = trackBar4.Value;
            lblZ2.Text = string.Format("Z Axis Degrees: {0}", trackBar4.Value.ToString());
        }

        /// <summary>
        /// The label is replaced only when the dialog returns OK with non-empty text, so cancelling
        /// or entering nothing leaves the current text in place.
        /// </summary>
        private void ultraLabel1_Click(object sender, EventArgs e)
        {
            EnterTextDialog entertext = new EnterTextDialog();
            if (entertext.ShowDialog() == DialogResult.OK && entertext.EnteredText != "")
            {
                ultraLabel1.Text = entertext.EnteredText;
            }
        }

        private void ultraLabel2_Click(object sender, EventArgs e)
        {
            EnterTextDialog entertext = new EnterTextDialog();
            if (entertext.ShowDialog() == DialogResult.OK && entertext.EnteredText != "")
            {
                ultraLabel2.Text = entertext.EnteredText;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit on the track bars and SuspendLayout/ResumeLayout wrap all the property
        /// assignments, so each control is configured before it lays out.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HealthMonitoringDashboardTab));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ultraExpandableGroupBoxPanel4 = new UltraExpandableGroupBoxPanel();
            ultraExpandableGroupBoxPanel5 = new UltraExpandableGroupBoxPanel();
            ultraExpandableGroupBoxPanel7 = new UltraExpandableGroupBoxPanel();
            lblX = new System.Windows.Forms.Label();
            trackBar3 = new TrackBar();
            lblY = new System.Windows.Forms.Label();
            lblZ = new System.Windows.Forms.Label();
            trackBar2 = new TrackBar();
            trackBar1 = new TrackBar();
            dashboardIndicatorLight1 = new DashboardIndicatorLight();
            dashboardChartPanel3 = new DashboardChartPanel();
            dashboardChartPanel4 = new DashboardChartPanel();
            dashboardChartPanel2 = new DashboardChartPanel();
            dashboardChartPanel1 = new DashboardChartPanel();
            dashboardTablePanel2 = new DashboardTablePanel();
            dashboardTablePanel1 = new DashboardTablePanel();
            dashboardMainPanel = new DashboardMainPanel();
            dashboardInformationPanel1 = new SolneLio.Active_Administrator.Health_Monitoring.UI.Controls.Dashboard.DashboardInformationPanel();
            linkLabel1 = new LinkLabel();
            ultraLabel1 = new UltraLabel();
            dashboardIndicatorLight2 = new DashboardIndicatorLight();
            linkLabel2 = new LinkLabel();
            ultraLabel2 = new UltraLabel();
            lblX2 = new System.Windows.Forms.Label();
            trackBar4 = new TrackBar();
            lblY2 = new System.Windows.Forms.Label();
            lblZ2 = new System.Windows.Forms.Label();
            trackBar5 = new TrackBar();
            trackBar6 = new TrackBar();
            ((ISupportInitialize)trackBar3).BeginInit();
            ((ISupportInitialize)trackBar2).BeginInit();
            ((ISupportInitialize)trackBar1).BeginInit();
            ((ISupportInitialize)trackBar4).BeginInit();
            ((ISupportInitialize)trackBar5).BeginInit();
            ((ISupportInitialize)trackBar6).BeginInit();
            SuspendLayout();
            //
            // ultraExpandableGroupBoxPanel4
            //
            ultraExpandableGroupBoxPanel4.Dock = DockStyle.Fill;
            ultraExpandableGroupBoxPanel4.Location = new Point(3, 29);
            ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            ultraExpandableGroupBoxPanel4.Size = new Size(129, 133);
            ultraExpandableGroupBoxPanel4.TabIndex = 0;
            //
            // ultraExpandableGroupBoxPanel5
            //
            ultraExpandableGroupBoxPanel5.Dock = DockStyle.Fill;
            ultraExpandableGroupBoxPanel5.Location = new Point(3, 29);
            ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            ultraExpandableGroupBoxPanel5.Size = new Size(129, 133);
            ultraExpandableGroupBoxPanel5.TabIndex = 0;
            //
            // ultraExpandableGroupBoxPanel7
            //
            ultraExpandableGroupBoxPanel7.Dock = DockStyle.Fill;
            ultraExpandableGroupBoxPanel7.Location = new Point(3, 29);
            ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            ultraExpandableGroupBoxPanel7.Size = new Size(129, 133);
            ultraExpandableGroupBoxPanel7.TabIndex = 0;
            //
            // lblX
            //
            lblX.Location = new Point(765, 255);
            lblX.Name = "lblX";
            lblX.Size = new Size(120, 16);
            lblX.TabIndex = 190;
            lblX.Text = "X Axis Degrees: {0}";
            //
            // trackBar3
            //
            trackBar3.AutoSize = false;
            trackBar3.Location = new Point(757, 222);
            trackBar3.Maximum = 180;
            trackBar3.Minimum = -180;
            trackBar3.Name = "trackBar3";
            trackBar3.Size = new Size(196, 30);
            trackBar3.TabIndex = 189;
            trackBar3.TickStyle = TickStyle.None;
            trackBar3.Scroll += new EventHandler(trackBar3_Scroll);
            //
            // lblY
            //
            lblY.Location = new Point(765, 280);
            lblY.Name = "lblY";
            lblY.Size = new Size(120, 16);
            lblY.TabIndex = 187;
            lblY.Text = "Y Axis Degrees: {0}";
            //
            // lblZ
            //
            lblZ.Location = new Point(765, 304);
            lblZ.Name = "lblZ";
            lblZ.Size = new Size(120, 16);
            lblZ.TabIndex = 188;
            lblZ.Text = "Z Axis Degrees: {0}";
            //
            // trackBar2
            //
            trackBar2.AutoSize = false;
            trackBar2.Location = new Point(757, 187);
            trackBar2.Maximum = 180;
            trackBar2.Minimum = -180;
            trackBar2.Name = "trackBar2";
            trackBar2.Size = new Size(196, 35);
            trackBar2.TabIndex = 186;
            trackBar2.TickStyle = TickStyle.None;
            trackBar2.Scroll += new EventHandler(trackBar2_Scroll);
            //
            // trackBar1
            //
            trackBar1.AutoSize = false;
            trackBar1.Location = new Point(757, 152);
            trackBar1.Maximum = 180;
            trackBar1.Minimum = -180;
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new Size(196, 35);
            trackBar1.TabIndex = 185;
            trackBar1.TickStyle = TickStyle.None;
            trackBar1.Scroll += new EventHandler(trackBar1_Scroll);
            //
            // dashboardIndicatorLight1
            //
            dashboardIndicatorLight1.BackColor = Color.White;
            dashboardIndicatorLight1.BackgroundImage = (Image)resources.GetObject("dashboardIndicatorLight1.BackgroundImage");
            dashboardIndicatorLight1.BackgroundImageLayout = ImageLayout.Center;
            dashboardIndicatorLight1.Location = new Point(53, 498);
            dashboardIndicatorLight1.Name = "dashboardIndicatorLight1";
            dashboardIndicatorLight1.Size = new Size(43, 30);
            dashboardIndicatorLight1.TabIndex = 194;
            //
            // dashboardChartPanel3
            //
            dashboardChartPanel3.AllowDrop = true;
            dashboardChartPanel3.Location = new Point(656, 736);
            dashboardChartPanel3.Name = "dashboardChartPanel3";
            dashboardChartPanel3.Size = new Size(286, 146);
            dashboardChartPanel3.TabIndex = 10;
            //
            // dashboardChartPanel4
            //
            dashboardChartPanel4.AllowDrop = true;
            dashboardChartPanel4.Location = new Point(656, 566);
            dashboardChartPanel4.Name = "dashboardChartPanel4";
            dashboardChartPanel4.Size = new Size(286, 146);
            dashboardChartPanel4.TabIndex = 9;
            //
            // dashboardChartPanel2
            //
            dashboardChartPanel2.AllowDrop = true;
            dashboardChartPanel2.Location = new Point(36, 736);
            dashboardChartPanel2.Name = "dashboardChartPanel2";
            dashboardChartPanel2.Size = new Size(286, 146);
            dashboardChartPanel2.TabIndex = 8;
            //
            // dashboardChartPanel1
            //
            dashboardChartPanel1.AllowDrop = true;
            dashboardChartPanel1.Location = new Point(36, 566);
            dashboardChartPanel1.Name = "dashboardChartPanel1";
            dashboardChartPanel1.Size = new Size(286, 146);
            dashboardChartPanel1.TabIndex = 7;
            //
            // dashboardTablePanel2
            //
            dashboardTablePanel2.AllowDrop = true;
            dashboardTablePanel2.Location = new Point(346, 736);
            dashboardTablePanel2.Name = "dashboardTablePanel2";
            dashboardTablePanel2.Size = new Size(286, 146);
            dashboardTablePanel2.TabIndex = 6;
            //
            // dashboardTablePanel1
            //
            dashboardTablePanel1.AllowDrop = true;
            dashboardTablePanel1.Location = new Point(346, 566);
            dashboardTablePanel1.Name = "dashboardTablePanel1";
            dashboardTablePanel1.Size = new Size(286, 146);
            dashboardTablePanel1.TabIndex = 5;
            //
            // dashboardMainPanel
            //
            dashboardMainPanel.AllowDrop = true;
            dashboardMainPanel.BackColor = Color.White;
            dashboardMainPanel.Location = new Point(36, 151);
            dashboardMainPanel.Name = "dashboardMainPanel";
            dashboardMainPanel.Size = new Size(695, 387);
            dashboardMainPanel.TabIndex = 3;
            //
            // dashboardInformationPanel1
            //
            dashboardInformationPanel1.Location = new Point(36, 23);
            dashboardInformationPanel1.Name = "dashboardInformationPanel1";
            dashboardInformationPanel1.Size = new Size(917, 112);
            dashboardInformationPanel1.TabIndex = 0;
            //
            // linkLabel1
            //
            linkLabel1.AutoSize = true;
            linkLabel1.BackColor = Color.White;
            linkLabel1.Location = new Point(103, 514);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(69, 13);
            linkLabel1.TabIndex = 196;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Show Details";
            //
            // ultraLabel1
            //
            appearance1.BackColor = Color.White;
            ultraLabel1.Appearance = appearance1;
            ultraLabel1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ultraLabel1.Location = new Point(103, 497);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(132, 23);
            ultraLabel1.TabIndex = 195;
            ultraLabel1.Text = "Europa - Normal";
            ultraLabel1.UseAppStyling = false;
            ultraLabel1.Click += new EventHandler(ultraLabel1_Click);
            //
            // dashboardIndicatorLight2
            //
            dashboardIndicatorLight2.BackColor = Color.White;
            dashboardIndicatorLight2.BackgroundImage = (Image)resources.GetObject("dashboardIndicatorLight2.BackgroundImage");
            dashboardIndicatorLight2.BackgroundImageLayout = ImageLayout.Center;
            dashboardIndicatorLight2.Location = new Point(400, 496);
            dashboardIndicatorLight2.Name = "dashboardIndicatorLight2";
            dashboardIndicatorLight2.Size = new Size(43, 30);
            dashboardIndicatorLight2.TabIndex = 197;
            //
            // linkLabel2
            //
            linkLabel2.AutoSize = true;
            linkLabel2.BackColor = Color.White;
            linkLabel2.Location = new Point(445, 513);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(69, 13);
            linkLabel2.TabIndex = 199;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "Show Details";
            //
            // ultraLabel2
            //
            appearance2.BackColor = Color.White;
            ultraLabel2.Appearance = appearance2;
            ultraLabel2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ultraLabel2.Location = new Point(445, 496);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(132, 23);
            ultraLabel2.TabIndex = 198;
            ultraLabel2.Text = "Proxima - Normal";
            ultraLabel2.UseAppStyling = false;
            ultraLabel2.Click += new EventHandler(ultraLabel2_Click);
            //
            // lblX2
            //
            lblX2.Location = new Point(765, 467);
            lblX2.Name = "lblX2";
            lblX2.Size = new Size(120, 16);
            lblX2.TabIndex = 205;
            lblX2.Text = "X Axis Degrees: {0}";
            //
            // trackBar4
            //
            trackBar4.AutoSize = false;
            trackBar4.Location = new Point(757, 434);
            trackBar4.Maximum = 180;
            trackBar4.Minimum = -180;
            trackBar4.Name = "trackBar4";
            trackBar4.Size = new Size(196, 30);
            trackBar4.TabIndex = 204;
            trackBar4.TickStyle = TickStyle.None;
            trackBar4.Scroll += new EventHandler(trackBar4_Scroll);
            //
            // lblY2
            //
            lblY2.Location = new Point(765, 492);
            lblY2.Name = "lblY2";
            lblY2.Size = new Size(120, 16);
            lblY2.TabIndex = 202;
            lblY2.Text = "Y Axis Degrees: {0}";
            //
            // lblZ2
            //
            lblZ2.Location = new Point(765, 516);
            lblZ2.Name = "lblZ2";
            lblZ2.Size = new Size(120, 16);
            lblZ2.TabIndex = 203;
            lblZ2.Text = "Z Axis Degrees: {0}";
            //
            // trackBar5
            //
            trackBar5.AutoSize = false;
            trackBar5.Location = new Point(757, 399);
            trackBar5.Maximum = 180;
            trackBar5.Minimum = -180;
            trackBar5.Name = "trackBar5";
            trackBar5.Size = new Size(196, 35);
            trackBar5.TabIndex = 201;
            trackBar5.TickStyle = TickStyle.None;
            trackBar5.Scroll += new EventHandler(trackBar5_Scroll);
            //
            // trackBar6
            //
            trackBar6.AutoSize = false;
            trackBar6.Location = new Point(757, 364);
            trackBar6.Maximum = 180;
            trackBar6.Minimum = -180;
            trackBar6.Name = "trackBar6";
            trackBar6.Size = new Size(196, 35);
            trackBar6.TabIndex = 200;
            trackBar6.TickStyle = TickStyle.None;
            trackBar6.Scroll += new EventHandler(trackBar6_Scroll);
            //
            // HealthMonitoringDashboardTab
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblX2);
            Controls.Add(trackBar4);
            Controls.Add(lblY2);
            Controls.Add(lblZ2);
            Controls.Add(trackBar5);
            Controls.Add(trackBar6);
            Controls.Add(linkLabel2);
            Controls.Add(ultraLabel2);
            Controls.Add(dashboardIndicatorLight2);
            Controls.Add(linkLabel1);
            Controls.Add(ultraLabel1);
            Controls.Add(dashboardIndicatorLight1);
            Controls.Add(lblX);
            Controls.Add(trackBar3);
            Controls.Add(lblY);
            Controls.Add(lblZ);
            Controls.Add(trackBar2);
            Controls.Add(trackBar1);
            Controls.Add(dashboardChartPanel3);
            Controls.Add(dashboardChartPanel4);
            Controls.Add(dashboardChartPanel2);
            Controls.Add(dashboardChartPanel1);
            Controls.Add(dashboardTablePanel2);
            Controls.Add(dashboardTablePanel1);
            Controls.Add(dashboardMainPanel);
            Controls.Add(dashboardInformationPanel1);
            Name = "HealthMonitoringDashboardTab";
            Size = new Size(1072, 1060);
            Load += new EventHandler(HealthMonitoringDashboardTab_Load);
            ((ISupportInitialize)trackBar3).EndInit();
            ((ISupportInitialize)trackBar2).EndInit();
            ((ISupportInitialize)trackBar1).EndInit();
            ((ISupportInitialize)trackBar4).EndInit();
            ((ISupportInitialize)trackBar5).EndInit();
            ((ISupportInitialize)trackBar6).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
