/*
 * Keeps one static, shared context for the installation wizard, along with the step-name keys and
 * the settings that the steps fill in. Create replaces any earlier instance, gives it an empty
 * DomainControllers list and registers the seven step pages under their names. Current stays null
 * until Create has been called. StartCore activates WELCOME, and FinishCore does nothing. The
 * summary step reads these properties to build its text.
 */
using System.Collections.Generic;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	public class AsmInstallationWizardContext : AsmWizardContextBase
	{
		#region [ Step Names ]

		/// <summary>
		/// These strings are keys passed to AddStep, ActivateStep and Next; SUMMARY is also used as
		/// a step title and compared to ActiveStepName.
		/// </summary>
		public const string WELCOME              = "Welcome";
		public const string SELECT_AGENT_COMPUTER        = "SelectAgentComputer";
		public const string SELECT_DCS           = "SelectDomainControllers";
		public const string SET_STARTUP_ACCOUNT  = "SetStartUpAccount";
		public const string SET_SQL_ACCOUNT      = "SetSqlAccount";

		public const string SUMMARY              = "Summary";
		public const string FINISH               = "Finish";

		#endregion
		
		private static AsmInstallationWizardContext _Current;

		#region [ Static Methods ]

		public static void Create()
		{
			_Current = new AsmInstallationWizardContext();
			// The list is seeded so readers such as the summary's foreach never see null.
			_Current.DomainControllers = new List<AsmComputer>();
			_Current.LoadSteps();
		}

		public static AsmInstallationWizardContext Current
		{
			get {return _Current;}
		}

		#endregion

		/// <summary>
		/// The constructor is private, so instances come only from Create.
		/// </summary>
		private AsmInstallationWizardContext()
		{}

		private void LoadSteps()
		{
			AddStep(WELCOME, new AsmInstallationWelcome());
			AddStep(SELECT_AGENT_COMPUTER, new AsmInstallationSelectAgentComputerStep());
			AddStep(SELECT_DCS, new AsmInstallationSelectDCsStep());
			AddStep(SET_STARTUP_ACCOUNT, new AsmInstallationSetStartupAccountStep());
			AddStep(SET_SQL_ACCOUNT, new AsmInstallationSetSqlUserAccountStep());
			AddStep(SUMMARY, new AsmInstallationSummaryStep());
			AddStep(FINISH, new AsmInstallationFinishStep());
		}

		protected override void StartCore()
		{
			ActivateStep(WELCOME);
		}

		protected override void FinishCore()
		{
		}

		#region [ Public Properties ]

		public string DomainName
		{
			get;
			set;
		}

		public List<AsmComputer> DomainControllers
		{
			get;
			set;
		}

		public string StartupAccount
		{
			get;
			set;
		}

		public string StartupAccountPassword
		{
			get;
			set;
		}

		/// <summary>
		/// When false, the summary reports SQL mode and lists SqlUserName.
		/// </summary>
		public bool UseWindowAuthentication
		{
			get;
			set;
		}

		public string SqlUserName
		{
			get;
			set;
		}

		public string SqlPassword
		{
			get;
			set;
		}

		public bool ActivateOnInstall
		{
			get;
			set;
		}
		
		/// <summary>
		/// When true, the summary omits AgentComputer.
		/// </summary>
		public bool InstallOnDomainController
		{
			get;
			set;
		}

		public string AgentComputer
		{
			get;
			set;
		}

		public bool SAMEnabled
		{
			get;
			set; 
		}

		#endregion
	}
}
