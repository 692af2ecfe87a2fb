using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.ComponentModel;
using System.Security.Permissions;
using System.Security;

namespace SolneLio.Active_Administrator.Common.UI.Dialogs
{
    /// <summary>
    /// Common dialog wrapping the directory object picker; it allows multiple selection of users,
    /// groups and computers and returns their LDAP paths, classes and names.
    /// </summary>
    public class DirectoryObjectsPickerDialog : CommonDialog
    {
        #region Private Classes
        /// <summary>
        /// Holds the detailed information about the selected Directory Object.
        /// </summary>
        public class SelectedDirectoryObject
        {
            /// <summary>
            /// Initializes a new instance of the SelectedDirectoryObject class.
            /// </summary>
            /// <param name="path">Object's path</param>
            /// <param name="schemaClassName">Object's class name</param>
            /// <param name="name">Object's name</param>
            public SelectedDirectoryObject(string path, string schemaClassName, string name)
            {
                this.Path = path;
                this.SchemaClassName = schemaClassName;
                this.Name = name;
            }

            /// <summary>
            /// Get the object's LDAP provider path
            /// </summary>
            public string Path
            {
                get;
                private set;
            }

            /// <summary>
            /// Get the object's schema class name
            /// </summary>
            public string SchemaClassName
            {
                get;
                private set;
            }

            /// <summary>
            /// Get the object's name
            /// </summary>
            public string Name
            {
                get;
                private set;
            }

            /// <summary>
            /// Returns the String that represents the current DirectoryObjectsPicker.SelectedDirectoryObject.
            /// </summary>
            /// <returns>a String that represents the current DirectoryObjectsPicker.SelectedDirectoryObject</returns>
            public override string ToString()
            {
                return string.Format("Path = {0}, SchemaClassName = {1}, Name = {2}", this.Path, this.SchemaClassName, this.Name);
            }
        }
        #endregion

