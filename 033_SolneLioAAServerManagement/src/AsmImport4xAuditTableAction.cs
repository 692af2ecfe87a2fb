/*
 * Component action that imports audit data from the context's source database into its target
 * database, applying the context's domain-name mappings. Context must be set before execution,
 * because ExecuteCore reads it directly. Whether the import succeeds or throws, the finally block
 * takes the importer's error list and writes its log buffer to the context. Errors and the log
 * therefore also reflect runs that stopped partway.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	public class AsmImport4xAuditTableAction : AsmAction
	{
		#region [ Fields ]
		/// <summary>
		/// Starts empty so Errors can be read before any run; each run replaces the list rather
		/// than adding to it.
		/// </summary>
		private List<string> _Errors = new List<string>();
		private AsmAuditTableImportContext _Context;
		private IContainer components;
		#endregion	

		#region [ Constructors ]
		public AsmImport4xAuditTableAction()
		{
			InitializeComponent();
		}

		public AsmImport4xAuditTableAction(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		#endregion

		#region [ Properties ]

		public AsmAuditTableImportContext Context
		{
			get { return _Context; }
			set { _Context = value; }
		}

        #endregion

        #region [ Methods ]

        protected override void ExecuteCore()
		{
			base.ExecuteCore();

			var import = new AsmDatabaseImport(Context.SourceConnectionString, Context.TargetConnectionString, Context.DomainNameMappings);
			try
			{
				import.Import();
			}
			finally
			{
				_Errors = import.Errors;
				Context.WriteEntry(import.LogBuffer);
			}
		}

		public List<string> Errors
		{
			get { return _Errors; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
        #endregion
    }
}
