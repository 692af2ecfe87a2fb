using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using SolneLio.Support.Diagnostics.Interfaces;

namespace SolneLio.Support.Diagnostics.Analyzer.Core
{
    /// <summary>
    /// The analyzer's state: the product types it can read, the open files (tabs), the window title
    /// and status text. The window and the panels follow it through its events.
    /// </summary>
    public static class Shell
    {
        private static string _WindowTitle;
        private static string _StatusBarText;
        private static bool _ShowLeftTree = true;

        public static event EventHandler WindowTitleChanged;
        public static event EventHandler StatusBarTextChanged;
        public static event EventHandler FileOpened;
        public static event EventHandler ActiveTabClosed;
        public static event EventHandler ShowLeftTreeChanged;

        static Shell()
        {
            Tabs            = new List<SldTab>();
            ProductTypes    = new List<Type>();
        }

        public static List<SldTab> Tabs { get; private set; }
        public static SldTab ActiveTab { get; private set; }

        /// <summary>
        /// The products a diag file can hold: the ISldProduct classes of the diagnostics assemblies
        /// beside the program.
        /// </summary>
        public static List<Type> ProductTypes { get; private set; }

        public static string WindowTitle
        {
            get { return _WindowTitle; }
            private set
            {
                _WindowTitle = value;
                Raise( WindowTitleChanged );
            }
        }

        public static string StatusBarText
        {
            get { return _StatusBarText; }
            set
            {
                _StatusBarText = value;
                Raise( StatusBarTextChanged );
            }
        }

        public static bool ShowLeftTree
        {
            get { return _ShowLeftTree; }
            set
            {
                _ShowLeftTree = value;
                Raise( ShowLeftTreeChanged );
            }
        }

        /// <summary>
        /// Finds the product types in the SolneLio.Support.Diagnostics.*.dll files of the program's
        /// folder.
        /// </summary>
        public static void Initialize()
        {
            ProductTypes.Clear();
            foreach ( string file in Directory.GetFiles( AppDomain.CurrentDomain.BaseDirectory, "SolneLio.Support.Diagnostics.*.dll" ) )
            {
                foreach ( Type type in Assembly.LoadFrom( file ).GetTypes() )
                {
                    if ( typeof( ISldProduct ).IsAssignableFrom( type ) && !type.IsAbstract && !type.IsInterface )
                    {
                        ProductTypes.Add( type );
                    }
                }
            }
            StatusBarText = "Ready";
        }

        /// <summary>
        /// Reads a diag file into the product whose XML root element the file has.
        /// </summary>
        public static ISldProduct Load( string fileName )
        {
            string rootName;
            try
            {
                using ( XmlReader reader = XmlReader.Create( fileName ) )
                {
                    reader.MoveToContent();
                    rootName = reader.LocalName;
                }
            }
            catch ( XmlException ex )
            {
                throw new InvalidDataException( string.Format( "'{0}' is not a SolneLio diagnostic file: {1}", fileName, ex.Message ), ex );
            }

            foreach ( Type type in ProductTypes )
            {
                XmlRootAttribute root   = (XmlRootAttribute)Attribute.GetCustomAttribute( type, typeof( XmlRootAttribute ) );
                string name             = ( root != null && !string.IsNullOrEmpty( root.ElementName ) ) ? root.ElementName : type.Name;
                if ( name == rootName )
                {
                    using ( FileStream stream = File.OpenRead( fileName ) )
                    {
                        return (ISldProduct)new XmlSerializer( type ).Deserialize( stream );
                    }
                }
            }
            throw new InvalidDataException( string.Format( "'{0}' is not a SolneLio diagnostic file: no product reads the element <{1}>.", fileName, rootName ) );
        }

        /// <summary>
        /// Opens a diag file in a new tab, which becomes the active tab; an unreadable file is
        /// reported and no tab is opened.
        /// </summary>
        public static void Open( string fileName )
        {
            StatusBarText = "Opening " + fileName;
            ISldProduct product;
            try
            {
                product = Load( fileName );
            }
            catch ( Exception ex )
            {
                StatusBarText = ex.Message;
                MessageBox.Show( ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }

            SldTab tab  = new SldTab( fileName, product );
            Tabs.Add( tab );
            ActiveTab   = tab;
            WindowTitle = fileName;
            Raise( FileOpened );
        }

        /// <summary>
        /// Closes the active tab.
        /// </summary>
        public static void Close()
        {
            if ( ActiveTab == null ) return;
            Tabs.Remove( ActiveTab );
            ActiveTab = null;
            StatusBarText = "Ready";
            Raise( ActiveTabClosed );
        }

        public static void ActivateTab( Guid id )
        {
            foreach ( SldTab tab in Tabs )
            {
                if ( tab.ID == id )
                {
                    ActiveTab   = tab;
                    WindowTitle = tab.FileName;
                    return;
                }
            }
        }

        private static void Raise( EventHandler handler )
        {
            if ( handler != null ) handler( null, EventArgs.Empty );
        }
    }
}
