/*
 * Dispatches a command-line run. The first argument is upper-cased and looked up in a table of
 * handler types that the constructor fills. A match is created by reflection and executed;
 * anything else shows a help message in a message box. ExecuteCommandLine reads
 * AsmAction.CommandLineArguments[0], so that array must hold at least one entry.
 */
using System;
using System.Collections.Generic;

namespace SolneLio.AA.ServerManagement
{
    public sealed class AsmCommandLineManager
    {
        //key is the command, the value is the type of the handler.
        private Dictionary<string, Type> _CommandHandlers;

        public AsmCommandLineManager()
        {
            _CommandHandlers = new Dictionary<string, Type>();

            // Keys are upper-case because lookups upper-case the argument, so "/import" and
            // "/Import" both match "/IMPORT". Dictionary.Add throws if a key is added twice.
            _CommandHandlers.Add("/SETDBCONNSTRING", typeof(AsmSetDatabaseCommandLineAction));
            _CommandHandlers.Add("/IMPORT", typeof(AsmImportCommandLineAction));
            _CommandHandlers.Add("/USA", typeof(AsmUpdateServiceCommandLineAction));
            _CommandHandlers.Add("/RSA", typeof(AsmRollbackServiceAgentCommandLineAction));
            _CommandHandlers.Add("/RA", typeof(AsmRemoveOrphanedAgentCommandLineAction));
            _CommandHandlers.Add("/R4XA", typeof(AsmRemove4xDCAgentCommandLineAction));
        }

        public void ExecuteCommandLine()
        {
            if (_CommandHandlers.ContainsKey(AsmAction.CommandLineArguments[0].ToUpper()))
            {
                Type commandHandlerType = _CommandHandlers[AsmAction.CommandLineArguments[0].ToUpper()];
                if (commandHandlerType != null)
                {
                    // Each handler type needs a public parameterless constructor and must derive
                    // from AsmCommandLineAction, or CreateInstance or the cast throws.
                    AsmCommandLineAction action = (AsmCommandLineAction)Activator.CreateInstance(commandHandlerType);
                    action.Execute();
                }
            }
            else
            {
                // The mixed-case spellings shown here work because matching ignores case.
                string helpMessage = "Supported commands: \n\n" +
                                     " Run Setup: /SetDbConnString /databasename= /source= /username= /password= \n" +
                                     " Setup audit database (Windows Authentication): /SetDbConnString /databasename= /source=\n" +
                                     " Import event definition file: /Import [Edx file] \n" +
                                     " Update service agent: /USA [AASA file name] \n" +
                                     " Rollback service agent: /RSA" +
                                     " Remove an orphaned service agent: /RA [ComputerName] \n" +
                                     " Remove 4x DC Agent: /R4xA [ComputerName]";
                System.Windows.Forms.MessageBox.Show(helpMessage, AsmShell.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
    }
}
