/*
 * Fills the container objects grid with one row per child of the current container path. Each row
 * holds the parsed name and schema class, is tagged with an ADObject, and gets icons chosen by
 * schema class and disabled state. Selection is cleared and the sort reapplied once all rows
 * exist, and base.Execute runs at the end.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_LoadContainerObjectsChildAction : SecurityAction
    {
        private string _path;

        public Security_LoadContainerObjectsChildAction()
        {
            // Read when the action is built; a null or empty path makes Execute return before the
            // grid is touched.
            _path = GetCurrentContainerPath();
        }

        public override void Execute()
        {
            if (_path == null || _path == "")
                return;

            UltraDataSource ds = _containerObjectsControl.ultraDataSourceContainerObjects;
            UltraGrid ug = _containerObjectsControl.ultraGridContainerObjects;

            // Clear the datasource.
            ds.Rows.Clear();

            DirectoryEntry de = new DirectoryEntry(_path);
            if (de == null)
                return;

            // Get all the children.
            List<DirectoryEntry> children = GetADChildren(de);

            // If GetADChildren returns null, no progress is started and the grid stays empty, but
            // the refresh and base.Execute still run.
            if (children != null)
            {
                // Must call this before adding the rows.
                StartProgress(children.Count, "Loading Container Objects...");

                // Iterate through all the children adding them as rows to the datasource.
                foreach (DirectoryEntry child in children)
                {
                    string[] values = new string[] { ParsingHelper.ParseDistinguishedName(child.Name), child.SchemaClassName };

                    ADObject adObject = new ADObject(child.Name, child.SchemaClassName, child.Path, false);
                    // The returned row's Index is used to reach the same grid row again when
                    // setting the first cell's images.
                    UltraGridRow row = AddDataRow(values, ds, adObject, ug);

                    // Set the icons for the row.
                    bool isDisabled = SecurityHelper.IsAccountDisable(adObject.Path);
                    // Both images are taken from the grid's ImageList by the index that
                    // AdIconHelper returns.
                    ug.Rows[row.Index].Cells[0].Appearance.Image = ug.ImageList.Images[AdIconHelper.GetAdObjectImageIndex(child.SchemaClassName, false, isDisabled)];
                    ug.Rows[row.Index].Cells[0].SelectedAppearance.Image = ug.ImageList.Images[AdIconHelper.GetAdObjectImageIndex(child.SchemaClassName, true, isDisabled)];

                    UpdateProgress();
                }

                // Runs once after the loop, so the selection and sort are not redone for every
                // row.
                ClearSelectedAndActiveRows(ug);
                // Sort after the entire grid is built.
                ug.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            }
            ug.Refresh();

            base.Execute();
        }
    }
}
