/*
 * Increments the configuration version number stored in the database config row named
 * ConfigVerNumber. It keeps the old and new values for callers to read through the properties
 * after execution. If the row exists, its value is parsed, incremented and written back with
 * Update. If no row matches, a new row is inserted with value "1", and both old and new are
 * reported as 1.
 */
using System;
using System.Collections;
using System.ComponentModel;
using SolneLio.AA.DB.Control;
using SolneLio.AA.DB.Data;

namespace SolneLio.AA.ServerManagement
{
    public class AsmUpdateConfigVersionAction : AsmAction
    {
        #region instance members
        private int _OldVersionNumber;
        private int _NewVersionNumber;

        private IContainer components;
        #endregion

        public AsmUpdateConfigVersionAction()
        {
            InitializeComponent();
        }

        public AsmUpdateConfigVersionAction(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore ();

            // If several rows match the filter, only the first in the returned list is used.
            ArrayList lstConfigData = CConfig.GetConfigs("ConfigName = 'ConfigVerNumber'");

            if (lstConfigData.Count > 0)
            {
                CConfig configData = lstConfigData[0] as CConfig;

                int versionNumber = 0;
                // A null, empty or non-numeric value makes TryParse yield 0, so the stored value
                // becomes "1"; a stored "7" gives old 7 and new 8.
                int.TryParse(configData.ConfigValue, out versionNumber);

                _OldVersionNumber = versionNumber;
                // In the default unchecked context, a stored int.MaxValue would wrap to
                // int.MinValue here.
                versionNumber++;

                configData.ConfigValue = versionNumber.ToString();
                ((CBaseDataClass)configData).Update();

                // Set only after Update returns; if Update throws, OldVersionNumber already holds
                // the new reading while NewVersionNumber keeps its previous value.
                _NewVersionNumber = versionNumber;
            }
            else
            {
                // A fresh row reports old and new as the same number, 1.
                _OldVersionNumber = 1;

                ((CBaseDataClass)new CConfig { ConfigID = Guid.NewGuid(), ConfigName = "ConfigVerNumber", ConfigValue = "1" }).Insert();
                
                _NewVersionNumber = 1;
            }
        }

        /// <summary>
        /// Both numbers read 0 until ExecuteCore has run.
        /// </summary>
        public int OldVersionNumber
        {
            get { return _OldVersionNumber; }
            private set { _OldVersionNumber = value; }
        }

        public int NewVersionNumber
		{
			get{ return _NewVersionNumber;}
			private set{ _NewVersionNumber = value;}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
