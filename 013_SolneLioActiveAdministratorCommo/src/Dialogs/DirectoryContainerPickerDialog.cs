using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using SolneLio.Active_Administrator.Common.UI.Interop;

namespace SolneLio.Active_Administrator.Common.UI.Dialogs
{
    /// <summary>
    /// Common dialog wrapping the native directory container browser; the chosen container comes
    /// back as an X.500 distinguished name in SelectedPath.
    /// </summary>
    public class DirectoryContainerPickerDialog : CommonDialog
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the Dialog class
        /// </summary>
        public DirectoryContainerPickerDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the Dialog class while also adding itself to an existing container.
        /// </summary>
        /// <param name="container"></param>
        public DirectoryContainerPickerDialog(IContainer container)
        {
            // Joining the container before initialization lets the container dispose this dialog
            // along with its other components.
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the caption, displayed on the title bar, of the dialog.
        /// </summary>
        public string Caption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text that is displayed horizontally in the middle of the dialog.
        /// </summary>
        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the root path where the search is to start.
        /// </summary>
        public string RootPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the Selected DN path
        /// </summary>
        public string SelectedPath
        {
            get;
            private set;
        }

        /// <summary>
        /// Not Implemented
        /// </summary>
        public override void Reset()
        {
            //not supported
        }

        /// <summary>
        /// Displays the DS picker dialog
        /// </summary>
        /// <param name="hwndOwner">Handle to the dialog owner</param>
        /// <returns>True if an object has been selected, otherwise False</returns>
        protected override bool RunDialog(IntPtr hwndOwner)
        {
            DSBROWSEINFO info = this.ConstructInfoFromProperties(hwndOwner);

            // The native call fills info.pszPath in place, which is why info is passed by
            // reference and read back afterwards.
            int host = Dsuiext.DsBrowseForContainerW(ref info);

            switch (host)
            {
                // Both 0 and IDOK (1) are treated as a successful selection, and the path is taken
                // from the buffer.
                case 0:
                case 1:     //IDOK
                    this.SelectedPath = info.pszPath;
                    return true;
                case 2:     //IDCANCEL
                    return false;
                // Any other return value surfaces as a Win32Exception built from the last error.
                default:
                    throw new Win32Exception();
            }
        }

        #region Private Helpers
        /// <summary>
        /// Constructs an initialized DSBROWSEINFO struct for the chooseContainner call
        /// </summary>
        /// <param name="hwndOwner">Handle to the form owner</param>
        /// <returns>a populated DSBROWSEINFO struct</returns>
        private DSBROWSEINFO ConstructInfoFromProperties(IntPtr hwndOwner)
        {
            // Builds the browse request from the public properties; Caption and Title may be null
            // and are then passed as null.
            DSBROWSEINFO dsbi = new DSBROWSEINFO();

            //common properties
            dsbi.cbStruct = Marshal.SizeOf(dsbi);
            dsbi.hwndOwner = hwndOwner;
            dsbi.pszCaption = this.Caption;             //caption (optional)
            dsbi.pszTitle = this.Title;                 //text (optional)

            //initial container
            if (String.IsNullOrEmpty(this.RootPath) == false)
            {
                // RootPath is copied to unmanaged memory only when set; an empty or null RootPath
                // leaves the browser at its default root.
                dsbi.rootPath = Marshal.StringToHGlobalAuto(this.RootPath);
            }

            //output
            dsbi.pszPath = new String('\0', 256);       //will be replaced with the selected path
            // cchPath must match the 256-character buffer above, so the native side never writes
            // past it.
            dsbi.cchPath = 256;

            //flags
            dsbi.dwFlags =
                BrowseInfoFlags.EXPANDONOPEN |     //always expand
                BrowseInfoFlags.ENTIREDIRECTORY;

            //output format
            dsbi.dwReturnFormat = ActiveDs.ADS_FORMAT_ENUM.ADS_FORMAT_X500_DN;

            // The struct is returned by value, so the unmanaged RootPath pointer travels with it.
            return dsbi;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// A boolean value indicating whether managed resources should be released.
        /// </param>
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
