/*
 * Component action that loads import history from the database named by SourceConnectionString.
 * ExecuteCore runs the base step and then replaces History with the result of
 * AsmImportHistory.GetImportHistory. Before any run, History is an empty AsmImportHistory rather
 * than null. The container constructor adds the action to the given container, which then disposes
 * it along with its other components.
 */
using System.Data.SqlClient;
using System.ComponentModel;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	public class AsmGetImportHistoryAction : AsmAction
	{
		#region [ Fields ]
		private string _SourceConnectionString;
		private IContainer components;
		private AsmImportHistory _History = new AsmImportHistory();
		#endregion

		#region [ Constructors ]

		public AsmGetImportHistoryAction()
		{
			InitializeComponent();
		}

		public AsmGetImportHistoryAction(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		#endregion

		#region [ Properties ]
		public string SourceConnectionString
		{
			get { return _SourceConnectionString; }
			set { _SourceConnectionString = value; }
		}
		#endregion

		#region [ Methods ]

		protected override void ExecuteCore()
		{
			base.ExecuteCore();

			// Get Import History
			_History = AsmImportHistory.GetImportHistory(_SourceConnectionString);
		}

		public AsmImportHistory History
		{ 
			get { return _History; }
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
