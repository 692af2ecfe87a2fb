using System;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win.UltraWinGrid;

using System.Drawing.Drawing2D;
using Infragistics.Win;
using System.IO;

namespace SolneLio.Active_Administrator.Common.UI.Controls
{
    //this exists to make sure the default layout stuff is binded all of our generic grids
    public class AAGrid : UltraGrid
    {
        /// <summary>
        /// Layout files are kept in a "Layout" folder under the application's base directory, one
        /// file per grid.
        /// </summary>
        private static readonly string GridSettingsRootPath = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "Layout");

        /// <summary>
        /// This is the form whose FormClosed event saves this grid's layout. Only the ContainerForm
        /// setter assigns it.
        /// </summary>
        private Form m_containerForm;

        public AAGrid()
        {
        }

        /// <summary>
        /// Loads the saved layout of this grid if there is one, otherwise applies the default layout settings.
        /// </summary>
        /// <param name="selectType"></param>
        /// <param name="headerClickAction"></param>
        public void SetDefaultLayout(SelectType selectType, HeaderClickAction headerClickAction)
        {
            // what is the relative path of the layout
            string path = BuildPath();
            // verify that the file exists
            if (File.Exists(path))
            {
                // load the grid settings
                this.DisplayLayout.LoadFromXml(path);
            }
            else
            {
                //this is the list of default properties:
                //row selection, autofit, selection, no update, no delete, no filtering, the header click action, row selectors
                this.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                //extend the last column to fit
                this.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
                //multi, single, none
                this.DisplayLayout.Override.SelectTypeRow = selectType;

                // rows can be selected, not updated nor deleted
                this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                this.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;

                // what happens when users click on headers
                this.DisplayLayout.Override.HeaderClickAction = headerClickAction;

                // disallow filtering and hide the grouping box
                this.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
                this.DisplayLayout.GroupByBox.Hidden = true;

                //show it like windows explorer (column based)
                this.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;

                // allow the user to select rows
                this.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
                this.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            }
        }

        /// <summary>
        /// The form is looked up here, once the grid is sited. If FindForm returns null, no close
        /// handler is attached and the layout is never saved. Design mode is skipped so the
        /// designer never hooks a save.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (!this.DesignMode)
            {
                this.ContainerForm = this.FindForm();

            }
            base.OnInitializeLayout(e);
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Browsable(false)]
        protected Form ContainerForm
        {
            get
            {
                return this.m_containerForm;
            }
            set
            {
                // Unhooking the old form before hooking the new one means each close saves once.
                // Assigning the same form again does nothing, so repeated layout initialization
                // does not stack handlers.
                if (!this.DesignMode && this.m_containerForm != value)
                {
                    // remove event handler against old container
                    if (null != this.m_containerForm)
                        this.m_containerForm.FormClosed -= new FormClosedEventHandler(m_ContainerForm_FormClosed);

                    // update container
                    this.m_containerForm = value;

                    // add event handler against new container
                    if (null != this.m_containerForm)
                        this.m_containerForm.FormClosed += new FormClosedEventHandler(m_ContainerForm_FormClosed);
                }
            }
        }

        /// <summary>
        /// Saving on close keeps the user's column changes. The next SetDefaultLayout with the same
        /// parent and grid names loads them back.
        /// </summary>
        void m_ContainerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveLayout();
        }

        #region grid layout pathing stuff
        private void SaveLayout()
        {
            // This runs outside the try, so a failure to create the folder propagates out of the
            // close handler.
            EnsureDirectoryExists();

            string path = BuildPath();

            // Errors from writing the file are ignored and the form still closes.
            try
            {
                this.DisplayLayout.SaveAsXml(path);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The file is keyed on the parent control's name, not the form's. Parent "panelUsers" and
        /// grid "grid1" give "&lt;base&gt;\Layout\panelUsers.grid1.layout". Grids with the same
        /// names under same-named parents share one file. Parent must be non-null here.
        /// </summary>
        private string BuildPath()
        {
            return System.IO.Path.Combine(GridSettingsRootPath, this.Parent.Name + "." + this.Name + ".layout");
        }

        private void EnsureDirectoryExists()
        {
            // Make sure the directory we'll save to is there
            if (!Directory.Exists(GridSettingsRootPath))
            {
                Directory.CreateDirectory(GridSettingsRootPath);
            }
        }
        #endregion

    }
}
