/*
 * Shows a note that Group Policy Objects higher in the list take priority, and a block-inheritance
 * status in an initially empty label that other code in the assembly can fill. After building its
 * labels, the constructor registers the control with the FrameworkManager instance under a fixed
 * key, if one exists.
 */
using System.ComponentModel;
using System.Windows.Forms;

using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainerBlockInheritanceControl : UserControl
    {
        public GpoByContainerBlockInheritanceControl()
		{
			InitializeComponent();

            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_BY_CONTAINER_BLOCK_INHERITANCE", this);
            }
		}

        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelBlockPolicyInheritance = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(128, 14);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Block Policy Inheritance: ";
            this.ultraLabel2.UseAppStyling = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(319, 14);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Group Policy Objects higher in the list have the highest priority.";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // ultraLabelBlockPolicyInheritance
            // 
            this.ultraLabelBlockPolicyInheritance.AutoSize = true;
            this.ultraLabelBlockPolicyInheritance.Location = new System.Drawing.Point(133, 24);
            this.ultraLabelBlockPolicyInheritance.Name = "ultraLabelBlockPolicyInheritance";
            this.ultraLabelBlockPolicyInheritance.Size = new System.Drawing.Size(0, 0);
            this.ultraLabelBlockPolicyInheritance.TabIndex = 5;
            this.ultraLabelBlockPolicyInheritance.UseAppStyling = false;
            // 
            // GpoByContainerBlockInheritanceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabelBlockPolicyInheritance);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "GpoByContainerBlockInheritanceControl";
            this.Size = new System.Drawing.Size(728, 44);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// This label starts with no text and zero size, and AutoSize grows it once text is set,
        /// placed just right of its caption.
        /// </summary>
        internal Infragistics.Win.Misc.UltraLabel ultraLabelBlockPolicyInheritance;
    }
}
