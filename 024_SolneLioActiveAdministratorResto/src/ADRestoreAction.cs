/*
 * Drives the Active Directory restore screen: each action class reads the shared restore controls
 * and runs one user step when its Execute is called. The usual path is choosing a backup folder,
 * which loads the domain folders; picking a domain, which lists its .dat archives; then browsing
 * or searching an archive to fill the objects grid, which in turn rebuilds the attributes grid,
 * before preview or restore hands the options and item list to the restore engine. State is shared
 * through the RestoreManager singleton's RestoreItemList, its restore engine instance and the
 * navigation manager's ADBackupDir. Many actions copy control values in their constructors, so an
 * action should be created just before Execute runs. Actions chain by creating and running other
 * actions, as browse, find and remove do with the attribute loader.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Collections.Generic;

using static SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Restore.UI
{
    /// <summary>
    /// Base for every restore action: the constructor looks up the registered restore controls by
    /// key, and the protected helpers turn their current state into archive names, restore items,
    /// attribute lists and engine options.
    /// </summary>
    public class ADRestoreAction : ActionBase
    {
        /// <summary>
        /// Shared singleton whose RestoreItemList is filled by browse and find, trimmed by remove,
        /// and handed whole to the engine by preview and restore.
        /// </summary>
        protected RestoreManager _restoreManager;
        protected ADRestoreBrowserControl _adRestoreBrowserControl;
        protected ADRestoreTab _adRestoreTab;

        /// <summary>
        /// Points at the browser control's archive list view; the refresh action adds archive items
        /// through this field.
        /// </summary>
        protected UltraListView _adRestoreArchivesList;
        protected ADRestoreLocationControl _adRestoreLocationControl;
        protected ADRestoreObjectsControl _adRestoreObjectsControl;
        protected ADRestoreSummaryControl _adRestoreSummaryControl;
        protected ADRestoreOptionsControl _adRestoreOptionsControl;
        protected ADRestoreAttributesControl _adRestoreAttributesControl;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor _adRestoreDomainsCombo; 

        public ADRestoreAction()
            : base()
        {
            _restoreManager = RestoreManager.Instance;
            // The cast throws InvalidCastException if a control of another type is registered
            // under the key, and the next line reads a field of it, so this control has to exist.
            _adRestoreBrowserControl = (ADRestoreBrowserControl)_frameworkManager.GetRegisteredControl("AD_RESTORE_BROWSER");
            _adRestoreArchivesList = _adRestoreBrowserControl.ultraListViewArchives;

            _adRestoreLocationControl = (ADRestoreLocationControl)_frameworkManager.GetRegisteredControl("AD_RESTORE_SERVER_LOCATION");
            // Domain combo kept as a field so the domain loader can clear and refill it directly.
            _adRestoreDomainsCombo = _adRestoreLocationControl.ultraComboEditorDomains;

            _adRestoreTab = (ADRestoreTab)_frameworkManager.GetRegisteredControl("AD_RESTORE_TAB");
            
            _adRestoreObjectsControl = (ADRestoreObjectsControl)_frameworkManager.GetRegisteredControl("AD_RESTORE_OBJECTS");
            _adRestoreSummaryControl = (ADRestoreSummaryControl)_frameworkManager.GetRegisteredControl("AD_RESTORE_SUMMARY");
            _adRestoreOptionsControl = (ADRestoreOptionsControl)_frameworkManager.GetRegisteredControl("AD_RESTORE_OPTIONS");
            _adRestoreAttributesControl = (ADRestoreAttributesControl)_frameworkManager.GetRegisteredControl("AD_RESTORE_ATTRIBUTES");              
        }
                
        //Gets the number of checked attribute rows in the grid
        protected int GetCheckedAttributeCount( )
        {
            int nCount = 0;         
            
            // Column 0 of each attribute row holds the check box value and column 1 holds the
            // attribute name, matching the rows built by the attribute loader.
            RowsCollection rows = _adRestoreAttributesControl.ultraGridRestoreAttributes.Rows;
            UltraDataRow _row;
            foreach (UltraGridRow row in rows)
            {
                _row = (UltraDataRow)row.ListObject;
                // The value is compared as lowercased text, so a boolean true, whose string is
                // "True", is counted.
                if (_row.GetCellValue(0).ToString().ToLower() == "true")
                    nCount++;
            }
            return nCount;
        }

        //Check if items to restore are selected. Show message if not.
        protected bool CheckAttributeSelections()
        {
            //If 'Restore All' mode is selected, return true to proceed
            if (_adRestoreAttributesControl.ultraOptionRestoreAttributes.CheckedIndex == 0)
                return true;

            //If 'Restore Selected' mode is selected, check if any item is selected

            int nCount = GetCheckedAttributeCount();
            // Reached only when the option is not index 0. Under index 1 the loader adds one
            // pre-checked row, giving a count of 1; under index 2 every row starts unchecked, so
            // the user must tick at least one.
            if (nCount <= 0)
            {
                MessageBox.Show("Please select one or more attributes", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

       /// <summary>
       /// Returns the active archive item's Value, which the refresh action sets to the file name
       /// up to its first dot ("arch.dat" gives "arch"); null when no item is active.
       /// </summary>
       protected String GetSelectedArchiveName()
        {
            UltraListViewItem item = _adRestoreBrowserControl.ultraListViewArchives.ActiveItem;
            if (item != null)
                return (String)item.Value;
            else
                return null;
        }
       //Loops through grid to collect the checked attributes and return them in an AttributeList.
       //If RestoreAllThisObject is set the Attribute List is empty
        protected AttributeList GetAttributeList()
        {
            // With option index 0 the returned list stays empty, and SetRestoreOptions passes it
            // on as the attribute filter.
            AttributeList lstAttrib = new AttributeList();
            if (_adRestoreAttributesControl.ultraOptionRestoreAttributes.CheckedIndex == 0)
                return lstAttrib;

            UltraDataRow _row;
            foreach (UltraGridRow row in _adRestoreAttributesControl.ultraGridRestoreAttributes.Rows)
            {
                _row = (UltraDataRow)row.ListObject;
                // The check box text must equal "True" exactly; each match adds the attribute name
                // from column 1. Under option 1 this yields the single nTSecurityDescriptor entry.
                if (_row.GetCellValue(0).ToString() == "True")
                    lstAttrib.Add(_row.GetCellValue(1).ToString());                
            }
            return lstAttrib;
        }       

        /// <summary>
        /// The item Tag holds the .dat file's FileInfo, stored there when the archive list is
        /// loaded; null when no item is active.
        /// </summary>
        protected FileInfo GetSelectedArchiveFileInfo()
        {
            UltraListViewItem item = _adRestoreBrowserControl.ultraListViewArchives.ActiveItem;
            if (item != null)
                return (FileInfo)item.Tag;
            else
                return null;
        }

        /// <summary>
        /// Uses the objects grid's active row, not its selected rows; the Tag is cast directly, so
        /// a row whose Tag is another type throws InvalidCastException.
        /// </summary>
        protected CWADRestoreItem GetSelectedRestoreItem()
        {
            UltraGridRow row = _adRestoreObjectsControl.ultraGridObjectsToRestore.ActiveRow;
            if (row != null)
            {
                CWADRestoreItem item = (CWADRestoreItem)row.Tag;
                return item;
            }
            return null;
        }

        /// <summary>
        /// Same Tag cast as above for any given row; a null row yields null.
        /// </summary>
        protected CWADRestoreItem GetRestoreItem(UltraGridRow row)
        {
            if (row != null)
            {
                CWADRestoreItem item = (CWADRestoreItem)row.Tag;
                return item;
            }
            return null;
        }

        protected bool ObjectCountGreaterThanZero()
        {
            return (_adRestoreObjectsControl.ultraGridObjectsToRestore.Rows.Count > 0);
        }

        /// <summary>
        /// The restore-this-object group box is usable only while the objects grid has at least one
        /// row.
        /// </summary>
        protected void SetOptionsPanel()
        {
            if (ObjectCountGreaterThanZero())
                _adRestoreOptionsControl.ultraGroupBoxRestoreThisObject.Enabled = true;
            else
                _adRestoreOptionsControl.ultraGroupBoxRestoreThisObject.Enabled = false;
        }

        protected void SetRestoreOptions(CWADRestoreOptions restoreOptions)
        {
            // The options radio index is copied as is; only index 2 also reads the object type
            // combo, and any other index leaves RestoreObjectType as an empty string.
            restoreOptions.eRestoreWhat = _adRestoreOptionsControl.ultraRadioButtonRestoreOptions.CheckedIndex;
            restoreOptions.RestoreObjectType = "";
            if (restoreOptions.eRestoreWhat == 2)
                restoreOptions.RestoreObjectType = _adRestoreOptionsControl.ultraComboEditorObjectType.Text;
            restoreOptions.RestoreOnlyDeletedObjects = _adRestoreOptionsControl.ultraCheckBoxRestoreOnlyDeletedObjects.Checked;
            // Read from the attributes grid when the options are built, so preview and restore use
            // the ticks present at that moment.
            restoreOptions.RestoreOnlyTheseAttributes = GetAttributeList();
        }
    }

    /// <summary>
    /// Asks for the archive folder, starting the dialog at the C drive root; on Cancel nothing
    /// changes.
    /// </summary>
    class ADRestore_BrowseArchiveFolderAction : ADRestoreAction
    {
        private const String strSelFolder = " Please select the location where the Active Directory Archive is stored on disk.";
        private string m_ATPath = "";

        public override void Execute()
        {
            FolderBrowserDialog FolderDlg = new FolderBrowserDialog();
            FolderDlg.SelectedPath = "c:\\";
            FolderDlg.Description = strSelFolder;
            if (DialogResult.OK != FolderDlg.ShowDialog())
                return;

            // Stored on the navigation manager first, because the domain loader reads ADBackupDir
            // from there rather than from the text box.
            _navigationManager.ADBackupDir = FolderDlg.SelectedPath;
            _adRestoreLocationControl.ultraTextEditorArchivePath.Text = _navigationManager.ADBackupDir;
            // The loader's constructor clears the domain combo, and Execute refills it from the
            // new folder.
            new ADRestore_LoadDomainsAction().Execute();
        }
    }

    /// <summary>
    /// Rebuilds the attributes grid from the restore-attributes option chosen when this action was
    /// constructed.
    /// </summary>
    class ADRestore_LoadAttributesAction: ADRestoreAction
    {
        int _optionRestoreAttributes;
        UltraGrid _grid;
        List<String> _uniqueAttributeList;

        public ADRestore_LoadAttributesAction()
        {
            _optionRestoreAttributes = _adRestoreAttributesControl.ultraOptionRestoreAttributes.CheckedIndex;
            _grid = _adRestoreAttributesControl.ultraGridRestoreAttributes;
            _uniqueAttributeList = new List<String>();
        }

        public override void Execute()
        {
            UltraDataSource _dataSource = _adRestoreAttributesControl.ultraDataSourceRestoreAttributes;
            // Rows are cleared on every run, so each option starts from an empty grid.
            _dataSource.Rows.Clear();
            _grid.Refresh();

            object[] row;
            UltraDataRow dataRow;

            switch (_optionRestoreAttributes)
            {
                // Index 0 leaves the grid empty and disabled; the restore then runs with an empty
                // attribute list.
                case 0:// 'Restore All Attribs Radio Option' was selected
                    _adRestoreAttributesControl.ultraGridRestoreAttributes.Enabled = false;
                    return;
                // Index 1 shows only the nTSecurityDescriptor row, pre-checked, and only when the
                // objects grid has rows; the grid is disabled so the tick can't be removed.
                case 1:
                    _dataSource.Rows.Clear();
                    _uniqueAttributeList.Clear();
                    
                    //load attribute - ntSecurity in this case 
                    if (_adRestoreObjectsControl.ultraGridObjectsToRestore.Rows.Count > 0)
                    {
                        row = new object[2] { true, "nTSecurityDescriptor" };
                        _dataSource.Rows.Add(row);
                        
                        // Index 0 is the new row, because the rows were cleared just above.
                        dataRow =_dataSource.Rows[0];
                        dataRow.Tag = "nTSecurityDescriptor";
                        _uniqueAttributeList.Add("nTSecurityDescriptor");
                    }
                    _adRestoreAttributesControl.ultraGridRestoreAttributes.Enabled = false;
                    return;
                case 2:
                    // Index 2 enables the grid and falls through to the loop below, which collects
                    // attributes from every object row.
                    _adRestoreAttributesControl.ultraGridRestoreAttributes.Enabled = true;
                    break;
                default:
                    return;
            }
           
            RowsCollection rows  = _adRestoreObjectsControl.ultraGridObjectsToRestore.Rows;
            CWADRestoreItem  item;

            // Builds the union of attributes over all listed objects; for example objects with
            // {cn, mail} and {cn, title} give three unchecked rows: cn, mail, title.
            foreach (UltraGridRow _row in rows)
            {                
                item = GetRestoreItem(_row);
                if (item != null)                                    
                    LoadUniqueAttributesForTarget(_dataSource, item.ObjectPath);                
            }
            _grid.Refresh(); 
            ClearSelectedAndActiveRows(_grid); //after refresh selected rows were back, we will clear it. 
        }

        //Checks against uniqueAttributeList and loads the grid with the unique attributes
        private void LoadUniqueAttributesForTarget(UltraDataSource dataSource, String path)
        {
            // Asks the restore engine for the attributes of one object path in the current
            // archive.
            CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;
            AttributeList _objAttributeList = _restore.GetAttributeList(path);

            object[] row; UltraDataRow dataRow;
            foreach (String attribute in _objAttributeList)            
                if (!_uniqueAttributeList.Contains(attribute))
                {
                    row = new object[2] { false, attribute };
                    dataSource.Rows.Add(row);

                    // The row just added is the last one, so its index is Count minus 1.
                    dataRow = dataSource.Rows[dataSource.Rows.Count - 1];
                    dataRow.Tag = (String)attribute;
                    _uniqueAttributeList.Add(attribute);
                }                        
        }
    }

    //Load restorable items in browser list view
    class ADRestore_BrowseAction: ADRestoreAction
    {        
        /// <summary>
        /// Lists the contents of the selected archive in the objects grid; archive, folder, domain
        /// and domain controller are copied from the controls at construction.
        /// </summary>
        String _archiveName;
        String _archiveDir;
        String _domain;
        String _domainController;
        List<String> _currentList;

        public ADRestore_BrowseAction()
        {
            _archiveName = GetSelectedArchiveName();
            _archiveDir = _adRestoreLocationControl.ultraTextEditorArchivePath.Text;
            _domain = _adRestoreLocationControl.ultraComboEditorDomains.Text;
            _domainController = _adRestoreLocationControl.ultraLabelTargetDomainController.Text;
            _currentList = new List<string>();
        }

        public override void Execute()
        {            
            CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;
            UltraDataSource _dataSource = _adRestoreObjectsControl.ultraDataSourceObjectsToRestore;
            UltraGrid _grid = _adRestoreObjectsControl.ultraGridObjectsToRestore;

            // If the engine rejects the archive settings, the method returns before the item list
            // or grid is touched.
            if (!_restore.SetArchiveInfo(_domain, _domainController, _archiveDir, _archiveName))
                return;


            // The shared item list is replaced by this browse's results rather than added to.
            _restoreManager.RestoreItemList.Clear();
            _restoreManager.RestoreItemList.AddRange(_restore.BrowseArchive());

            _dataSource.Rows.Clear();
            UltraGridRow row;
            String[] value;
            // An ObjectPath already shown in this run gets no second grid row, but its duplicate
            // item stays in RestoreItemList.
            foreach (CWADRestoreItem item in _restoreManager.RestoreItemList)
                if (!ItemAlreadyExistsInGrid(item))
                {
                    value = new String[3] { item.ObjectPath, item.ObjectClass, item.DisplayPath };
                    row = AddDataRow(value, _dataSource, item, _grid);
                    // Column 0 gets an icon chosen from the object's class.
                    SetADIcon(row, 0, item.ObjectClass, false, false);
                    _currentList.Add(item.ObjectPath);
                 }

            ClearSelectedAndActiveRows(_grid);
            // Rebuilds the attribute choices to match the new set of objects.
            new ADRestore_LoadAttributesAction().Execute();                                                    
        }

        bool ItemAlreadyExistsInGrid(CWADRestoreItem item)
        {
            // _currentList is created in the constructor; the null check only guards it.
            if (_currentList == null)
                return false;                        
            return _currentList.Contains(item.ObjectPath);
        }
    }

    /// <summary>
    /// Fills the summary panel from the first lines of the archive file that was selected when this
    /// action was constructed.
    /// </summary>
    class ADRestore_LoadSummaryAction : ADRestoreAction
    {
        FileInfo _fileInfo;        
        String _datStartingFolderInfo, _datDateInfo, _datDomainControllerInfo, _datDomainInfo;
        String _source = "ADRestore_ShowSummaryAction";

        public ADRestore_LoadSummaryAction()
        {
            _fileInfo = GetSelectedArchiveFileInfo();
        }

        public override void Execute()
        {
            // The read result is not checked; after a failed read the fields stay null, so the
            // folder and date labels are blanked.
            ReadDATFile();
            ShowStartingFolder();
            ShowDate();
            ShowADAMInstance();
        }

        // This function will read a restore file (*.dat)
        bool ReadDATFile()
        {
            if (_fileInfo != null)
            {
                try
                {
                    // Archive Datafile reader
                    StreamReader archiveFile = new StreamReader(_fileInfo.Directory.ToString() + "\\" + _fileInfo.Name, System.Text.Encoding.Unicode);

                    if (archiveFile != StreamReader.Null)
                    {
                        // Line order in the file: starting folder, date and time, domain, domain
                        // controller. ReadLine returns null for lines past the end.
                        _datStartingFolderInfo = archiveFile.ReadLine();
                        _datDateInfo = archiveFile.ReadLine();
                        _datDomainInfo = archiveFile.ReadLine();
                        _datDomainControllerInfo = archiveFile.ReadLine();                                                
                        archiveFile.Close();
                    }
                }
                catch (Exception e)
                {
                    // On any read error the file name is logged under _source and false is
                    // returned.
                    Common.EventLogger.WriteToEventLog("Error reading restore file: " + _fileInfo.Name, _source);
                    return false;
                }
                return true;
            }                
            return false;
        }

        // The file information is displayed on a control
        void ShowStartingFolder()
        {
            try
            {
                if(String.IsNullOrEmpty(_datStartingFolderInfo))
                    _adRestoreSummaryControl.labelStartingFolder.Text = "";
                else
                {
                    // The stored value is treated as a file path and its parent folder is shown,
                    // e.g. "D:\arch\run\data" gives "D:\arch\run".
                    FileInfo finfo = new FileInfo(_datStartingFolderInfo);
                    _adRestoreSummaryControl.labelStartingFolder.Text = finfo.Directory.ToString();
                }
            }
            catch (Exception e)
            {
                // Errors are logged, and the label keeps whatever text it had before.
                Common.EventLogger.WriteToEventLog(System.Diagnostics.EventLogEntryType.Error, "Error creating File Folder: " + _datStartingFolderInfo.ToString(), _source);
            }
        }

        // The date and time of the archive are displayed on a control
        void ShowDate()
        {            
            try
            {
                if(String.IsNullOrEmpty(_datDateInfo)) 
                {
                    _adRestoreSummaryControl.labelArchiveDate.Text = "";
                    _adRestoreSummaryControl.labelTime.Text = "";
                }
                else
                {
                    // The value must hold a date part, a space, then a time using '-' as its
                    // separator with at least 8 characters, and the date part must parse under the
                    // current culture.
                    String _datDateString = _datDateInfo;
                    string[] splitString;
                    String sDateString, sTimeString;
                    splitString = _datDateString.Split(' ');
                    sDateString = splitString[0];
                    sTimeString = splitString[1];
                    // For example "<date> 14-22-07.50" gives "14:22:07.50", and Remove(8) cuts it
                    // to "14:22:07".
                    sTimeString = sTimeString.Replace('-', ':');
                    sTimeString = sTimeString.Remove(8);

                    DateTime archiveDate;
                    // A missing time part, a short time or an unparsable date throws, and the
                    // empty catch below leaves both labels unchanged.
                    archiveDate = DateTime.Parse(sDateString + ' ' + sTimeString);
                    _adRestoreSummaryControl.labelArchiveDate.Text = archiveDate.ToLongDateString();
                    _adRestoreSummaryControl.labelTime.Text = archiveDate.ToLongTimeString();
                }
            }
            catch (Exception ex)
            {                
            }
        }

        void ShowADAMInstance()
        {                        
        }
    }

    /// <summary>
    /// Lists the .dat archives for the selected domain in the browser list, then selects the
    /// previously selected item again.
    /// </summary>
    class ADRestore_RefreshBrowserAction : ADRestoreAction
    {
        UltraListView _archiveList;
        String _backupDir;
        String _currentDomain;
        String _selectedItem;

        public ADRestore_RefreshBrowserAction() : base()
        {
            try
            {                
                _backupDir = _adRestoreLocationControl.ultraTextEditorArchivePath.Text;
                _currentDomain = _adRestoreLocationControl.ultraComboEditorDomains.Text;                
                _archiveList = _adRestoreArchivesList;

                if (_archiveList == null)
                    return;

                // The current selection is captured before the list is cleared, so Execute can
                // restore it after reloading.
                _selectedItem = GetSelectedItem(_archiveList);
                // The list is emptied during construction, before Execute runs.
                _archiveList.Items.Clear();
                _archiveList.Refresh();
            }
            catch (Exception e)
            {
                // Errors are shown in an exception message box owned by the open form named
                // "Framework".
                Microsoft.SqlServer.MessageBox.ExceptionMessageBox box = new Microsoft.SqlServer.MessageBox.ExceptionMessageBox(e);
                box.Show(Application.OpenForms["Framework"]);
            }
        }
    
        public override void Execute()
        {
            LoadArchivesList();
            SelectListViewItem(_archiveList, _selectedItem);
        }

        private void LoadArchivesList()
        {            
            try
            {
                DirectoryInfo di = new DirectoryInfo(_backupDir);
                // Only the subfolder named exactly "DOMAIN_" plus the domain is read, e.g. domain
                // "corp" reads "DOMAIN_corp"; this match is case-sensitive, unlike the domain
                // scan's upper-cased check.
                foreach (DirectoryInfo diSub in di.GetDirectories())
                    if (diSub.Name == "DOMAIN_" + _currentDomain)
                        foreach (FileInfo fi in diSub.GetFiles())
                            if (fi.Extension.ToLower() == ".dat")
                            {
                                UltraListViewItem item = new UltraListViewItem();
                                item.Tag = fi;
                                String[] name = fi.Name.Split('.');
                                // The shown value is the text before the first dot, e.g. "a.b.dat"
                                // gives "a".
                                item.Value = name[0];
                                SetIcon(item, ImageEnums.AFTER_DATE);
                                _adRestoreArchivesList.Items.Add(item);
                            }

            }
            catch (Exception e)
            {
                Microsoft.SqlServer.MessageBox.ExceptionMessageBox box = new Microsoft.SqlServer.MessageBox.ExceptionMessageBox(e);
                box.Show(Application.OpenForms["Framework"]);
            }
        }
    }

    class ADRestore_SaveLocationAction : ADRestoreAction
    {
        public override void Execute()
        {
        }
    }

    /// <summary>
    /// Searches the selected archive through the engine and shows the results in the objects grid.
    /// </summary>
    class ADRestore_FindAction : ADRestoreAction
    {
        String _archiveName;
        String _archiveDir;
        String _domain;
        String _domainController;

        public ADRestore_FindAction()
        {
            _archiveName = GetSelectedArchiveName();
            _archiveDir = _adRestoreLocationControl.ultraTextEditorArchivePath.Text;
            _domain = _adRestoreLocationControl.ultraComboEditorDomains.Text;
            _domainController = _adRestoreLocationControl.ultraLabelTargetDomainController.Text;
        }

        public override void Execute()
        {
            CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;
            UltraDataSource _dataSource = _adRestoreObjectsControl.ultraDataSourceObjectsToRestore;
            UltraGrid _grid = _adRestoreObjectsControl.ultraGridObjectsToRestore;

            if (!_restore.SetArchiveInfo( _domain, _domainController, _archiveDir, _archiveName))
                return;

            // Unlike browse, the shared list is not cleared first, so results are appended to
            // earlier items.
            _restoreManager.RestoreItemList.AddRange(_restore.FindInArchive());

            _dataSource.Rows.Clear();
            UltraGridRow row;
            String[] value;
            // The grid is rebuilt from the whole list with no duplicate filtering, so a path found
            // twice gets two rows.
            foreach (CWADRestoreItem item in _restoreManager.RestoreItemList)
            {
                value = new String[3] { item.ObjectPath, item.ObjectClass, item.DisplayPath };
                row = AddDataRow(value, _dataSource, item, _grid);
                SetADIcon(row, 0, item.ObjectClass, false, false);                
            }

            ClearSelectedAndActiveRows(_grid);
            new ADRestore_LoadAttributesAction().Execute();
        }
    }

    class ADRestore_CompareAction : ADRestoreAction
    {
        public ADRestore_CompareAction()
        {
        }

        /// <summary>
        /// Compares only the object in the active grid row; with no active row nothing happens.
        /// </summary>
        public override void Execute()
        {
            CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;
            CWADRestoreItem item = GetSelectedRestoreItem();
            if (item != null)
                _restore.CompareItemInArchive(item.ObjectPath);
        }
    }

    class ADRestore_RemoveAction : ADRestoreAction
    {
        public ADRestore_RemoveAction()
        {
        }

        public override void Execute()
        {
            // Acts on the grid's selected rows, which may differ from its active row.
            Selected select = _adRestoreObjectsControl.ultraGridObjectsToRestore.Selected;
            
            //Use a List since we will be iterating over the selected object collection later
            //if we remove an item while iterating it will throw an exception.
            List<UltraGridRow> selectedGridItems = new List<UltraGridRow>();

            foreach (UltraGridRow row in select.Rows)
                selectedGridItems.Add(row);

            CWADRestoreItem item;
            foreach (UltraGridRow row in selectedGridItems)
            {
                item = (CWADRestoreItem)row.Tag;
                // Each row's item is taken out of the shared list as well, so preview and restore
                // no longer include it.
                _restoreManager.RestoreItemList.Remove(item);
                row.Delete(false);
            }

            // Rebuilds the attribute choices for the objects that remain.
            new ADRestore_LoadAttributesAction().Execute();
        }
    }

    public class ADRestore_LoadDomainsAction : ADRestoreAction
    {
        public ADRestore_LoadDomainsAction() : base()
        {
            // The combo is emptied at construction, so it stays empty if Execute returns early.
            _adRestoreDomainsCombo.Items.Clear();
        }

        public override void Execute()
        {
            // A null or empty backup folder stops the load and shows a message.
            if (_navigationManager.ADBackupDir == null || _navigationManager.ADBackupDir == "")
            {
                Microsoft.SqlServer.MessageBox.ExceptionMessageBox emb = new Microsoft.SqlServer.MessageBox.ExceptionMessageBox("No backup folder location has been specified for ADRestore.  Check registry settings.");
                emb.Show(Application.OpenForms["Framework"]);
                return;
            }

            List<String> _domainFolders = GetDomainFolders();
            // Null means the folder scan failed and its error has already been shown.
            if (_domainFolders == null)
                return;
            
            foreach (String dom in _domainFolders)
                _adRestoreDomainsCombo.Items.Add(dom);
            // SelectedIndex 0 is set only when at least one domain folder was found. An empty list
            // leaves the combo with no selection.
            if (_adRestoreDomainsCombo.Items.Count > 0)
                _adRestoreDomainsCombo.SelectedIndex = 0;
        }

        private List<String> GetDomainFolders() 
        {
            try
            {
                List <String> _domainList = new List<String>();

                DirectoryInfo di = new DirectoryInfo(_navigationManager.ADBackupDir);
                foreach (DirectoryInfo diSub in di.GetDirectories())
                    if (diSub.Name.ToUpper().Contains("DOMAIN_"))
                    {
                        // The domain is the text after the first underscore: "DOMAIN_corp.local"
                        // gives "corp.local", and "old_DOMAIN_x" gives "DOMAIN_x".
                        String name = diSub.Name.Substring(diSub.Name.IndexOf('_') + 1);
                        _domainList.Add(name);
                    }
                return _domainList;

            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception so the box can show its
                // details.
                Exception e2 = new Exception("An error occurred while attempting to load available archives.  See more information below.", e);
                Microsoft.SqlServer.MessageBox.ExceptionMessageBox box = new Microsoft.SqlServer.MessageBox.ExceptionMessageBox(e2);
                box.Show(Application.OpenForms["Framework"]);            
                return null;
            }
        }        
    }

    class ADRestore_ManagePasswordsAction : ADRestoreAction
    {
        public ADRestore_ManagePasswordsAction()
        {         
        }

        public override void Execute()
        {
            CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;
            // The engine's password dialog opens only when an engine instance exists.
            if (_restore != null)                
                _restore.ManagePasswordsDlg();
        }
    }

    class ADRestore_SetOptionsPanelAction : ADRestoreAction
    {
                
        public ADRestore_SetOptionsPanelAction()
        {
        }

        public override void Execute()
        {
            SetOptionsPanel();
        }
    }

    /// <summary>
    /// Runs the restore as a preview: the same options as a real restore, with PreviewOnly set.
    /// </summary>
    class ADRestore_DoPreviewAction : ADRestoreAction
    {
        AttributeList _attributeList;

        public ADRestore_DoPreviewAction()
        {
            // Read at construction into a field; Execute builds its own list again through
            // SetRestoreOptions.
            _attributeList = GetAttributeList();
        }

        public override void Execute()
        {
            // Stops when "Restore Selected" is chosen and no attribute is ticked.
            if (!CheckAttributeSelections())
                return;

            CWADRestoreOptions restoreOptions = new CWADRestoreOptions();
            SetRestoreOptions(restoreOptions);
            restoreOptions.PreviewOnly = true;
            CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;
            // The whole shared item list is passed, not just the selected grid rows.
            _restore.BeginRestore(restoreOptions, _restoreManager.RestoreItemList);
        }                
    }

    class ADRestore_DoRestoreAction : ADRestoreAction
    {

        public ADRestore_DoRestoreAction()
        {
        }

        public override void Execute()
        {
            // Restore stops at the first object whose path is not licensed, and no message is
            // shown here. Cells[0] holds the object's distinguished name.
            if (!CheckIfTargetsAreLicensed())
                return;

            CWADRestoreOptions restoreOptions = new CWADRestoreOptions();
            SetRestoreOptions(restoreOptions);
            // Same options as a preview, but PreviewOnly is false so the engine performs the
            // restore.
            restoreOptions.PreviewOnly = false;
            CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;
            _restore.BeginRestore(restoreOptions, _restoreManager.RestoreItemList);
        }

        private bool CheckIfTargetsAreLicensed()
        {
            foreach (UltraGridRow row in _adRestoreObjectsControl.ultraGridObjectsToRestore.Rows)
                if (!AALicensing.IsOuLicensed("LDAP://" + row.Cells[0].Value))
                    return false;
            return true;
        }
    }

    /// <summary>
    /// Looks up one domain controller for the domain chosen in the combo at construction and shows
    /// it as the restore target.
    /// </summary>
    public class ADRestore_LoadDCAction : ADRestoreAction
    {
        string _domain;
        System.DirectoryServices.ActiveDirectory.DomainController _dc;

        public ADRestore_LoadDCAction()
            : base()
        {
            _domain = _adRestoreLocationControl.ultraComboEditorDomains.Text;
        }

        public override void Execute()
        {
            _dc = _navigationManager.FindOneDomainController(_domain);

            // If no controller is found the label is blanked.
            if (_dc != null)
                _adRestoreLocationControl.ultraLabelTargetDomainController.Text = _dc.Name;
            else
                _adRestoreLocationControl.ultraLabelTargetDomainController.Text = "";
                        
            // The DomainController object, or null, is kept in the label's Tag, while browse and
            // find read only the label's text.
            _adRestoreLocationControl.ultraLabelTargetDomainController.Tag = _dc;
        }
    }
}
