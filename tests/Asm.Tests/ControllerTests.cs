using SolneLio.AA.Server.Management.Core;
using Xunit;

namespace SolneLio.AA.ServerManagement.Tests
{
    public class ControllerTests
    {
        [Fact]
        public void EachGroupByCommandGroupsTheDomainControllersItsOwnWay()
        {
            AsmCollectionMonitorController monitor = AsmShell.CollectionMonitor;

            monitor.GroupByAgentStatusAction.Execute();
            Assert.Equal(AsmDomainControllersGroupBy.GroupByAgentStatus, monitor.DomainControllersGroupedBy);

            monitor.GroupByAgentAction.Execute();
            Assert.Equal(AsmDomainControllersGroupBy.GroupByAgent, monitor.DomainControllersGroupedBy);

            monitor.GroupByDomainAction.Execute();
            Assert.Equal(AsmDomainControllersGroupBy.Domain, monitor.DomainControllersGroupedBy);
        }

        [Fact]
        public void TheSortCommandsSetTheOrderTheAlertTreeIsReloadedIn()
        {
            AsmAlertController alerts = AsmShell.AlertController;
            AsmSortOrder orderWhenReloaded = AsmSortOrder.Ascending;
            alerts.OrderAlertsDescendingAction.ActionExecuted += (s, e) => orderWhenReloaded = alerts.ActiveSortOrder;

            alerts.OrderAlertsDescendingAction.Execute();
            Assert.Equal(AsmSortOrder.Descending, orderWhenReloaded);

            alerts.OrderAlertsAscendingAction.Execute();
            Assert.Equal(AsmSortOrder.Ascending, alerts.ActiveSortOrder);
        }

        [Fact]
        public void ACanceledActionIsReportedAsCanceledAndFinished()
        {
            AsmAction action = AsmShell.AlertController.RefreshAlertsAction;
            bool canceled = false, succeeded = false, executed = false;
            System.ComponentModel.CancelEventHandler cancel = (s, e) => e.Cancel = true;
            action.ActionExecuting += cancel;
            action.ActionCanceled += (s, e) => canceled = true;
            action.ActionSuccessfullyExecuted += (s, e) => succeeded = true;
            action.ActionExecuted += (s, e) => executed = true;

            action.Execute();
            action.ActionExecuting -= cancel;

            Assert.True(canceled);
            Assert.True(executed);
            Assert.False(succeeded);
            Assert.False(action.Successful);
        }

        [Fact]
        public void SelectingAnAlertNodeMakesItsAlertTheActiveOne()
        {
            AsmAlert alert = new AsmAlert();

            new AsmActivateAlertAction(alert).Execute();

            Assert.Same(alert, AsmShell.AlertController.ActiveAlert);
            Assert.Same(alert, Assert.Single(AsmShell.AlertController.SelectedAlerts));
        }
    }
}
