namespace SolneLio.AA.ServerManagement.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SolneLio.AA.ServerManagement.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap About_AD
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("About_AD"); }
        }

        internal static global::System.Drawing.Bitmap ActiveAdministrator_SM
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ActiveAdministrator_SM"); }
        }

        internal static global::System.Drawing.Bitmap INFO
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("INFO"); }
        }

        internal static global::System.Drawing.Bitmap SolneLioLogo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SolneLioLogo"); }
        }

        internal static global::System.Drawing.Bitmap User_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("User_16x16"); }
        }

        internal static global::System.Drawing.Bitmap activate_agent_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("activate_agent_16x16"); }
        }

        internal static global::System.Drawing.Bitmap activated_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("activated_16x16"); }
        }

        internal static global::System.Drawing.Bitmap add2_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("add2_24x24"); }
        }

        internal static global::System.Drawing.Icon auditing
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("auditing"); }
        }

        internal static global::System.Drawing.Bitmap bell1_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bell1_32x32"); }
        }

        internal static global::System.Drawing.Bitmap bell_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bell_24x24"); }
        }

        internal static global::System.Drawing.Bitmap cube_blue_delete_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cube_blue_delete_16x16"); }
        }

        internal static global::System.Drawing.Bitmap cube_blue_delete_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cube_blue_delete_24x24"); }
        }

        internal static global::System.Drawing.Bitmap data_into
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("data_into"); }
        }

        internal static global::System.Drawing.Bitmap data_into_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("data_into_24x24"); }
        }

        internal static global::System.Drawing.Bitmap data_preferences
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("data_preferences"); }
        }

        internal static global::System.Drawing.Bitmap data_table_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("data_table_24x24"); }
        }

        internal static global::System.Drawing.Bitmap data_up
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("data_up"); }
        }

        internal static global::System.Drawing.Bitmap dc_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("dc_32x32"); }
        }

        internal static global::System.Drawing.Bitmap deactivate_agent_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("deactivate_agent_16x16"); }
        }

        internal static global::System.Drawing.Bitmap deactivated_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("deactivated_16x16"); }
        }

        internal static global::System.Drawing.Bitmap deploy_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("deploy_16x16"); }
        }

        internal static global::System.Drawing.Bitmap deploy_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("deploy_32x32"); }
        }

        internal static global::System.Drawing.Bitmap document_into_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("document_into_24x24"); }
        }

        internal static global::System.Drawing.Icon domain
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("domain"); }
        }

        internal static global::System.Drawing.Bitmap folder_out_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("folder_out_16x16"); }
        }

        internal static global::System.Drawing.Bitmap folder_out_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("folder_out_24x24"); }
        }

        internal static global::System.Drawing.Bitmap forbidden_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("forbidden_16x16"); }
        }

        internal static global::System.Drawing.Bitmap gear_connection_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_connection_24x24"); }
        }

        internal static global::System.Drawing.Bitmap gear_error_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_error_32x32"); }
        }

        internal static global::System.Drawing.Bitmap gear_find_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_find_16x16"); }
        }

        internal static global::System.Drawing.Bitmap gear_find_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_find_24x24"); }
        }

        internal static global::System.Drawing.Bitmap gear_information
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_information"); }
        }

        internal static global::System.Drawing.Bitmap gear_preferences
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_preferences"); }
        }

        internal static global::System.Drawing.Bitmap gear_preferences_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_preferences_24x24"); }
        }

        internal static global::System.Drawing.Bitmap gear_refresh_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gear_refresh_16x16"); }
        }

        internal static global::System.Drawing.Bitmap gears_preferences
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gears_preferences"); }
        }

        internal static global::System.Drawing.Bitmap group_by_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("group_by_16x16"); }
        }

        internal static global::System.Drawing.Bitmap help2_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("help2_24x24"); }
        }

        internal static global::System.Drawing.Bitmap history
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("history"); }
        }

        internal static global::System.Drawing.Bitmap import_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("import_16x16"); }
        }

        internal static global::System.Drawing.Bitmap index_delete_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("index_delete_16x16"); }
        }

        internal static global::System.Drawing.Bitmap index_delete_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("index_delete_24x24"); }
        }

        internal static global::System.Drawing.Bitmap information_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("information_24x24"); }
        }

        internal static global::System.Drawing.Bitmap magic_wand_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("magic_wand_16x16"); }
        }

        internal static global::System.Drawing.Bitmap magic_wand_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("magic_wand_24x24"); }
        }

        internal static global::System.Drawing.Bitmap mail_out_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mail_out_32x32"); }
        }

        internal static global::System.Drawing.Bitmap navigate_check
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("navigate_check"); }
        }

        internal static global::System.Drawing.Bitmap navigate_down2_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("navigate_down2_16x16"); }
        }

        internal static global::System.Drawing.Bitmap navigate_up2_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("navigate_up2_16x16"); }
        }

        internal static global::System.Drawing.Bitmap out_of_data_agent
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("out_of_data_agent"); }
        }

        internal static global::System.Drawing.Bitmap preferences
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("preferences"); }
        }

        internal static global::System.Drawing.Bitmap preferences_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("preferences_24x24"); }
        }

        internal static global::System.Drawing.Bitmap refresh_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("refresh_16x16"); }
        }

        internal static global::System.Drawing.Bitmap remove_agent_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("remove_agent_16x16"); }
        }

        internal static global::System.Drawing.Bitmap row_delete_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("row_delete_16x16"); }
        }

        internal static global::System.Drawing.Bitmap row_delete_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("row_delete_24x24"); }
        }

        internal static global::System.Drawing.Bitmap scroll_refresh_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("scroll_refresh_16x16"); }
        }

        internal static global::System.Drawing.Bitmap server_down
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("server_down"); }
        }

        internal static global::System.Drawing.Bitmap server_lock_32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("server_lock_32x32"); }
        }

        internal static global::System.Drawing.Bitmap server_new_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("server_new_16x16"); }
        }

        internal static global::System.Drawing.Bitmap server_unknown
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("server_unknown"); }
        }

        internal static global::System.Drawing.Bitmap sort_az_ascending_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sort_az_ascending_16x16"); }
        }

        internal static global::System.Drawing.Bitmap sort_az_descending_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sort_az_descending_16x16"); }
        }

        internal static global::System.Drawing.Bitmap warning_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("warning_16x16"); }
        }

        internal static global::System.Drawing.Bitmap warning_24x24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("warning_24x24"); }
        }

        internal static global::System.Drawing.Bitmap workstation1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("workstation1"); }
        }
    }
}