        /// <summary>
        /// Stays null until a dialog run returns a non-empty selection.
        /// </summary>
        private SelectedDirectoryObject[] selectedObjects;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the DirectoryObjectsPickerDialog class
        /// </summary>
        public DirectoryObjectsPickerDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the DirectoryObjectsPickerDialog class while also adding itself to an existing container.
        /// </summary>
        /// <param name="container"></param>
        public DirectoryObjectsPickerDialog(IContainer container)
        {
            // Joining the container before initialization lets the container dispose this dialog
            // along with its other components.
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the domain controller's name where the Directory Objects picker will bind the selected objects against ACE. DSObjectPicker.ADsPath should also be specified to provide an entry point to the domain controller,
        /// leaving this property because Directory Objects picker will bind objects against ACEs on anyone of the domain controllers in the enterprise. 
        /// TargetComputer is ignored if ADsPath is NULL or points to the Global Catalog.
        /// </summary>
        public string TargetComputer
        {
            get;
            set;
        }

        /// <summary>
        /// Returns an array of SelectedDirectoryObject who contains detailed information about the selected objects.
        /// </summary>
        /// <example>This sample shows how to call the SelectedObjects property.
        /// <code>
        /// // After getting the dialog closed
        /// foreach (DirectoryObjectsPickerDialog.SelectedDirectoryObject selectedObject in this.directoryObjectsPickerDialog.SelectedObjects)
        /// {
        ///        Console.WriteLine(selectedObject);
        /// }
        /// </code>
        /// </example>
        public SelectedDirectoryObject[] SelectedObjects
        {
            get
            {
                // Callers always get an array, empty when nothing has been selected yet, and never
                // the internal one.
                if (this.selectedObjects == null)
                {
                    return new SelectedDirectoryObject[0];
                }

                // A shallow copy, so callers can reorder or replace entries without changing the
                // stored selection.
                return (SelectedDirectoryObject[])this.selectedObjects.Clone();
            }
        }

        /// <summary>
        /// Not Implemented
        /// </summary>
        public override void Reset()
        {
            //not supported
        }

        /// <summary>
        /// Implementation of the dialog box.
        /// </summary>
        /// <param name="hwndOwner">Windows handle of the owner window.</param>
        protected override bool RunDialog(IntPtr hwndOwner)
        {
            Interop.IDataObject dataObj = null;
            Interop.IDsObjectPicker objPicker = this.Initialize();
            // A picker that fails to initialize reports as a cancelled dialog and leaves the
            // previous selection in place.
            if (objPicker == null)
            {
                return false;
            }
            //open the dialog
            int hr = objPicker.InvokeDialog(hwndOwner, out dataObj);
            //O.K. let's retrieve the selected DN and return it to the user.
            this.selectedObjects = this.ProcessSelections(dataObj);

            // The selection is stored even when hr is not S_OK; the return value alone tells the
            // caller whether the user confirmed.
            return hr == Interop.HRESULT.S_OK;
        }

        #region Private Helpers
        /// <summary>
        /// Initializes the DSObjectPicker object, set its scope ....etc.
        /// </summary>
        /// <returns>an instance of IDsObjectPicker</returns>
        private unsafe Interop.IDsObjectPicker Initialize()
        {
            //Create the dialog box
            Interop.DSObjectPicker dsopClass = new Interop.DSObjectPicker();
            // Casting the COM class to its interface performs a QueryInterface for
            // IDsObjectPicker.
            Interop.IDsObjectPicker dsop = (Interop.IDsObjectPicker)(dsopClass);

            Interop.DSOP_SCOPE_INIT_INFO scopeInitInfo = new Interop.DSOP_SCOPE_INIT_INFO();
            // cbSize must hold the real marshalled size, otherwise the picker rejects the scope
            // structure.
            scopeInitInfo.cbSize = Marshal.SizeOf(typeof(Interop.DSOP_SCOPE_INIT_INFO));

            //Downlevel domain name where the dialog box will obtain directory objects
            scopeInitInfo.pwzADsPath = null;

            //Name of the domain controller where the dialog will verify that the selected object is valid.
            //We are using null here to provide no default value....This is an optional parameter.
            scopeInitInfo.pwzDcName = null;

            //Optional, not used in this sample.
            scopeInitInfo.hr = null;

            // Scope types cover the joined domain, the enterprise, the global catalog, external
            // domains and user-entered scopes, both uplevel and downlevel.
            scopeInitInfo.flType =
                0x002 |     //uplevel joined domain
                0x004 |     //downlevel joined domain
                0x008 |     //enterprise domains
                0x010 |     //global catalog
                0x020 |     //external uplevel domains
                0x040 |     //external downlevel domains
                0x100 |     //user entered uplevel scope
                0x200;      //user entered downlevel scope

            // Requesting the LDAP provider makes returned paths LDAP ADsPaths, which
            // SelectedDirectoryObject.Path relies on.
            scopeInitInfo.flScope =
                0x001 |     //starting scope
                0x004 |     //want LDAP provider
                0x020 |     //want downlevel builtin path
                0x040 |     //default filter users
                0x080 |     //default filter groups
                0x100;      //default filter computers

            // The same uplevel filter is applied in mixed mode, native mode and both, so the
            // object types offered do not depend on the domain mode.
            const int uplevelFilter =
                0x001 |     //include advanced view
                0x002 |     //users
                0x004 |     //builtin groups
                0x008 |     //well known principals
                0x020 |     //universal security groups
                0x080 |     //global security groups
                0x200 |     //domain local security groups
                0x800;      //computers

            scopeInitInfo.FilterFlags.Uplevel.flBothModes = uplevelFilter;
            scopeInitInfo.FilterFlags.Uplevel.flMixedModeOnly = uplevelFilter;
            scopeInitInfo.FilterFlags.Uplevel.flNativeModeOnly = uplevelFilter;

            //downlevel: users
            scopeInitInfo.FilterFlags.flDownlevel = 1;

            // Exactly one scope is described, matching cDsScopeInfos = 1 and the single struct
            // address given in aDsScopeInfos.
            Interop.DSOP_INIT_INFO info = new Interop.DSOP_INIT_INFO();
            info.cbSize = Marshal.SizeOf(info);
            // No extra attributes are fetched, so each selection carries only path, class and
            // name.
            info.cDsScopeInfos = 1;
            info.cAttributesToFetch = 0;
            info.apwzAttributeNames = null;
            info.pwzTargetComputer = this.TargetComputer;
            info.flOptions = Interop.UNION_FLAGS.MULTISELECT;
            // scopeInitInfo is a stack local; its address is only valid during this method, which
            // is enough because Initialize is called below before returning.
            info.aDsScopeInfos = &scopeInitInfo;

            // Any HRESULT other than S_OK, including S_FALSE, is treated as failure and yields
            // null.
            int Hr = dsop.Initialize(ref info);
            if (Hr != Interop.HRESULT.S_OK)
            {
                return null;
            }

            return dsop;
        }

        private SelectedDirectoryObject[] ProcessSelections(Interop.IDataObject dataObj)
        {
            // A null data object means nothing was returned, and SelectedObjects then reports an
            // empty array.
            if (dataObj == null)
            {
                return null;
            }

            SelectedDirectoryObject[] dsObjects = null;
            Interop.STGMEDIUM stgMedium = new Interop.STGMEDIUM();
            stgMedium.tymed = 1;//TYMED.TYMED_HGLOBAL
            stgMedium.hGlobal = IntPtr.Zero;
            stgMedium.pUnkForRelease = null;

            Interop.FORMATETC formatetc = new Interop.FORMATETC();
            // The picker publishes its results under this registered clipboard format, fetched as
            // an HGLOBAL.
            formatetc.cfFormat = DataFormats.GetFormat("CFSTR_DSOP_DS_SELECTION_LIST").Id;
            formatetc.ptd = IntPtr.Zero;
            formatetc.dwAspect = 1;//DVASPECT.DVASPECT_CONTENT
            formatetc.lindex = -1;
            formatetc.tymed = 1;//TYMED_HGLOBAL

            dataObj.GetData(ref formatetc, ref stgMedium);
            // The HGLOBAL must be locked to get a readable pointer and unlocked in the finally
            // block whatever happens while reading.
            IntPtr ptrToStartMem = Interop.Kernel32.GlobalLock(stgMedium.hGlobal);
            try
            {
                IntPtr currentMem = ptrToStartMem;
                // The block starts with the selection count; a count of zero or less leaves the
                // result null.
                int count = Marshal.ReadInt32(currentMem);
                if (count > 0)
                {
                    dsObjects = new SelectedDirectoryObject[count];

                    //advance the pointer to point to the fetched attribute data
                    currentMem = new IntPtr(currentMem.ToInt64() + Marshal.SizeOf(typeof(UInt32)) * 2);
                    for (int i = 0; i < count; i++)
                    {
                        Interop.DS_SELECTION selection = (Interop.DS_SELECTION)Marshal.PtrToStructure(currentMem, typeof(Interop.DS_SELECTION));
                        // Once its strings are copied into managed memory, each entry's marshalled
                        // fields are released.
                        Marshal.DestroyStructure(currentMem, typeof(Interop.DS_SELECTION));
                        // Entries are packed back to back, so each step moves forward by the
                        // marshalled size of DS_SELECTION.
                        currentMem = new IntPtr(currentMem.ToInt64() + Marshal.SizeOf(typeof(Interop.DS_SELECTION)));

                        dsObjects[i] = new SelectedDirectoryObject(
                            selection.pwzADsPath,
                            selection.pwzClass,
                            selection.pwzName
                        );
                    }
                }
            }
            finally
            {
                Interop.Kernel32.GlobalUnlock(ptrToStartMem);
            }

            return dsObjects;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
