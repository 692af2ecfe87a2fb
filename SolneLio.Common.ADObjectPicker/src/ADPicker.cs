using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using SolneLio.Common.ADObjectPicker.Interop;
using IDataObject = System.Runtime.InteropServices.ComTypes.IDataObject;

namespace SolneLio.Common.ADObjectPicker
{
    /// <summary>
    /// The Windows object picker dialog (COM IDsObjectPicker) with one scope built from ScopeType,
    /// ScopeFormat and the two filters. After OK the chosen objects are in ReturnADObjects.
    /// </summary>
    public class ADPicker : CommonDialog
    {
        private const string CFSTR_DSOP_DS_SELECTION_LIST = "CFSTR_DSOP_DS_SELECTION_LIST";
        private const uint DSOP_SCOPE_FLAG_STARTING_SCOPE = 0x00000001;

        public ADPicker()
        {
            Reset();
        }

        public ADPickerScopeType ScopeType { get; set; }

        public ADPickerScopeFormat ScopeFormat { get; set; }

        public ADPickerUplevelFilter UplevelFilter { get; set; }

        public ADPickerDownlevelFilter DownlevelFilter { get; set; }

        public ADPickerOptions Options { get; set; }

        public ADObject[] ReturnADObjects { get; private set; }

        public override void Reset()
        {
            ScopeType = ADPickerScopeType.All;
            ScopeFormat = ADPickerScopeFormat.Default;
            UplevelFilter = ADPickerUplevelFilter.Users;
            DownlevelFilter = ADPickerDownlevelFilter.Users;
            Options = ADPickerOptions.None;
            ReturnADObjects = new ADObject[0];
        }

        protected override bool RunDialog(IntPtr hwndOwner)
        {
            IDsObjectPicker picker = (IDsObjectPicker)new DSObjectPicker();
            IntPtr scopes = IntPtr.Zero;
            try
            {
                DSOP_SCOPE_INIT_INFO scope = new DSOP_SCOPE_INIT_INFO();
                scope.cbSize = Marshal.SizeOf(typeof(DSOP_SCOPE_INIT_INFO));
                scope.flType = (uint)ScopeType;
                scope.flScope = (uint)ScopeFormat | DSOP_SCOPE_FLAG_STARTING_SCOPE;
                scope.FilterFlags.Uplevel.flBothModes = (uint)UplevelFilter;
                scope.FilterFlags.flDownlevel = (uint)DownlevelFilter;
                scopes = Marshal.AllocHGlobal(scope.cbSize);
                Marshal.StructureToPtr(scope, scopes, false);

                DSOP_INIT_INFO init = new DSOP_INIT_INFO();
                init.cbSize = Marshal.SizeOf(typeof(DSOP_INIT_INFO));
                init.cDsScopeInfos = 1;
                init.aDsScopeInfos = scopes;
                init.flOptions = (uint)Options;

                Marshal.ThrowExceptionForHR(picker.Initialize(ref init));

                IDataObject data;
                int hr = picker.InvokeDialog(hwndOwner, out data);
                Marshal.ThrowExceptionForHR(hr);
                // S_FALSE (1): the user cancelled
                if (hr != 0 || data == null)
                {
                    return false;
                }

                ReturnADObjects = ReadSelections(data);
                return ReturnADObjects.Length > 0;
            }
            finally
            {
                if (scopes != IntPtr.Zero)
                {
                    Marshal.DestroyStructure(scopes, typeof(DSOP_SCOPE_INIT_INFO));
                    Marshal.FreeHGlobal(scopes);
                }
                Marshal.ReleaseComObject(picker);
            }
        }

        private static ADObject[] ReadSelections(IDataObject data)
        {
            FORMATETC format = new FORMATETC();
            format.cfFormat = (short)DataFormats.GetFormat(CFSTR_DSOP_DS_SELECTION_LIST).Id;
            format.dwAspect = DVASPECT.DVASPECT_CONTENT;
            format.lindex = -1;
            format.tymed = TYMED.TYMED_HGLOBAL;

            STGMEDIUM medium;
            data.GetData(ref format, out medium);
            IntPtr block = GlobalLock(medium.unionmember);
            try
            {
                int count = Marshal.ReadInt32(block);
                ADObject[] objects = new ADObject[count];
                // the entries follow cItems and cFetchedAttributes
                IntPtr entry = new IntPtr(block.ToInt64() + 2 * sizeof(uint));
                int size = Marshal.SizeOf(typeof(DS_SELECTION));
                for (int i = 0; i < count; i++)
                {
                    DS_SELECTION selection = (DS_SELECTION)Marshal.PtrToStructure(entry, typeof(DS_SELECTION));
                    objects[i] = new ADObject(selection.pwzName, selection.pwzADsPath);
                    entry = new IntPtr(entry.ToInt64() + size);
                }
                return objects;
            }
            finally
            {
                GlobalUnlock(medium.unionmember);
                ReleaseStgMedium(ref medium);
            }
        }

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("ole32.dll")]
        private static extern void ReleaseStgMedium(ref STGMEDIUM pmedium);
    }
}
