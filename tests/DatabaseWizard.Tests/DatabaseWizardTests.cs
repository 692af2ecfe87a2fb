using System;
using System.Linq;
using SolneLio.Common.DbWizard;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Wizard_Pages;
using Xunit;

namespace DatabaseWizard.Tests
{
    public class DatabaseWizardTests
    {
        [Fact]
        public void ArgumentsTakeConfigFileAndOperationInAnyCase()
        {
            Arguments arguments = new Arguments(new[] { "/configfile=C:\\Setup\\Db.config", "/Unknown=1", "/Operation=CREATEDATABASE" });
            Assert.Equal("C:\\Setup\\Db.config", arguments.ConfigFile);
            Assert.Equal("CREATEDATABASE", arguments.Operation);

            // A switch without a value keeps the empty default.
            Assert.Equal("", new Arguments(new[] { "/OPERATION" }).Operation);
        }

        /// <summary>
        /// Walks the wizard as the framework's buttons do (needs an X display under Mono).
        /// </summary>
        [Fact]
        public void WizardWalksFromTheMenuIntoTheChosenOperationsPages()
        {
            ConfigurationHelper.Operation = "";
            ConfigurationHelper.LoadFile("");

            using (Framework framework = new Framework())
            {
                Navigator.Start(framework);
                Assert.Equal(new[] { typeof(WelcomePage), typeof(MainMenuPage) }, Navigator.WizardPages.Select(p => p.GetType()));

                Navigator.NextPage(framework);
                Navigator.SetCurrentOperation(Resources.CreateNewDatabase);
                Navigator.NextPage(framework);
                Assert.Equal(new[] { typeof(WelcomePage), typeof(MainMenuPage), typeof(EstablishConnectionPage), typeof(EnterCreateDBSettingsPage), typeof(CreateDatabasePage) },
                             Navigator.WizardPages.Select(p => p.GetType()));

                // The settings page refuses an initial size that is not a number.
                WizardPage settings = Navigator.WizardPages[3];
                Assert.False(settings.HasValidationErrors());
                settings.Controls.Find("textBoxInitialDBSize", true)[0].Text = "";
                Assert.True(settings.HasValidationErrors());

                // No server name is given, so Next stays on the connection page.
                Navigator.NextPage(framework);
                Assert.NotNull(Navigator.WizardPages[2].Parent);
                Assert.Null(Navigator.WizardPages[3].Parent);

                // Back to the menu; another operation replaces the pages after it.
                Navigator.BackPage(framework);
                Navigator.SetCurrentOperation(Resources.SaveConnectionInformation);
                Navigator.NextPage(framework);
                Assert.Equal(new[] { typeof(WelcomePage), typeof(MainMenuPage), typeof(EstablishConnectionPage), typeof(SaveConnectionInformationPage) },
                             Navigator.WizardPages.Select(p => p.GetType()));
            }
        }
    }
}
