#region Using Statements

using System;
using System.Windows.Forms;

#endregion

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Class that represents a dialog for defining filters in the alert system.
    /// </summary>
    public partial class AsmAlertFilterDialog : AsmDialog
    {
        //--------------------------------------------------------------------
        #region Constructors
        /// <summary>
        /// Default constructor for a blank condition.
        /// </summary>
        public AsmAlertFilterDialog()
        {
            InitializeComponent();

            // Index 0 is "Contains" in the designer's item list, so a new filter starts as
            // "Contains".
            _ComboBoxConditionOperator.SelectedIndex = 0;
        }

        /// <summary>
        /// Constructor for editing an existing condition.
        /// </summary>
        /// <param name="conditionOperator">The operator of the condition to be edited.</param>
        /// <param name="conditionValue">The text of the condition to be edited.</param>
        public AsmAlertFilterDialog(string conditionOperator, string conditionValue)
        {
            // Any operator other than exactly "Contains", including null or a different case,
            // opens the dialog on "Does not contain".
            InitializeComponent();

            // Assign the appropriate condition operator
            _ComboBoxConditionOperator.SelectedIndex = (conditionOperator == "Contains" ? 0 : 1);

            // Assign the condition's value
            _TextbBoxConditionText.Text = conditionValue;
        }
        #endregion
        //--------------------------------------------------------------------


        //--------------------------------------------------------------------
        #region Control events
        /// <summary>
        /// Close the form onto itself to cancel the edit operation.
        /// </summary>
        private void OnButtonCancelClick(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the
            // CancelButton, so Esc closes the dialog the same way.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion
        //--------------------------------------------------------------------


        //--------------------------------------------------------------------
        #region Public properties
        public string ConditionOperator
        {
            get
            {
                // Returns the item's own text, "Contains" or "Does not contain", which is the
                // string the editing constructor compares against.
                return _ComboBoxConditionOperator.SelectedItem.ToString();
            }
        }

        public string ConditionValue
        {
            get
            {
                return _TextbBoxConditionText.Text;
            }
        }
        #endregion
        //--------------------------------------------------------------------

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            // Validate the value of the condition text box
            if (_ComboBoxConditionOperator.SelectedIndex == -1 || _TextbBoxConditionText.Text.Length == 0)
            {
                // DialogResult is left unset, so the dialog stays open for correction. Only empty
                // text is refused; text of spaces passes.
                MessageBox.Show("Both the Condition Operator and the Condition Text are required."
                    , AsmShell.ApplicationTitle   
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);
                return;
            }
            // The OK button sets no DialogResult of its own, so the dialog closes only here. As
            // the AcceptButton, Enter runs the same check.
            this.DialogResult = DialogResult.OK;
        }
    }
}
