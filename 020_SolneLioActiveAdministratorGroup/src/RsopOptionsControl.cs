/*
 * Turns clicks on the GPO modeling options bar into action objects: each handler builds a new
 * action and calls Execute, so the work happens outside this control, which registers itself with
 * the shared framework manager under the key RSOP_OPTIONS.
 */
using System;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
  public partial class RsopOptionsControl : UserControl
  {
    private FrameworkManager _frameworkManager;

    public RsopOptionsControl ()
      {
      InitializeComponent ();
      _frameworkManager = FrameworkManager.Instance;

      // Registration is skipped when no manager instance exists.
      if (_frameworkManager != null)
        _frameworkManager.RegisterControl ("RSOP_OPTIONS", this);
      }

    #region Public Methods

    public void Clear ()
      {
      }

    #endregion

    #region Control Events

    private void linkLabelSelectOfflineGPOs_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e)
      {
      // The selection link works only while the offline repository box is ticked; unticked,
      // clicking it does nothing.
      if (checkBoxUseOfflineGpoRepository.Checked)
        new Rsop_SelectOfflineRepositoryGPOsAction ().Execute ();
      }

    private void checkBoxUseOfflineGpoRepository_CheckedChanged (object sender, EventArgs e)
      {
      // Ticking the box opens the selection at once; unticking triggers nothing.
      if (checkBoxUseOfflineGpoRepository.Checked)
        new Rsop_SelectOfflineRepositoryGPOsAction ().Execute ();
      }
    
    private void ultraButtonCalculateRSoP_Click (object sender, EventArgs e)
      {
      new Rsop_PerformRsopCalculationAction ().Execute ();
      }

    private void ultraButtonClear_Click (object sender, EventArgs e)
      {
      new Rsop_ClearRsopTabAction ().Execute ();
      }

    #endregion
    }
  }
